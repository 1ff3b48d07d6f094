/*
 * Connects the COM event interface _IWebPDFCtrlEvents_Event to the provider's own add_ and remove_
 * methods, and ends its connection-point subscriptions in Finalize. Each explicit event accessor
 * passes the delegate on unchanged, so adding or removing a handler through the interface is the
 * same as calling the matching method. Finalize reads m_ConnectionPoint and m_aEventSinkHelpers
 * and nulls both, so a second run finds nothing to do.
 */
namespace WebPDFLib
{
    using System.Runtime.InteropServices;

    internal sealed partial class _IWebPDFCtrlEvents_EventProvider
    {
        event _IWebPDFCtrlEvents_OnSaveNetFileErrorEventHandler _IWebPDFCtrlEvents_Event.OnSaveNetFileError
        {
            add { this.add_OnSaveNetFileError(value); }
            remove { this.remove_OnSaveNetFileError(value); }
        }

        event _IWebPDFCtrlEvents_OnNetFileSavedEventHandler _IWebPDFCtrlEvents_Event.OnNetFileSaved
        {
            add { this.add_OnNetFileSaved(value); }
            remove { this.remove_OnNetFileSaved(value); }
        }

        event _IWebPDFCtrlEvents_OnFileOpenedEventHandler _IWebPDFCtrlEvents_Event.OnFileOpened
        {
            add { this.add_OnFileOpened(value); }
            remove { this.remove_OnFileOpened(value); }
        }

        event _IWebPDFCtrlEvents_OnInsertResultEventHandler _IWebPDFCtrlEvents_Event.OnInsertResult
        {
            add { this.add_OnInsertResult(value); }
            remove { this.remove_OnInsertResult(value); }
        }

        event _IWebPDFCtrlEvents_OnSealDeletedEventHandler _IWebPDFCtrlEvents_Event.OnSealDeleted
        {
            add { this.add_OnSealDeleted(value); }
            remove { this.remove_OnSealDeleted(value); }
        }

        event _IWebPDFCtrlEvents_OnHandSignCompletedEventHandler _IWebPDFCtrlEvents_Event.OnHandSignCompleted
        {
            add { this.add_OnHandSignCompleted(value); }
            remove { this.remove_OnHandSignCompleted(value); }
        }

#pragma warning disable 0465
        private void Finalize()
#pragma warning restore 0465
        {
            // Locks on the provider instance itself, so any other code locking this same object
            // waits until the teardown ends.
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IWebPDFCtrlEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        // Each helper's cookie, received when that helper was advised, ends that
                        // one subscription; this has to happen while the connection point is still
                        // held, before it is released below.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // Nulling both fields makes the null check above skip the whole block on any
                    // later call.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
