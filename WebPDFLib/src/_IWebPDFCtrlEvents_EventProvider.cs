/*
 * Bridges the events of a COM control to .NET delegates through COM connection points, and
 * declares one COM bookmark interface. Each subscription through the event provider creates its
 * own sink helper, registers it with the control's connection point via Advise, and keeps it in a
 * list together with its cookie so it can later be unregistered. The connection point is looked up
 * lazily on the first subscription. It is released and the list reset once the last helper is
 * removed, so a later subscription starts again from Init. The sink helper receives the control's
 * callbacks and forwards each to the single delegate it carries. IPDFBookmarks is a dual COM
 * interface whose methods are bound by DispId.
 */
namespace WebPDFLib
{
    using System;
    using System.Collections;
    using System.EnterpriseServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IWebPDFCtrlEvents_SinkHelper : _IWebPDFCtrlEvents
    {
        /// <summary>
        /// The provider's add methods set exactly one of these six delegate fields per helper,
        /// leaving the rest null; that single field is what a remove method compares against.
        /// </summary>
        public _IWebPDFCtrlEvents_OnSaveNetFileErrorEventHandler m_OnSaveNetFileErrorDelegate;
        public _IWebPDFCtrlEvents_OnNetFileSavedEventHandler m_OnNetFileSavedDelegate;
        public _IWebPDFCtrlEvents_OnFileOpenedEventHandler m_OnFileOpenedDelegate;
        public _IWebPDFCtrlEvents_OnInsertResultEventHandler m_OnInsertResultDelegate;
        public _IWebPDFCtrlEvents_OnSealDeletedEventHandler m_OnSealDeletedDelegate;
        public _IWebPDFCtrlEvents_OnHandSignCompletedEventHandler m_OnHandSignCompletedDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink; the provider passes it back to
        /// Unadvise, so it must be stored before the helper is put in the provider's list.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The null check matters because a helper built for another event kind still receives this
        /// callback; with no delegate of this kind it simply returns.
        /// </summary>
        public void OnSaveNetFileError(int lErr, string lpszErrMsg)
        {
            if (this.m_OnSaveNetFileErrorDelegate != null)
            {
                this.m_OnSaveNetFileErrorDelegate(lErr, lpszErrMsg);
            }
        }

        /// <summary>
        /// Same forwarding pattern as above: only a helper created by add_OnNetFileSaved has this
        /// delegate, so every other helper ignores the call.
        /// </summary>
        public void OnNetFileSaved(string lpszResp)
        {
            if (this.m_OnNetFileSavedDelegate != null)
            {
                this.m_OnNetFileSavedDelegate(lpszResp);
            }
        }

        /// <summary>
        /// The bool argument is passed through unchanged from the control to the handler.
        /// </summary>
        public void OnFileOpened(bool bSuccess)
        {
            if (this.m_OnFileOpenedDelegate != null)
            {
                this.m_OnFileOpenedDelegate(bSuccess);
            }
        }

        /// <summary>
        /// Same signature shape as OnSaveNetFileError, an int code and a string message, forwarded
        /// as received.
        /// </summary>
        public void OnInsertResult(int lErr, string lpszErrMsg)
        {
            if (this.m_OnInsertResultDelegate != null)
            {
                this.m_OnInsertResultDelegate(lErr, lpszErrMsg);
            }
        }

        /// <summary>
        /// Forwards only when this helper was created by add_OnSealDeleted.
        /// </summary>
        public void OnSealDeleted(bool bSuccess)
        {
            if (this.m_OnSealDeletedDelegate != null)
            {
                this.m_OnSealDeletedDelegate(bSuccess);
            }
        }

        /// <summary>
        /// Forwards only when this helper was created by add_OnHandSignCompleted.
        /// </summary>
        public void OnHandSignCompleted(bool bSuccess)
        {
            if (this.m_OnHandSignCompletedDelegate != null)
            {
                this.m_OnHandSignCompletedDelegate(bSuccess);
            }
        }

        /// <summary>
        /// Internal, so only this assembly can create helpers; the provider creates them and then
        /// fills in the cookie and one delegate.
        /// </summary>
        internal _IWebPDFCtrlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnSaveNetFileErrorDelegate = null;
            this.m_OnNetFileSavedDelegate = null;
            this.m_OnFileOpenedDelegate = null;
            this.m_OnInsertResultDelegate = null;
            this.m_OnSealDeletedDelegate = null;
            this.m_OnHandSignCompletedDelegate = null;
        }
    }
    /// <summary>
    /// ComEventInterface pairs the source interface _IWebPDFCtrlEvents with
    /// _IWebPDFCtrlEvents_EventProvider. When a .NET caller adds or removes one of these events on
    /// the COM object, the runtime routes the call to the provider's matching add_ or remove_
    /// method.
    /// </summary>
    [ComEventInterface(typeof(_IWebPDFCtrlEvents), typeof(_IWebPDFCtrlEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _IWebPDFCtrlEvents_Event
    {
        event _IWebPDFCtrlEvents_OnSaveNetFileErrorEventHandler OnSaveNetFileError;
        event _IWebPDFCtrlEvents_OnNetFileSavedEventHandler OnNetFileSaved;
        event _IWebPDFCtrlEvents_OnFileOpenedEventHandler OnFileOpened;
        event _IWebPDFCtrlEvents_OnInsertResultEventHandler OnInsertResult;
        event _IWebPDFCtrlEvents_OnSealDeletedEventHandler OnSealDeleted;
        event _IWebPDFCtrlEvents_OnHandSignCompletedEventHandler OnHandSignCompleted;
    }

    internal sealed partial class _IWebPDFCtrlEvents_EventProvider : _IWebPDFCtrlEvents_Event, IDisposable
    {
        /// <summary>
        /// Set only by the constructor; Init relies on it being non-null when it looks up the
        /// connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per active subscription, in subscription order; null both before the first add
        /// and after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet initialised, or released after the last remove; each add method
        /// checks it to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point by the GUID of _IWebPDFCtrlEvents and starts a fresh
        /// helper list. The caller must already hold the lock, as every add method does.
        /// </summary>
        private void Init()
        {
            Guid guid = typeof(_IWebPDFCtrlEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// A new helper and a separate Advise are made for every call, so adding the same handler
        /// twice creates two connections, and the handler then runs twice per event.
        /// </summary>
        public void add_OnSaveNetFileError(_IWebPDFCtrlEvents_OnSaveNetFileErrorEventHandler handler)
        {
            // Locking on the provider instance keeps Init, Advise and the list update atomic
            // against a concurrent add or remove on the same provider.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebPDFCtrlEvents_SinkHelper eventSinkHelper = new _IWebPDFCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise hands the helper to the control, which keeps calling it until Unadvise is
                // passed the returned cookie.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_OnSaveNetFileErrorDelegate = handler;
                // The helper is added to the list only after Advise succeeds; if Advise throws,
                // nothing is recorded for this handler.
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first helper whose delegate of this kind equals the handler. A handler
        /// that was never added, or a provider that has no list, leaves everything unchanged.
        /// </summary>
        public void remove_OnSaveNetFileError(_IWebPDFCtrlEvents_OnSaveNetFileErrorEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read before RemoveAt, so it still includes the helper about to be
                    // removed.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebPDFCtrlEvents_SinkHelper helper = (_IWebPDFCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method. A different delegate
                        // instance wrapping the same method on the same object therefore still
                        // matches.
                        if ((helper.m_OnSaveNetFileErrorDelegate != null) && helper.m_OnSaveNetFileErrorDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with two subscriptions, count is 2, so removing one keeps
                            // the connection point and leaves one helper. Removing that last one
                            // sees count 1, so the connection point is released and both fields
                            // become null, and the next add runs Init again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stop after one match, so each remove call undoes exactly one add.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same lazy-init-then-Advise sequence as add_OnSaveNetFileError, storing the handler in
        /// m_OnNetFileSavedDelegate.
        /// </summary>
        public void add_OnNetFileSaved(_IWebPDFCtrlEvents_OnNetFileSavedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebPDFCtrlEvents_SinkHelper eventSinkHelper = new _IWebPDFCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_OnNetFileSavedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Matches helpers only on m_OnNetFileSavedDelegate; helpers of other kinds in the same
        /// list are skipped even if they hold the same delegate object.
        /// </summary>
        public void remove_OnNetFileSaved(_IWebPDFCtrlEvents_OnNetFileSavedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebPDFCtrlEvents_SinkHelper helper = (_IWebPDFCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnNetFileSavedDelegate != null) && helper.m_OnNetFileSavedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a helper for the OnFileOpened callback, following the same steps as the other
        /// add methods.
        /// </summary>
        public void add_OnFileOpened(_IWebPDFCtrlEvents_OnFileOpenedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebPDFCtrlEvents_SinkHelper eventSinkHelper = new _IWebPDFCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_OnFileOpenedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnFileOpened subscription, releasing the connection point when it was the
        /// last helper of any kind.
        /// </summary>
        public void remove_OnFileOpened(_IWebPDFCtrlEvents_OnFileOpenedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebPDFCtrlEvents_SinkHelper helper = (_IWebPDFCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnFileOpenedDelegate != null) && helper.m_OnFileOpenedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers a separate connection for the OnInsertResult handler.
        /// </summary>
        public void add_OnInsertResult(_IWebPDFCtrlEvents_OnInsertResultEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebPDFCtrlEvents_SinkHelper eventSinkHelper = new _IWebPDFCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_OnInsertResultDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unregisters one matching OnInsertResult helper using its stored cookie.
        /// </summary>
        public void remove_OnInsertResult(_IWebPDFCtrlEvents_OnInsertResultEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebPDFCtrlEvents_SinkHelper helper = (_IWebPDFCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnInsertResultDelegate != null) && helper.m_OnInsertResultDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers a separate connection for the OnSealDeleted handler.
        /// </summary>
        public void add_OnSealDeleted(_IWebPDFCtrlEvents_OnSealDeletedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebPDFCtrlEvents_SinkHelper eventSinkHelper = new _IWebPDFCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_OnSealDeletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unregisters one matching OnSealDeleted helper; the count check covers helpers of all six
        /// kinds together.
        /// </summary>
        public void remove_OnSealDeleted(_IWebPDFCtrlEvents_OnSealDeletedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebPDFCtrlEvents_SinkHelper helper = (_IWebPDFCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnSealDeletedDelegate != null) && helper.m_OnSealDeletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers a separate connection for the OnHandSignCompleted handler.
        /// </summary>
        public void add_OnHandSignCompleted(_IWebPDFCtrlEvents_OnHandSignCompletedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWebPDFCtrlEvents_SinkHelper eventSinkHelper = new _IWebPDFCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_OnHandSignCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unregisters one matching OnHandSignCompleted helper, following the same steps as the
        /// other remove methods.
        /// </summary>
        public void remove_OnHandSignCompleted(_IWebPDFCtrlEvents_OnHandSignCompletedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWebPDFCtrlEvents_SinkHelper helper = (_IWebPDFCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnHandSignCompletedDelegate != null) && helper.m_OnHandSignCompletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer. No connection point is looked up here; that waits for the
        /// first add.
        /// </summary>
        public _IWebPDFCtrlEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs the class's finalization logic directly, then GC.SuppressFinalize keeps the runtime
        /// from running it again for this instance.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// ComImport means the runtime supplies the implementation: calls go to the COM object through
    /// this dual interface, and strings are marshalled as BSTRs.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("DB782430-E2B9-4243-9BE8-03052910340D"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPDFBookmarks
    {
        /// <summary>
        /// DispId 1. The arguments are a title, a parent title string and an int page number, all
        /// passed in only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void Add([In, MarshalAs(UnmanagedType.BStr)] string lpszTitle, [In, MarshalAs(UnmanagedType.BStr)] string lpszParent, [In] int lPageNO);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete([In, MarshalAs(UnmanagedType.BStr)] string lpszTitle);
        /// <summary>
        /// GetErrCode and GetErrMsg take no arguments and return an int and a BSTR string. They are
        /// separate calls, so a caller reads each one on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        int GetErrCode();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrMsg();
    }
}
