/*
 * Wraps an ActiveX control in a Windows Forms control through AxHost, so a form can host it and
 * call it from .NET code. The constructor gives AxHost the class id, and AxHost creates the
 * control from it. AxHost then calls AttachInterfaces, which stores the control's IWebPDFCtrl
 * interface in the ocx field. After that, CreateSink connects an AxWebPDFCtrlEventMulticaster to
 * the control's _IWebPDFCtrlEvents connection point. Every property setter and public method first
 * checks ocx and throws InvalidActiveXStateException while it is null; otherwise it forwards its
 * arguments, and overloads with fewer parameters fill in fixed defaults. Events come back through
 * the internal RaiseOn... methods, which invoke the delegates kept in private fields guarded by
 * synchronized add and remove accessors.
 */
namespace AxWebPDFLib
{
    using System;
    using WebPDFLib;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes OnSaveNetFileError the event the Forms designer opens on double-click.
    /// The Clsid attribute carries the same id the constructor passes to AxHost.
    /// DesignTimeVisible(true) lets the control appear on the design surface.
    /// </summary>
    [DefaultEvent("OnSaveNetFileError")]
    [AxHost.Clsid("{6ee0e832-a96c-480c-ae0a-eb35a9bb9652}")]
    [DesignTimeVisible(true)]
    public class AxWebPDFCtrl : AxHost
    {
        /// <summary>
        /// Typed interface of the hosted control. It stays null until AttachInterfaces casts
        /// GetOcx() successfully, and stays null if that cast throws. Every forwarding member below
        /// tests this field before using it.
        /// </summary>
        private WebPDFLib.IWebPDFCtrl ocx;
        /// <summary>
        /// Sink object handed to the connection point in CreateSink. It is built with a reference
        /// to this wrapper.
        /// </summary>
        private AxWebPDFCtrlEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the event connection made in CreateSink. DetachSink calls Disconnect on it.
        /// If CreateSink failed before assigning it, the field is still null when DetachSink runs.
        /// </summary>
        private ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the class id string to AxHost, which creates the control from it. It must stay
        /// equal to the id in the Clsid attribute above.
        /// </summary>
        public AxWebPDFCtrl() : 
                base("6ee0e832-a96c-480c-ae0a-eb35a9bb9652")
        {
        }
        
        /// <summary>
        /// Write-only pass-through property with dispatch id 1. Browsable(false) keeps it out of
        /// the Properties window. Hidden serialization keeps the designer from writing an
        /// assignment for it, and such an assignment would throw here while ocx is still null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(1)]
        public virtual uint AsynMode
        {
            set
            {
                // Guard shared by every setter and method: with no control interface attached, the
                // call fails with InvalidActiveXStateException. The exception names the member and
                // marks the access as a property set.
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("AsynMode", ActiveXInvokeKind.PropertySet);
                }
                // Assigns the uint directly to the control's property. No range check is made
                // here, so the control alone decides which values it accepts.
                this.ocx.AsynMode = value;
            }
        }
        
        /// <summary>
        /// Write-only string property with dispatch id 2, hidden from the designer the same way as
        /// AsynMode. The value goes to the control unchanged.
        /// </summary>
        [Browsable(false)]
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FormFileParam
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("FormFileParam", ActiveXInvokeKind.PropertySet);
                }
                // Null or empty strings are not filtered. Whatever the caller assigns reaches the
                // control as is.
                this.ocx.FormFileParam = value;
            }
        }
        
        /// <summary>
        /// Write-only string property with dispatch id 3, forwarded unchanged to the control's
        /// ServerFileName.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(3)]
        public virtual string ServerFileName
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("ServerFileName", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ServerFileName = value;
            }
        }
        
        /// <summary>
        /// Write-only string property with dispatch id 4, forwarded unchanged to the control's
        /// LocalFileName.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual string LocalFileName
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("LocalFileName", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LocalFileName = value;
            }
        }
        
        /// <summary>
        /// Write-only int property with dispatch id 5. Any int value, including negative ones, is
        /// passed straight to the control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual int ExceptionMode
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("ExceptionMode", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ExceptionMode = value;
            }
        }
        
        /// <summary>
        /// Write-only int property with dispatch id 6. The value reaches the control without
        /// validation or masking.
        /// </summary>
        [Browsable(false)]
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int OpenFlags
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("OpenFlags", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OpenFlags = value;
            }
        }
        
        /// <summary>
        /// Backing delegate for OnSaveNetFileError. Null means no handler is subscribed.
        /// RaiseOnOnSaveNetFileError checks for that before invoking.
        /// </summary>
        private _IWebPDFCtrlEvents_OnSaveNetFileErrorEventHandler OnOnSaveNetFileErrorEvent;
        
        /// <summary>
        /// Backing delegate for OnNetFileSaved; null while nobody subscribes.
        /// </summary>
        private _IWebPDFCtrlEvents_OnNetFileSavedEventHandler OnOnNetFileSavedEvent;
        
        /// <summary>
        /// Backing delegate for OnFileOpened; null while nobody subscribes.
        /// </summary>
        private _IWebPDFCtrlEvents_OnFileOpenedEventHandler OnOnFileOpenedEvent;
        
        /// <summary>
        /// Backing delegate for OnInsertResult; null while nobody subscribes.
        /// </summary>
        private _IWebPDFCtrlEvents_OnInsertResultEventHandler OnOnInsertResultEvent;
        
        /// <summary>
        /// Backing delegate for OnSealDeleted; null while nobody subscribes.
        /// </summary>
        private _IWebPDFCtrlEvents_OnSealDeletedEventHandler OnOnSealDeletedEvent;
        
        /// <summary>
        /// Backing delegate for OnHandSignCompleted; null while nobody subscribes.
        /// </summary>
        private _IWebPDFCtrlEvents_OnHandSignCompletedEventHandler OnOnHandSignCompletedEvent;
        
        /// <summary>
        /// Custom accessors so the wrapper owns the delegate field that its Raise method reads.
        /// Synchronized makes add and remove lock on this instance, so concurrent subscriptions do
        /// not overwrite each other's combined delegate.
        /// </summary>
        public event _IWebPDFCtrlEvents_OnSaveNetFileErrorEventHandler OnSaveNetFileError
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine returns the new handler when the field is null, and appends it
                // otherwise. Adding the same handler twice makes it run twice per event.
                this.OnOnSaveNetFileErrorEvent = ((_IWebPDFCtrlEvents_OnSaveNetFileErrorEventHandler)(System.Delegate.Combine(this.OnOnSaveNetFileErrorEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove takes out the last matching occurrence. It leaves the field
                // unchanged if the handler was never added, and yields null once the last handler
                // is gone.
                this.OnOnSaveNetFileErrorEvent = ((_IWebPDFCtrlEvents_OnSaveNetFileErrorEventHandler)(System.Delegate.Remove(this.OnOnSaveNetFileErrorEvent, value)));
            }
        }
        
        /// <summary>
        /// Same synchronized Combine and Remove pattern, feeding RaiseOnOnNetFileSaved.
        /// </summary>
        public event _IWebPDFCtrlEvents_OnNetFileSavedEventHandler OnNetFileSaved
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnNetFileSavedEvent = ((_IWebPDFCtrlEvents_OnNetFileSavedEventHandler)(System.Delegate.Combine(this.OnOnNetFileSavedEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnNetFileSavedEvent = ((_IWebPDFCtrlEvents_OnNetFileSavedEventHandler)(System.Delegate.Remove(this.OnOnNetFileSavedEvent, value)));
            }
        }
        
        /// <summary>
        /// Same synchronized pattern, feeding RaiseOnOnFileOpened.
        /// </summary>
        public event _IWebPDFCtrlEvents_OnFileOpenedEventHandler OnFileOpened
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnFileOpenedEvent = ((_IWebPDFCtrlEvents_OnFileOpenedEventHandler)(System.Delegate.Combine(this.OnOnFileOpenedEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnFileOpenedEvent = ((_IWebPDFCtrlEvents_OnFileOpenedEventHandler)(System.Delegate.Remove(this.OnOnFileOpenedEvent, value)));
            }
        }
        
        /// <summary>
        /// Same synchronized pattern, feeding RaiseOnOnInsertResult.
        /// </summary>
        public event _IWebPDFCtrlEvents_OnInsertResultEventHandler OnInsertResult
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnInsertResultEvent = ((_IWebPDFCtrlEvents_OnInsertResultEventHandler)(System.Delegate.Combine(this.OnOnInsertResultEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnInsertResultEvent = ((_IWebPDFCtrlEvents_OnInsertResultEventHandler)(System.Delegate.Remove(this.OnOnInsertResultEvent, value)));
            }
        }
        
        /// <summary>
        /// Same synchronized pattern, feeding RaiseOnOnSealDeleted.
        /// </summary>
        public event _IWebPDFCtrlEvents_OnSealDeletedEventHandler OnSealDeleted
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnSealDeletedEvent = ((_IWebPDFCtrlEvents_OnSealDeletedEventHandler)(System.Delegate.Combine(this.OnOnSealDeletedEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnSealDeletedEvent = ((_IWebPDFCtrlEvents_OnSealDeletedEventHandler)(System.Delegate.Remove(this.OnOnSealDeletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Same synchronized pattern, feeding RaiseOnOnHandSignCompleted.
        /// </summary>
        public event _IWebPDFCtrlEvents_OnHandSignCompletedEventHandler OnHandSignCompleted
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnHandSignCompletedEvent = ((_IWebPDFCtrlEvents_OnHandSignCompletedEventHandler)(System.Delegate.Combine(this.OnOnHandSignCompletedEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnHandSignCompletedEvent = ((_IWebPDFCtrlEvents_OnHandSignCompletedEventHandler)(System.Delegate.Remove(this.OnOnHandSignCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Returns the control's int result for the given page. Both the page numbering and the
        /// unit of the result are decided by the control, since the wrapper does no conversion.
        /// </summary>
        public virtual int GetPageHeight(int page)
        {
            if ((this.ocx == null))
            {
                // Method guards use ActiveXInvokeKind.MethodInvoke, so the exception reports a
                // method call rather than a property set.
                throw new InvalidActiveXStateException("GetPageHeight", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageHeight(page);
        }
        
        /// <summary>
        /// Forwards the four ints in the same order. No check here that lStart is at most lEnd.
        /// </summary>
        public virtual void HandSignPosInCache(int lStart, int lEnd, int lX, int lY)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("HandSignPosInCache", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.HandSignPosInCache(lStart, lEnd, lX, lY);
        }
        
        /// <summary>
        /// Forwards a position and size plus bUseSize as an int flag, not a bool. How nonzero
        /// values are read is up to the control.
        /// </summary>
        public virtual void PreSetReaderPos(int x, int y, int w, int h, int bUseSize)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("PreSetReaderPos", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PreSetReaderPos(x, y, w, h, bUseSize);
        }
        
        /// <summary>
        /// Returns the control's uint result as is.
        /// </summary>
        public virtual uint GetReaderPid()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetReaderPid", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetReaderPid();
        }
        
        /// <summary>
        /// Takes a keyword and returns the control's string result. Its format is not parsed here,
        /// so callers must interpret it themselves.
        /// </summary>
        public virtual string GetKeyWordPageNo(string lpszKeyWord)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetKeyWordPageNo", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetKeyWordPageNo(lpszKeyWord);
        }
        
        /// <summary>
        /// Returns the string the control produces for lPageNO. An out-of-range page is handled, or
        /// not, by the control.
        /// </summary>
        public virtual string GetPageContent(int lPageNO)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetPageContent", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageContent(lPageNO);
        }
        
        /// <summary>
        /// Passes the bool flag straight through.
        /// </summary>
        public virtual void EnableHideSeal(bool bEnabled)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("EnableHideSeal", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableHideSeal(bEnabled);
        }
        
        /// <summary>
        /// Index-based variant returning a string. Valid index range comes from the control, not
        /// from this wrapper.
        /// </summary>
        public virtual string GetSealPicB64_2(int iIndex)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetSealPicB64_2", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSealPicB64_2(iIndex);
        }
        
        /// <summary>
        /// Shorter overload: supplies SealPageUnitType.SEAL_PAGE_UNIT_PIXEL as the unit. Callers
        /// needing another unit use the six-argument overload.
        /// </summary>
        public virtual void InsertSeal_Pack_2(string lpszSource, bool bLocal, int lPageNO, int lX, int lY)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertSeal_Pack_2", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertSeal_Pack_2(lpszSource, bLocal, lPageNO, lX, lY, SealPageUnitType.SEAL_PAGE_UNIT_PIXEL);
        }
        
        /// <summary>
        /// Full overload: every argument, including the unit enum, goes to the control unchanged.
        /// </summary>
        public virtual void InsertSeal_Pack_2(string lpszSource, bool bLocal, int lPageNO, int lX, int lY, WebPDFLib.SealPageUnitType eUnitType)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertSeal_Pack_2", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertSeal_Pack_2(lpszSource, bLocal, lPageNO, lX, lY, eUnitType);
        }
        
        /// <summary>
        /// Forwards both strings as given. Nothing is kept or cached on the wrapper side.
        /// </summary>
        public virtual void LoginDevice(string lpszSealSN, string lpszPwd)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("LoginDevice", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoginDevice(lpszSealSN, lpszPwd);
        }
        
        /// <summary>
        /// Passes the bool flag straight to the control.
        /// </summary>
        public virtual void SetJavaInvokeFlag(bool bJFlag)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetJavaInvokeFlag", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetJavaInvokeFlag(bJFlag);
        }
        
        /// <summary>
        /// Parameterless overload: calls the control with option 0, so it equals InsertHandSign(0).
        /// </summary>
        public virtual void InsertHandSign()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertHandSign", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertHandSign(0);
        }
        
        /// <summary>
        /// Forwards the caller's option value. Its meaning is defined by the control.
        /// </summary>
        public virtual void InsertHandSign(int lHandSignOption)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertHandSign", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertHandSign(lHandSignOption);
        }
        
        /// <summary>
        /// Forwards with no arguments. This is a member of the hosted control, not a .NET dispose
        /// or delete of the wrapper.
        /// </summary>
        public virtual void Delete()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("Delete", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Delete();
        }
        
        /// <summary>
        /// Forwards with no arguments. Any cached state it touches lives inside the control, not in
        /// this wrapper.
        /// </summary>
        public virtual void CleanCachePwd()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("CleanCachePwd", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CleanCachePwd();
        }
        
        /// <summary>
        /// Short overload: supplies pixel units and a page range of 0 to 0. Calling it is the same
        /// as calling the full overload with SEAL_PAGE_UNIT_PIXEL, 0, 0.
        /// </summary>
        public virtual void InsertPageSeal_Pack(string lpszSource, int lX, int lY)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertPageSeal_Pack", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertPageSeal_Pack(lpszSource, lX, lY, SealPageUnitType.SEAL_PAGE_UNIT_PIXEL, 0, 0);
        }
        
        /// <summary>
        /// Full overload: unit type and both range bounds are forwarded as given, with no check
        /// that the begin value is at most the end value.
        /// </summary>
        public virtual void InsertPageSeal_Pack(string lpszSource, int lX, int lY, WebPDFLib.SealPageUnitType eUnitType, int lPageRangeBegin, int lPageRangeEnd)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertPageSeal_Pack", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertPageSeal_Pack(lpszSource, lX, lY, eUnitType, lPageRangeBegin, lPageRangeEnd);
        }
        
        /// <summary>
        /// Returns the control's string result unchanged.
        /// </summary>
        public virtual string GetHandSignRecord()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetHandSignRecord", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetHandSignRecord();
        }
        
        /// <summary>
        /// One-argument overload: adds SealTSType.SEAL_TS_NONE. For example, OpenNetFile3(url)
        /// sends (url, SEAL_TS_NONE).
        /// </summary>
        public virtual void OpenNetFile3(string lpszURL)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("OpenNetFile3", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenNetFile3(lpszURL, SealTSType.SEAL_TS_NONE);
        }
        
        /// <summary>
        /// Two-argument overload: forwards the chosen SealTSType as given.
        /// </summary>
        public virtual void OpenNetFile3(string lpszURL, WebPDFLib.SealTSType eSealTSType)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("OpenNetFile3", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenNetFile3(lpszURL, eSealTSType);
        }
        
        /// <summary>
        /// Two-coordinate overload: passes page 0 as the third argument. What page 0 selects is up
        /// to the control.
        /// </summary>
        public virtual void InsertHandSignByPos(int lX, int lY)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertHandSignByPos", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertHandSignByPos(lX, lY, 0);
        }
        
        /// <summary>
        /// Three-argument overload: forwards the caller's page number unchanged.
        /// </summary>
        public virtual void InsertHandSignByPos(int lX, int lY, int lPageNO)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertHandSignByPos", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertHandSignByPos(lX, lY, lPageNO);
        }
        
        /// <summary>
        /// Forwards the keyword string unchanged.
        /// </summary>
        public virtual void HandSignKeyword(string lpszKeyWord)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("HandSignKeyword", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.HandSignKeyword(lpszKeyWord);
        }
        
        /// <summary>
        /// Six arguments passed in order. Offsets, font type and font size are not range-checked
        /// here.
        /// </summary>
        public virtual void SignTextByKeyword2(string lpszKeyWord, string lpszText, int lXOffset, int lYOffset, int lFontType, int lFontSize)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SignTextByKeyword2", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignTextByKeyword2(lpszKeyWord, lpszText, lXOffset, lYOffset, lFontType, lFontSize);
        }
        
        /// <summary>
        /// Returns the control's string result as is.
        /// </summary>
        public virtual string SelectStamp()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SelectStamp", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SelectStamp();
        }
        
        /// <summary>
        /// Returns an int rather than a bool. Callers compare against the values the control
        /// defines.
        /// </summary>
        public virtual int IsSM2Cert()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("IsSM2Cert", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsSM2Cert();
        }
        
        /// <summary>
        /// Passes the input string through and returns the control's string result unchanged.
        /// </summary>
        public virtual string SealHash_NoOrder(string lpszIn)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SealHash_NoOrder", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SealHash_NoOrder(lpszIn);
        }
        
        /// <summary>
        /// Forwards the search text and case flag together.
        /// </summary>
        public virtual void FindText(string lpszText, bool bMatchCase)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("FindText", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FindText(lpszText, bMatchCase);
        }
        
        /// <summary>
        /// Forwards with no arguments; the position it starts from is kept inside the control.
        /// </summary>
        public virtual void FindPrev()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("FindPrev", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FindPrev();
        }
        
        /// <summary>
        /// Forwards with no arguments; like FindPrev, it depends on search state held by the
        /// control.
        /// </summary>
        public virtual void FindNext()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("FindNext", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FindNext();
        }
        
        /// <summary>
        /// The enable value is an int, not a bool, and both strings are passed as given.
        /// </summary>
        public virtual void SetCloudApp(int cloudEnable, string appId, string appKey)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetCloudApp", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCloudApp(cloudEnable, appId, appKey);
        }
        
        /// <summary>
        /// One-argument overload: supplies option 0. It is equal to HandSignKeywordByOpt(keyword,
        /// 0).
        /// </summary>
        public virtual void HandSignKeywordByOpt(string lpszKeyWord)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("HandSignKeywordByOpt", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.HandSignKeywordByOpt(lpszKeyWord, 0);
        }
        
        /// <summary>
        /// Two-argument overload: forwards the caller's option unchanged.
        /// </summary>
        public virtual void HandSignKeywordByOpt(string lpszKeyWord, int lHandSignOption)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("HandSignKeywordByOpt", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.HandSignKeywordByOpt(lpszKeyWord, lHandSignOption);
        }
        
        /// <summary>
        /// Returns the control's string result unchanged.
        /// </summary>
        public virtual string CollectHandSign()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("CollectHandSign", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CollectHandSign();
        }
        
        /// <summary>
        /// Forwards the string unchanged.
        /// </summary>
        public virtual void InitHandSign(string pVal)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InitHandSign", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitHandSign(pVal);
        }
        
        /// <summary>
        /// Forwards the keyword unchanged.
        /// </summary>
        public virtual void HandSignKeywordInCache(string lpszKeyWord)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("HandSignKeywordInCache", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.HandSignKeywordInCache(lpszKeyWord);
        }
        
        /// <summary>
        /// Three-argument overload: adds SealTSType.SEAL_TS_NONE as the fourth argument.
        /// </summary>
        public virtual void SealKeyWord2(string lpszKeyWord, int lX, int lY)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SealKeyWord2", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SealKeyWord2(lpszKeyWord, lX, lY, SealTSType.SEAL_TS_NONE);
        }
        
        /// <summary>
        /// Four-argument overload: forwards the caller's SealTSType.
        /// </summary>
        public virtual void SealKeyWord2(string lpszKeyWord, int lX, int lY, WebPDFLib.SealTSType eSealTSType)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SealKeyWord2", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SealKeyWord2(lpszKeyWord, lX, lY, eSealTSType);
        }
        
        /// <summary>
        /// Forwards the string and both coordinates in order.
        /// </summary>
        public virtual void InsertSealInfo3(string lpszSealInfo, int lX, int lY)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertSealInfo3", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertSealInfo3(lpszSealInfo, lX, lY);
        }
        
        /// <summary>
        /// Forwards two strings and returns the control's int result. The wrapper attaches no
        /// meaning to particular values.
        /// </summary>
        public virtual int VerifyUserPin(string lpszUserCode, string lpszPassWord)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("VerifyUserPin", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyUserPin(lpszUserCode, lpszPassWord);
        }
        
        /// <summary>
        /// Forwards the string unchanged; nothing is returned to the caller.
        /// </summary>
        public virtual void ListSealByBusinessCode(string lpszUserCode)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("ListSealByBusinessCode", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ListSealByBusinessCode(lpszUserCode);
        }
        
        /// <summary>
        /// Takes any object and passes it to the control as is. Whether the object fits is decided
        /// by the control.
        /// </summary>
        public virtual void SetCallback(object lpCB)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetCallback", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCallback(lpCB);
        }
        
        /// <summary>
        /// Forwards four ints in order, mirroring HandSignPosInCache's parameter layout.
        /// </summary>
        public virtual void InsertHandSignByPos2(int lStart, int lEnd, int lX, int lY)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertHandSignByPos2", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertHandSignByPos2(lStart, lEnd, lX, lY);
        }
        
        /// <summary>
        /// Passes the text to the control without parsing or validating it, even though the
        /// parameter is named jsonText.
        /// </summary>
        public virtual void SetConfig(string jsonText)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetConfig", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetConfig(jsonText);
        }
        
        /// <summary>
        /// Counterpart of GetPageHeight: same page argument handling, with the int result returned
        /// unchanged.
        /// </summary>
        public virtual int GetPageWidth(int page)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetPageWidth", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageWidth(page);
        }
        
        /// <summary>
        /// Takes the same BatchSealInfo type that BeginBatchSeal returns and hands it back to the
        /// control. The wrapper does not check where the object came from.
        /// </summary>
        public virtual void EndBatchSeal(WebPDFLib.BatchSealInfo lpSealInfo)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("EndBatchSeal", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndBatchSeal(lpSealInfo);
        }
        
        /// <summary>
        /// Index-based getter returning the control's string.
        /// </summary>
        public virtual string GetSealInfo(int iIndex)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetSealInfo", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSealInfo(iIndex);
        }
        
        /// <summary>
        /// Passes the bool flag straight through.
        /// </summary>
        public virtual void ShowToolbar(bool bShow)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("ShowToolbar", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowToolbar(bShow);
        }
        
        /// <summary>
        /// Parameterless string getter; compare GetSealPicB64_2, which takes an index.
        /// </summary>
        public virtual string GetSealPicB64()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetSealPicB64", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSealPicB64();
        }
        
        /// <summary>
        /// Forwards one string, unlike InsertSealInfo3, which also takes coordinates.
        /// </summary>
        public virtual void InsertSealInfo2(string lpszSealInfo)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertSealInfo2", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertSealInfo2(lpszSealInfo);
        }
        
        /// <summary>
        /// Returns the control's string result unchanged.
        /// </summary>
        public virtual string GetAllSealPicB64()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetAllSealPicB64", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAllSealPicB64();
        }
        
        /// <summary>
        /// Forwards with no arguments. Any dialog or job handling happens inside the control.
        /// </summary>
        public virtual void Print()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("Print", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Print();
        }
        
        /// <summary>
        /// Forwards file name, size, a string value and a BatchSealInfo, and returns the control's
        /// string. The int size is not compared with the file here.
        /// </summary>
        public virtual string BatchSeal2(string lpszFileName, int lFileSize, string lpszFileMDB64, WebPDFLib.BatchSealInfo lpSealInfo)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("BatchSeal2", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.BatchSeal2(lpszFileName, lFileSize, lpszFileMDB64, lpSealInfo);
        }
        
        /// <summary>
        /// One-argument overload: supplies SealTSType.SEAL_TS_NONE.
        /// </summary>
        public virtual void OpenLocalFile3(string lpszFile)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("OpenLocalFile3", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenLocalFile3(lpszFile, SealTSType.SEAL_TS_NONE);
        }
        
        /// <summary>
        /// Two-argument overload: forwards the caller's SealTSType.
        /// </summary>
        public virtual void OpenLocalFile3(string lpszFile, WebPDFLib.SealTSType eSealTSType)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("OpenLocalFile3", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenLocalFile3(lpszFile, eSealTSType);
        }
        
        /// <summary>
        /// Returns a BatchSealInfo produced by the control. It is the object BatchSeal3 and
        /// EndBatchSeal3 accept as their argument.
        /// </summary>
        public virtual WebPDFLib.BatchSealInfo BeginBatchSeal3()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("BeginBatchSeal3", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.BeginBatchSeal3();
        }
        
        /// <summary>
        /// Same parameter list as BatchSeal2 but routed to the control's BatchSeal3. The caller
        /// supplies the BatchSealInfo, for example the one from BeginBatchSeal3.
        /// </summary>
        public virtual string BatchSeal3(string lpszFileName, int lFileSize, string lpszFileMDB64, WebPDFLib.BatchSealInfo lpSealInfo)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("BatchSeal3", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.BatchSeal3(lpszFileName, lFileSize, lpszFileMDB64, lpSealInfo);
        }
        
        /// <summary>
        /// Passes the BatchSealInfo back to the control's EndBatchSeal3.
        /// </summary>
        public virtual void EndBatchSeal3(WebPDFLib.BatchSealInfo lpSealInfo)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("EndBatchSeal3", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndBatchSeal3(lpSealInfo);
        }
        
        /// <summary>
        /// Passes the bool flag straight through.
        /// </summary>
        public virtual void DisableSealFunc(bool bDisableSealFunc)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("DisableSealFunc", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisableSealFunc(bDisableSealFunc);
        }
        
        /// <summary>
        /// Forwards source, local flag, text and an int type. The int is not interpreted here.
        /// </summary>
        public virtual void MessageBox_Pack(string lpszSource, bool bLocal, string lpszText, int lType)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("MessageBox_Pack", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MessageBox_Pack(lpszSource, bLocal, lpszText, lType);
        }
        
        /// <summary>
        /// Returns the control's bool directly for the given source and local flag.
        /// </summary>
        public virtual bool VerifyAllSeal_Pack(string lpszSource, bool bLocal)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("VerifyAllSeal_Pack", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyAllSeal_Pack(lpszSource, bLocal);
        }
        
        /// <summary>
        /// Returns the control's int count for the given source and local flag. Compare
        /// GetSealCount, which takes no source.
        /// </summary>
        public virtual int GetSealCount_Pack(string lpszSource, bool bLocal)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetSealCount_Pack", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSealCount_Pack(lpszSource, bLocal);
        }
        
        /// <summary>
        /// Forwards page and coordinates with no unit argument; compare InsertSeal_Pack_2, which
        /// adds one.
        /// </summary>
        public virtual void InsertSeal_Pack(string lpszSource, bool bLocal, int lPageNO, int lX, int lY)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertSeal_Pack", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertSeal_Pack(lpszSource, bLocal, lPageNO, lX, lY);
        }
        
        /// <summary>
        /// Forwards width and height to the control. This does not change the AxHost control's own
        /// Size.
        /// </summary>
        public virtual void ResizeWin(int lWidth, int lHeight)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("ResizeWin", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ResizeWin(lWidth, lHeight);
        }
        
        /// <summary>
        /// One-argument overload: passes false as the visibility. Calling it hides the given button
        /// rather than showing it.
        /// </summary>
        public virtual void SetToolbarButtonVisible(WebPDFLib.ToolbarButtonType enumTBtnType)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetToolbarButtonVisible", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetToolbarButtonVisible(enumTBtnType, false);
        }
        
        /// <summary>
        /// Two-argument overload: forwards the caller's visibility flag.
        /// </summary>
        public virtual void SetToolbarButtonVisible(WebPDFLib.ToolbarButtonType enumTBtnType, bool bVisible)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetToolbarButtonVisible", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetToolbarButtonVisible(enumTBtnType, bVisible);
        }
        
        /// <summary>
        /// Index-based getter returning the control's string.
        /// </summary>
        public virtual string GetTextSignContent(int lIndex)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetTextSignContent", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTextSignContent(lIndex);
        }
        
        /// <summary>
        /// Passes the angle unchanged. Which angle values are accepted is up to the control.
        /// </summary>
        public virtual void RotatePage(int lAngle)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("RotatePage", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RotatePage(lAngle);
        }
        
        /// <summary>
        /// Same six parameters as SignTextByKeyword2, forwarded in the same order to the control's
        /// SignTextByKeyword.
        /// </summary>
        public virtual void SignTextByKeyword(string lpszKeyWord, string lpszText, int lXOffset, int lYOffset, int lFontType, int lFontSize)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SignTextByKeyword", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignTextByKeyword(lpszKeyWord, lpszText, lXOffset, lYOffset, lFontType, lFontSize);
        }
        
        /// <summary>
        /// Forwards the source string unchanged.
        /// </summary>
        public virtual void LoadFile(string lpszSource)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("LoadFile", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadFile(lpszSource);
        }
        
        /// <summary>
        /// Passes the page number unchanged. Numbering base and range checks belong to the control.
        /// </summary>
        public virtual void GotoPage(int lPageNO)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GotoPage", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GotoPage(lPageNO);
        }
        
        /// <summary>
        /// Forwards with no arguments.
        /// </summary>
        public virtual void ClickInsertSealButton()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("ClickInsertSealButton", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClickInsertSealButton();
        }
        
        /// <summary>
        /// Returns the control's int page number unchanged.
        /// </summary>
        public virtual int GetCurrentPageNo()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetCurrentPageNo", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentPageNo();
        }
        
        /// <summary>
        /// Four-argument overload. It fills the rest with color 0, rotate 0, opacity 100, align 1,
        /// offsets 0 and 0, and bold and underline false. For example, InsertWatermark(t, p, f, 20)
        /// sends (t, p, f, 20, 0, 0, 100, 1, 0, 0, false, false).
        /// </summary>
        public virtual void InsertWatermark(string lpszText, string lpszPages, string lpszFontName, int lFontSize)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertWatermark", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertWatermark(lpszText, lpszPages, lpszFontName, lFontSize, 0, 0, 100, 1, 0, 0, false, false);
        }
        
        /// <summary>
        /// Full overload: all twelve arguments are forwarded in order without range checks.
        /// </summary>
        public virtual void InsertWatermark(string lpszText, string lpszPages, string lpszFontName, int lFontSize, int lColor, int lRotate, int lOpacity, int lAlign, int lXOffset, int lYOffset, bool bBold, bool bUnderline)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertWatermark", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertWatermark(lpszText, lpszPages, lpszFontName, lFontSize, lColor, lRotate, lOpacity, lAlign, lXOffset, lYOffset, bBold, bUnderline);
        }
        
        /// <summary>
        /// Returns an int rather than a bool, exactly as the control reports it.
        /// </summary>
        public virtual int IsReaderOpened()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("IsReaderOpened", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsReaderOpened();
        }
        
        /// <summary>
        /// Takes a bool despite the l prefix on its name, and forwards it unchanged.
        /// </summary>
        public virtual void SetPluginMode(bool lPluginMode)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetPluginMode", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPluginMode(lPluginMode);
        }
        
        /// <summary>
        /// Five-argument overload: adds SEAL_PAGE_UNIT_PIXEL and SEAL_TS_NONE as the last two
        /// arguments.
        /// </summary>
        public virtual void InsertSeal_2(int lPageNO, int lX, int lY, string lpszSealSN, string lpszPwd)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertSeal_2", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertSeal_2(lPageNO, lX, lY, lpszSealSN, lpszPwd, SealPageUnitType.SEAL_PAGE_UNIT_PIXEL, SealTSType.SEAL_TS_NONE);
        }
        
        /// <summary>
        /// Full overload: forwards both enums chosen by the caller.
        /// </summary>
        public virtual void InsertSeal_2(int lPageNO, int lX, int lY, string lpszSealSN, string lpszPwd, WebPDFLib.SealPageUnitType eUnitType, WebPDFLib.SealTSType eSealTSType)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertSeal_2", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertSeal_2(lPageNO, lX, lY, lpszSealSN, lpszPwd, eUnitType, eSealTSType);
        }
        
        /// <summary>
        /// Three-argument overload: adds SEAL_PAGE_UNIT_PIXEL and SEAL_TS_NONE.
        /// </summary>
        public virtual void InsertSeal2_2(int lPageNO, int lX, int lY)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertSeal2_2", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertSeal2_2(lPageNO, lX, lY, SealPageUnitType.SEAL_PAGE_UNIT_PIXEL, SealTSType.SEAL_TS_NONE);
        }
        
        /// <summary>
        /// Full overload: forwards page, coordinates, unit and SealTSType as given.
        /// </summary>
        public virtual void InsertSeal2_2(int lPageNO, int lX, int lY, WebPDFLib.SealPageUnitType eUnitType, WebPDFLib.SealTSType eSealTSType)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertSeal2_2", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertSeal2_2(lPageNO, lX, lY, eUnitType, eSealTSType);
        }
        
        /// <summary>
        /// Returns the control's string result unchanged.
        /// </summary>
        public virtual string GetStampPicB64_2()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetStampPicB64_2", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetStampPicB64_2();
        }
        
        /// <summary>
        /// Returns the control's uint result as is; the wrapper does not split it into parts.
        /// </summary>
        public virtual uint GetVersion()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetVersion", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVersion();
        }
        
        /// <summary>
        /// Forwards the path unchanged.
        /// </summary>
        public virtual void OpenLocalFile(string lpszFile)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("OpenLocalFile", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenLocalFile(lpszFile);
        }
        
        /// <summary>
        /// One-argument overload: passes true for bShowPrg.
        /// </summary>
        public virtual void OpenNetFile(string lpszURL)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("OpenNetFile", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenNetFile(lpszURL, true);
        }
        
        /// <summary>
        /// Two-argument overload: forwards the caller's bShowPrg flag.
        /// </summary>
        public virtual void OpenNetFile(string lpszURL, bool bShowPrg)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("OpenNetFile", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenNetFile(lpszURL, bShowPrg);
        }
        
        /// <summary>
        /// Forwards the path unchanged.
        /// </summary>
        public virtual void SaveLocalFile(string lpszFile)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SaveLocalFile", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveLocalFile(lpszFile);
        }
        
        /// <summary>
        /// One-argument overload: passes true for bShowPrg and returns the control's string result.
        /// </summary>
        public virtual string SaveNetFile(string lpszURL)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SaveNetFile", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveNetFile(lpszURL, true);
        }
        
        /// <summary>
        /// Two-argument overload: forwards bShowPrg and returns the control's string. The
        /// OnSaveNetFileError and OnNetFileSaved events are separate paths subscribers may also
        /// see.
        /// </summary>
        public virtual string SaveNetFile(string lpszURL, bool bShowPrg)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SaveNetFile", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveNetFile(lpszURL, bShowPrg);
        }
        
        /// <summary>
        /// Returns the control's uint code unchanged.
        /// </summary>
        public virtual uint GetErrCode()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetErrCode", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetErrCode();
        }
        
        /// <summary>
        /// Returns the control's message string unchanged; pair it with GetErrCode when reading a
        /// failure.
        /// </summary>
        public virtual string GetErrMsg()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetErrMsg", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetErrMsg();
        }
        
        /// <summary>
        /// Forwards with no arguments.
        /// </summary>
        public virtual void CloseFile()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("CloseFile", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CloseFile();
        }
        
        /// <summary>
        /// Parameterless member of the control. It takes no file argument, unlike OpenLocalFile.
        /// </summary>
        public virtual void Open()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("Open", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Open();
        }
        
        /// <summary>
        /// Parameterless member of the control. It does not close or dispose the wrapper or its
        /// form.
        /// </summary>
        public virtual void Close()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("Close", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Close();
        }
        
        /// <summary>
        /// Forwards the path to the control's OpenLocalFile2.
        /// </summary>
        public virtual void OpenLocalFile2(string lpszFile)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("OpenLocalFile2", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenLocalFile2(lpszFile);
        }
        
        /// <summary>
        /// Forwards with no arguments to the control's CloseFile2.
        /// </summary>
        public virtual void CloseFile2()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("CloseFile2", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CloseFile2();
        }
        
        /// <summary>
        /// Passes the int unchanged.
        /// </summary>
        public virtual void SetOpenZoomType(int lVal)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetOpenZoomType", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOpenZoomType(lVal);
        }
        
        /// <summary>
        /// Returns the control's int count with no source argument.
        /// </summary>
        public virtual int GetSealCount()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetSealCount", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSealCount();
        }
        
        /// <summary>
        /// Five-argument overload: adds SealTSType.SEAL_TS_NONE. Unlike InsertSeal_2, it sends no
        /// unit type.
        /// </summary>
        public virtual void InsertSeal(int lPageNO, int lX, int lY, string lpszSealSN, string lpszPwd)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertSeal", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertSeal(lPageNO, lX, lY, lpszSealSN, lpszPwd, SealTSType.SEAL_TS_NONE);
        }
        
        /// <summary>
        /// Six-argument overload: forwards the caller's SealTSType.
        /// </summary>
        public virtual void InsertSeal(int lPageNO, int lX, int lY, string lpszSealSN, string lpszPwd, WebPDFLib.SealTSType eSealTSType)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertSeal", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertSeal(lPageNO, lX, lY, lpszSealSN, lpszPwd, eSealTSType);
        }
        
        /// <summary>
        /// Returns the control's bool unchanged.
        /// </summary>
        public virtual bool VerifyAllSeal()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("VerifyAllSeal", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyAllSeal();
        }
        
        /// <summary>
        /// Three-argument overload: adds SealTSType.SEAL_TS_NONE.
        /// </summary>
        public virtual void InsertSeal2(int lPageNO, int lX, int lY)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertSeal2", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertSeal2(lPageNO, lX, lY, SealTSType.SEAL_TS_NONE);
        }
        
        /// <summary>
        /// Four-argument overload: forwards the caller's SealTSType.
        /// </summary>
        public virtual void InsertSeal2(int lPageNO, int lX, int lY, WebPDFLib.SealTSType eSealTSType)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertSeal2", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertSeal2(lPageNO, lX, lY, eSealTSType);
        }
        
        /// <summary>
        /// One-argument overload: adds SealTSType.SEAL_TS_NONE.
        /// </summary>
        public virtual void SealKeyWord(string lpszKeyWord)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SealKeyWord", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SealKeyWord(lpszKeyWord, SealTSType.SEAL_TS_NONE);
        }
        
        /// <summary>
        /// Two-argument overload: forwards the caller's SealTSType.
        /// </summary>
        public virtual void SealKeyWord(string lpszKeyWord, WebPDFLib.SealTSType eSealTSType)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SealKeyWord", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SealKeyWord(lpszKeyWord, eSealTSType);
        }
        
        /// <summary>
        /// Passes the bool flag straight through.
        /// </summary>
        public virtual void LockSeal(bool bLock)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("LockSeal", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LockSeal(bLock);
        }
        
        /// <summary>
        /// Returns the control's int page count unchanged.
        /// </summary>
        public virtual int GetPageCount()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetPageCount", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageCount();
        }
        
        /// <summary>
        /// Forwards two strings in order.
        /// </summary>
        public virtual void InsertSealInfo(string lpszFile, string lpszSealInfo)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("InsertSealInfo", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertSealInfo(lpszFile, lpszSealInfo);
        }
        
        /// <summary>
        /// Returns a PDFBookmarks object from the control. EndBookmark accepts that same type.
        /// </summary>
        public virtual WebPDFLib.PDFBookmarks BeginBookmark()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("BeginBookmark", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.BeginBookmark();
        }
        
        /// <summary>
        /// Hands a PDFBookmarks object back to the control. The wrapper does not check that it came
        /// from BeginBookmark.
        /// </summary>
        public virtual void EndBookmark(WebPDFLib.PDFBookmarks lpBookmarks)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("EndBookmark", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndBookmark(lpBookmarks);
        }
        
        /// <summary>
        /// One-argument overload: passes false for bExactMatch.
        /// </summary>
        public virtual void GotoBookmark(string lpszTitle)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GotoBookmark", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GotoBookmark(lpszTitle, false);
        }
        
        /// <summary>
        /// Two-argument overload: forwards the caller's match flag.
        /// </summary>
        public virtual void GotoBookmark(string lpszTitle, bool bExactMatch)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GotoBookmark", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GotoBookmark(lpszTitle, bExactMatch);
        }
        
        /// <summary>
        /// One-argument overload: adds SealTSType.SEAL_TS_NONE and returns the control's
        /// BatchSealInfo.
        /// </summary>
        public virtual WebPDFLib.BatchSealInfo BeginBatchSeal(string lpszFile)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("BeginBatchSeal", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.BeginBatchSeal(lpszFile, SealTSType.SEAL_TS_NONE);
        }
        
        /// <summary>
        /// Two-argument overload: forwards the SealTSType and returns the control's BatchSealInfo.
        /// BatchSeal and EndBatchSeal accept objects of that type.
        /// </summary>
        public virtual WebPDFLib.BatchSealInfo BeginBatchSeal(string lpszFile, WebPDFLib.SealTSType eSealTSType)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("BeginBatchSeal", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.BeginBatchSeal(lpszFile, eSealTSType);
        }
        
        /// <summary>
        /// Forwards a file and a BatchSealInfo, for example one from BeginBatchSeal. Nothing is
        /// returned, unlike BatchSeal2 and BatchSeal3.
        /// </summary>
        public virtual void BatchSeal(string lpszFile, WebPDFLib.BatchSealInfo lpSealInfo)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("BatchSeal", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BatchSeal(lpszFile, lpSealInfo);
        }

        /// <summary>
        /// AxHost override that subscribes to the control's events. It uses this.ocx as the event
        /// source, so it depends on AttachInterfaces having set that field first.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster receives this wrapper, which gives it access to the internal
                // Raise methods.
                this.eventMulticaster = new AxWebPDFCtrlEventMulticaster(this);
                // ConnectionPointCookie finds the connection point for _IWebPDFCtrlEvents on the
                // control and advises the sink. A failure throws into the catch below.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(WebPDFLib._IWebPDFCtrlEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost override that ends the event connection made in CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Disconnect releases the advise on the connection point. If cookie is null
                // because CreateSink failed, the resulting exception is swallowed below.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost override that obtains the typed interface once the control exists.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying object. The cast throws if it does not implement
                // IWebPDFCtrl, and then ocx keeps its previous value.
                this.ocx = ((IWebPDFCtrl)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Invokes OnSaveNetFileError subscribers with the given sender and event object. With no
        /// subscribers the field is null and the call does nothing.
        /// </summary>
        internal void RaiseOnOnSaveNetFileError(object sender, _IWebPDFCtrlEvents_OnSaveNetFileErrorEvent e)
        {
            if ((this.OnOnSaveNetFileErrorEvent != null))
            {
                this.OnOnSaveNetFileErrorEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null-checked dispatch for OnNetFileSaved subscribers.
        /// </summary>
        internal void RaiseOnOnNetFileSaved(object sender, _IWebPDFCtrlEvents_OnNetFileSavedEvent e)
        {
            if ((this.OnOnNetFileSavedEvent != null))
            {
                this.OnOnNetFileSavedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null-checked dispatch for OnFileOpened subscribers.
        /// </summary>
        internal void RaiseOnOnFileOpened(object sender, _IWebPDFCtrlEvents_OnFileOpenedEvent e)
        {
            if ((this.OnOnFileOpenedEvent != null))
            {
                this.OnOnFileOpenedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null-checked dispatch for OnInsertResult subscribers.
        /// </summary>
        internal void RaiseOnOnInsertResult(object sender, _IWebPDFCtrlEvents_OnInsertResultEvent e)
        {
            if ((this.OnOnInsertResultEvent != null))
            {
                this.OnOnInsertResultEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null-checked dispatch for OnSealDeleted subscribers.
        /// </summary>
        internal void RaiseOnOnSealDeleted(object sender, _IWebPDFCtrlEvents_OnSealDeletedEvent e)
        {
            if ((this.OnOnSealDeletedEvent != null))
            {
                this.OnOnSealDeletedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null-checked dispatch for OnHandSignCompleted subscribers. An exception thrown by a
        /// handler propagates to this method's caller, since nothing here catches it.
        /// </summary>
        internal void RaiseOnOnHandSignCompleted(object sender, _IWebPDFCtrlEvents_OnHandSignCompletedEvent e)
        {
            if ((this.OnOnHandSignCompletedEvent != null))
            {
                this.OnOnHandSignCompletedEvent(sender, e);
            }
        }
    }
}
