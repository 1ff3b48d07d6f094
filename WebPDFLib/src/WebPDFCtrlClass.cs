/*
 * Declares the managed face of a COM control, so .NET code can create it, set its write-only
 * properties, call its methods and subscribe to its events. Every member is extern, and the
 * runtime supplies the body. Each call is sent to the registered native object, with arguments
 * converted as the attributes say: strings become BSTRs and interfaces become COM pointers.
 * PDFBookmarks and BatchSealInfo objects returned by some methods are the types other methods take
 * as parameters. Notifications come back through the events, which are tied to the
 * _IWebPDFCtrlEvents source interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace WebPDFLib
{
    /// <summary>
    /// Calling new on this class treats the Guid as a CLSID and activates the registered COM
    /// server, and it throws COMException if none is registered. ClassInterface None means no class
    /// interface is generated, so calls go through the implemented interfaces. The
    /// ComSourceInterfaces string names the event interface and ends with the double null that the
    /// attribute's list format expects.
    /// </summary>
    [ComImport]
    [Guid("6EE0E832-A96C-480C-AE0A-EB35A9BB9652")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("WebPDFLib._IWebPDFCtrlEvents\0\0")]
    public class WebPDFCtrlClass : IWebPDFCtrl, WebPDFCtrl, _IWebPDFCtrlEvents_Event
    {
        /// <summary>
        /// Only a setter is declared, so managed code cannot read the value back. The DispId must
        /// stay 1, because late-bound callers find the property by that number, not by its name.
        /// </summary>
        [DispId(1)]
        public virtual extern uint AsynMode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        /// <summary>
        /// For each string setter, the runtime builds a BSTR from the managed string for the call
        /// and frees it afterward. A null string arrives on the native side as a null BSTR, not an
        /// empty one.
        /// </summary>
        [DispId(2)]
        public virtual extern string FormFileParam
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        /// <summary>
        /// This class has no fields of its own. Whatever these setters change is held only by the
        /// native object and lasts only as long as that object does.
        /// </summary>
        [DispId(3)]
        public virtual extern string ServerFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        [DispId(4)]
        public virtual extern string LocalFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        /// <summary>
        /// ExceptionMode and OpenFlags are signed int while AsynMode is uint. A negative C# value
        /// such as -1 is passed bit for bit as a signed 32-bit value.
        /// </summary>
        [DispId(5)]
        public virtual extern int ExceptionMode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        [DispId(6)]
        public virtual extern int OpenFlags
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        /// <summary>
        /// When the first handler is added, the runtime connects to the control's connection point
        /// for _IWebPDFCtrlEvents, and removing handlers disconnects it. Handler signatures are
        /// fixed by the delegate types, so a handler with a mismatched signature does not compile.
        /// </summary>
        public virtual extern event _IWebPDFCtrlEvents_OnSaveNetFileErrorEventHandler OnSaveNetFileError;

        public virtual extern event _IWebPDFCtrlEvents_OnNetFileSavedEventHandler OnNetFileSaved;

        public virtual extern event _IWebPDFCtrlEvents_OnFileOpenedEventHandler OnFileOpened;

        public virtual extern event _IWebPDFCtrlEvents_OnInsertResultEventHandler OnInsertResult;

        public virtual extern event _IWebPDFCtrlEvents_OnSealDeletedEventHandler OnSealDeleted;

        public virtual extern event _IWebPDFCtrlEvents_OnHandSignCompletedEventHandler OnHandSignCompleted;

        /// <summary>
        /// This method has no PreserveSig, so a failing HRESULT from the native call surfaces as an
        /// exception, and the value returned is the COM retval. The same holds for every method
        /// below.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern uint GetVersion();

        /// <summary>
        /// OpenLocalFile, OpenLocalFile2 and OpenLocalFile3 differ in their shown signatures only
        /// by OpenLocalFile3's extra SealTSType argument, which defaults to SEAL_TS_NONE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern void OpenLocalFile([MarshalAs(UnmanagedType.BStr), In] string lpszFile);

        /// <summary>
        /// Writing OpenNetFile(url) in C# passes bShowPrg as true, because the compiler fills in
        /// the DefaultParameterValue. The bool is marshaled as a COM VARIANT_BOOL, where true is -1
        /// and false is 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        public virtual extern void OpenNetFile([MarshalAs(UnmanagedType.BStr), In] string lpszURL, [In, Optional, DefaultParameterValue(true)] bool bShowPrg);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveLocalFile([MarshalAs(UnmanagedType.BStr), In] string lpszFile);

        /// <summary>
        /// The returned BSTR is turned into a managed string and then freed by the runtime, and a
        /// null BSTR comes back as null. Like OpenNetFile, bShowPrg defaults to true when it is
        /// left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(15)]
        public virtual extern string SaveNetFile([MarshalAs(UnmanagedType.BStr), In] string lpszURL, [In, Optional, DefaultParameterValue(true)] bool bShowPrg);

        /// <summary>
        /// GetErrCode and GetErrMsg take no arguments, so what they report comes entirely from
        /// state inside the native object.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern uint GetErrCode();

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetErrMsg();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(18)]
        public virtual extern void CloseFile();

        /// <summary>
        /// Open and Close take no arguments and return nothing, so any outcome they have shows up
        /// only through later calls or exceptions.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Open();

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Close();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        public virtual extern void OpenLocalFile2([MarshalAs(UnmanagedType.BStr), In] string lpszFile);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseFile2();

        /// <summary>
        /// The lVal value is passed through unchanged as a signed 32-bit integer. No range is
        /// applied on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(23)]
        public virtual extern void SetOpenZoomType([In] int lVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(31)]
        public virtual extern int GetSealCount();

        /// <summary>
        /// The serial and password strings are each copied into a BSTR for the call. For example,
        /// InsertSeal(1, 100, 200, sn, pwd) is the same call as passing SealTSType.SEAL_TS_NONE as
        /// the last argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(32)]
        public virtual extern void InsertSeal([In] int lPageNO, [In] int lX, [In] int lY, [MarshalAs(UnmanagedType.BStr), In] string lpszSealSN, [MarshalAs(UnmanagedType.BStr), In] string lpszPwd, [In, Optional, DefaultParameterValue(SealTSType.SEAL_TS_NONE)] SealTSType eSealTSType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(33)]
        public virtual extern bool VerifyAllSeal();

        /// <summary>
        /// This takes the same page, position and timestamp-type arguments as InsertSeal, but
        /// without the serial and password strings.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InsertSeal2([In] int lPageNO, [In] int lX, [In] int lY, [In, Optional, DefaultParameterValue(SealTSType.SEAL_TS_NONE)] SealTSType eSealTSType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(35)]
        public virtual extern void SealKeyWord([MarshalAs(UnmanagedType.BStr), In] string lpszKeyWord, [In, Optional, DefaultParameterValue(SealTSType.SEAL_TS_NONE)] SealTSType eSealTSType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(36)]
        public virtual extern void LockSeal([In] bool bLock);

        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetPageCount();

        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InsertSealInfo([MarshalAs(UnmanagedType.BStr), In] string lpszFile, [MarshalAs(UnmanagedType.BStr), In] string lpszSealInfo);

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper. Its type is the
        /// one EndBookmark accepts, so the same object can be handed back. The native object is
        /// released when the wrapper is collected or when Marshal.ReleaseComObject is called.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PDFBookmarks BeginBookmark();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(40)]
        public virtual extern void EndBookmark([MarshalAs(UnmanagedType.Interface), In] PDFBookmarks lpBookmarks);

        /// <summary>
        /// Leaving out bExactMatch passes false.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GotoBookmark([MarshalAs(UnmanagedType.BStr), In] string lpszTitle, [In, Optional, DefaultParameterValue(false)] bool bExactMatch);

        /// <summary>
        /// The BatchSealInfo returned here is the type that BatchSeal and EndBatchSeal take as
        /// their last or only argument, so one object can be passed through all three calls.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(42)]
        public virtual extern BatchSealInfo BeginBatchSeal([MarshalAs(UnmanagedType.BStr), In] string lpszFile, [In, Optional, DefaultParameterValue(SealTSType.SEAL_TS_NONE)] SealTSType eSealTSType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(43)]
        public virtual extern void BatchSeal([MarshalAs(UnmanagedType.BStr), In] string lpszFile, [MarshalAs(UnmanagedType.Interface), In] BatchSealInfo lpSealInfo);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(44)]
        public virtual extern void EndBatchSeal([MarshalAs(UnmanagedType.Interface), In] BatchSealInfo lpSealInfo);

        /// <summary>
        /// GetSealInfo takes a plain int index. Nothing in this declaration limits its range, and
        /// the returned BSTR becomes a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(45)]
        public virtual extern string GetSealInfo([In] int iIndex);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(46)]
        public virtual extern void ShowToolbar([In] bool bShow);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSealPicB64();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(48)]
        public virtual extern void InsertSealInfo2([MarshalAs(UnmanagedType.BStr), In] string lpszSealInfo);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAllSealPicB64();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(50)]
        public virtual extern void Print();

        /// <summary>
        /// lFileSize is a signed 32-bit int, so the largest size it can carry is 2,147,483,647, and
        /// a larger length cannot be passed as is.
        /// </summary>
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string BatchSeal2([MarshalAs(UnmanagedType.BStr), In] string lpszFileName, [In] int lFileSize, [MarshalAs(UnmanagedType.BStr), In] string lpszFileMDB64, [MarshalAs(UnmanagedType.Interface), In] BatchSealInfo lpSealInfo);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(52)]
        public virtual extern void OpenLocalFile3([MarshalAs(UnmanagedType.BStr), In] string lpszFile, [In, Optional, DefaultParameterValue(SealTSType.SEAL_TS_NONE)] SealTSType eSealTSType);

        /// <summary>
        /// BeginBatchSeal3 takes no file or timestamp type, unlike BeginBatchSeal. BatchSeal3 and
        /// EndBatchSeal3 take the same parameter lists as BatchSeal2 and EndBatchSeal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(53)]
        public virtual extern BatchSealInfo BeginBatchSeal3();

        [DispId(54)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string BatchSeal3([MarshalAs(UnmanagedType.BStr), In] string lpszFileName, [In] int lFileSize, [MarshalAs(UnmanagedType.BStr), In] string lpszFileMDB64, [MarshalAs(UnmanagedType.Interface), In] BatchSealInfo lpSealInfo);

        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void EndBatchSeal3([MarshalAs(UnmanagedType.Interface), In] BatchSealInfo lpSealInfo);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(60)]
        public virtual extern void DisableSealFunc([In] bool bDisableSealFunc);

        /// <summary>
        /// Each _Pack method starts with the same lpszSource and bLocal pair before its own
        /// arguments.
        /// </summary>
        [DispId(151)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void MessageBox_Pack([MarshalAs(UnmanagedType.BStr), In] string lpszSource, [In] bool bLocal, [MarshalAs(UnmanagedType.BStr), In] string lpszText, [In] int lType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(152)]
        public virtual extern bool VerifyAllSeal_Pack([MarshalAs(UnmanagedType.BStr), In] string lpszSource, [In] bool bLocal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(153)]
        public virtual extern int GetSealCount_Pack([MarshalAs(UnmanagedType.BStr), In] string lpszSource, [In] bool bLocal);

        /// <summary>
        /// InsertSeal_Pack has no unit or timestamp argument; InsertSeal_Pack_2 adds the unit,
        /// defaulting to pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(154)]
        public virtual extern void InsertSeal_Pack([MarshalAs(UnmanagedType.BStr), In] string lpszSource, [In] bool bLocal, [In] int lPageNO, [In] int lX, [In] int lY);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(155)]
        public virtual extern void ResizeWin([In] int lWidth, [In] int lHeight);

        /// <summary>
        /// ComAliasName records the type library alias for the enum. Writing
        /// SetToolbarButtonVisible(t) passes bVisible as false, not true.
        /// </summary>
        [DispId(160)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetToolbarButtonVisible([In, ComAliasName("WebPDFLib.ToolbarButtonType")] ToolbarButtonType enumTBtnType, [In, Optional, DefaultParameterValue(false)] bool bVisible);

        [DispId(161)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTextSignContent([In] int lIndex);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(162)]
        public virtual extern void RotatePage([In] int lAngle);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(163)]
        public virtual extern void SignTextByKeyword([MarshalAs(UnmanagedType.BStr), In] string lpszKeyWord, [MarshalAs(UnmanagedType.BStr), In] string lpszText, [In] int lXOffset, [In] int lYOffset, [In] int lFontType, [In] int lFontSize);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(164)]
        public virtual extern void LoadFile([MarshalAs(UnmanagedType.BStr), In] string lpszSource);

        [DispId(165)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GotoPage([In] int lPageNO);

        [DispId(252)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ClickInsertSealButton();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(253)]
        public virtual extern int GetCurrentPageNo();

        /// <summary>
        /// With only the first four arguments, for example InsertWatermark(text, pages, font, 12),
        /// the native side receives color 0, rotate 0, opacity 100, align 1, offsets 0, and bold
        /// and underline false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(254)]
        public virtual extern void InsertWatermark([MarshalAs(UnmanagedType.BStr), In] string lpszText, [MarshalAs(UnmanagedType.BStr), In] string lpszPages, [MarshalAs(UnmanagedType.BStr), In] string lpszFontName, [In] int lFontSize, [In, Optional, DefaultParameterValue(0)] int lColor, [In, Optional, DefaultParameterValue(0)] int lRotate, [In, Optional, DefaultParameterValue(100)] int lOpacity, [In, Optional, DefaultParameterValue(1)] int lAlign, [In, Optional, DefaultParameterValue(0)] int lXOffset, [In, Optional, DefaultParameterValue(0)] int lYOffset, [In, Optional, DefaultParameterValue(false)] bool bBold, [In, Optional, DefaultParameterValue(false)] bool bUnderline);

        /// <summary>
        /// IsReaderOpened returns an int, not a bool, so callers compare it numerically rather than
        /// treat it as true or false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(255)]
        public virtual extern int IsReaderOpened();

        [DispId(256)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetPluginMode([In] bool lPluginMode);

        /// <summary>
        /// Both trailing parameters are optional. To change only eSealTSType while keeping
        /// SEAL_PAGE_UNIT_PIXEL, use a C# named argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(265)]
        public virtual extern void InsertSeal_2([In] int lPageNO, [In] int lX, [In] int lY, [MarshalAs(UnmanagedType.BStr), In] string lpszSealSN, [MarshalAs(UnmanagedType.BStr), In] string lpszPwd, [In, Optional, DefaultParameterValue(SealPageUnitType.SEAL_PAGE_UNIT_PIXEL)] SealPageUnitType eUnitType, [In, Optional, DefaultParameterValue(SealTSType.SEAL_TS_NONE)] SealTSType eSealTSType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(266)]
        public virtual extern void InsertSeal2_2([In] int lPageNO, [In] int lX, [In] int lY, [In, Optional, DefaultParameterValue(SealPageUnitType.SEAL_PAGE_UNIT_PIXEL)] SealPageUnitType eUnitType, [In, Optional, DefaultParameterValue(SealTSType.SEAL_TS_NONE)] SealTSType eSealTSType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(267)]
        public virtual extern string GetStampPicB64_2();

        [DispId(268)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetSealPicB64_2([In] int iIndex);

        [DispId(269)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InsertSeal_Pack_2([MarshalAs(UnmanagedType.BStr), In] string lpszSource, [In] bool bLocal, [In] int lPageNO, [In] int lX, [In] int lY, [In, Optional, DefaultParameterValue(SealPageUnitType.SEAL_PAGE_UNIT_PIXEL)] SealPageUnitType eUnitType);

        [DispId(270)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LoginDevice([MarshalAs(UnmanagedType.BStr), In] string lpszSealSN, [MarshalAs(UnmanagedType.BStr), In] string lpszPwd);

        [DispId(272)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetJavaInvokeFlag([In] bool bJFlag);

        /// <summary>
        /// Leaving out lHandSignOption passes 0.
        /// </summary>
        [DispId(273)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InsertHandSign([In, Optional, DefaultParameterValue(0)] int lHandSignOption);

        [DispId(274)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Delete();

        [DispId(275)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CleanCachePwd();

        /// <summary>
        /// If both range arguments are left out, lPageRangeBegin and lPageRangeEnd are both sent as
        /// 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(276)]
        public virtual extern void InsertPageSeal_Pack([MarshalAs(UnmanagedType.BStr), In] string lpszSource, [In] int lX, [In] int lY, [In, Optional, DefaultParameterValue(SealPageUnitType.SEAL_PAGE_UNIT_PIXEL)] SealPageUnitType eUnitType, [In, Optional, DefaultParameterValue(0)] int lPageRangeBegin, [In, Optional, DefaultParameterValue(0)] int lPageRangeEnd);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(277)]
        public virtual extern string GetHandSignRecord();

        [DispId(278)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OpenNetFile3([MarshalAs(UnmanagedType.BStr), In] string lpszURL, [In, Optional, DefaultParameterValue(SealTSType.SEAL_TS_NONE)] SealTSType eSealTSType);

        /// <summary>
        /// Here the page number comes last and is optional, unlike InsertSeal, where it comes
        /// first. InsertHandSignByPos(50, 80) therefore sends page 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(279)]
        public virtual extern void InsertHandSignByPos([In] int lX, [In] int lY, [In, Optional, DefaultParameterValue(0)] int lPageNO);

        [DispId(280)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void HandSignKeyword([MarshalAs(UnmanagedType.BStr), In] string lpszKeyWord);

        [DispId(281)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SignTextByKeyword2([MarshalAs(UnmanagedType.BStr), In] string lpszKeyWord, [MarshalAs(UnmanagedType.BStr), In] string lpszText, [In] int lXOffset, [In] int lYOffset, [In] int lFontType, [In] int lFontSize);

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(282)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string SelectStamp();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(283)]
        public virtual extern int IsSM2Cert();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(284)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SealHash_NoOrder([MarshalAs(UnmanagedType.BStr), In] string lpszIn);

        [DispId(285)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void FindText([MarshalAs(UnmanagedType.BStr), In] string lpszText, [In] bool bMatchCase);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(286)]
        public virtual extern void FindPrev();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(287)]
        public virtual extern void FindNext();

        /// <summary>
        /// cloudEnable is an int, not a bool, and both strings are copied into BSTRs for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(288)]
        public virtual extern void SetCloudApp([In] int cloudEnable, [MarshalAs(UnmanagedType.BStr), In] string appId, [MarshalAs(UnmanagedType.BStr), In] string appKey);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(289)]
        public virtual extern void HandSignKeywordByOpt([MarshalAs(UnmanagedType.BStr), In] string lpszKeyWord, [In, Optional, DefaultParameterValue(0)] int lHandSignOption);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(290)]
        public virtual extern string CollectHandSign();

        [DispId(291)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitHandSign([MarshalAs(UnmanagedType.BStr), In] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(292)]
        public virtual extern void HandSignKeywordInCache([MarshalAs(UnmanagedType.BStr), In] string lpszKeyWord);

        [DispId(293)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SealKeyWord2([MarshalAs(UnmanagedType.BStr), In] string lpszKeyWord, [In] int lX, [In] int lY, [In, Optional, DefaultParameterValue(SealTSType.SEAL_TS_NONE)] SealTSType eSealTSType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(294)]
        public virtual extern void InsertSealInfo3([MarshalAs(UnmanagedType.BStr), In] string lpszSealInfo, [In] int lX, [In] int lY);

        [DispId(295)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int VerifyUserPin([MarshalAs(UnmanagedType.BStr), In] string lpszUserCode, [MarshalAs(UnmanagedType.BStr), In] string lpszPassWord);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(296)]
        public virtual extern void ListSealByBusinessCode([MarshalAs(UnmanagedType.BStr), In] string lpszUserCode);

        /// <summary>
        /// The object is marshaled as IDispatch, so the native side sees only that interface and
        /// can reach its members only through dispatch names or ids. A managed object gets a COM
        /// callable wrapper for this.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(297)]
        public virtual extern void SetCallback([MarshalAs(UnmanagedType.IDispatch), In] object lpCB);

        [DispId(298)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InsertHandSignByPos2([In] int lStart, [In] int lEnd, [In] int lX, [In] int lY);

        /// <summary>
        /// The JSON text is passed through unchanged, with no parsing or checking on the managed
        /// side.
        /// </summary>
        [DispId(299)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetConfig([MarshalAs(UnmanagedType.BStr), In] string jsonText);

        /// <summary>
        /// GetPageWidth and GetPageHeight each take a single int page argument and return an int.
        /// </summary>
        [DispId(300)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetPageWidth([In] int page);

        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetPageHeight([In] int page);

        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void HandSignPosInCache([In] int lStart, [In] int lEnd, [In] int lX, [In] int lY);

        /// <summary>
        /// bUseSize is declared as int, not bool, so it is passed as a 32-bit integer rather than
        /// as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(303)]
        public virtual extern void PreSetReaderPos([In] int x, [In] int y, [In] int w, [In] int h, [In] int bUseSize);

        /// <summary>
        /// The result comes back as an unsigned 32-bit value, the same width and sign as
        /// GetVersion.
        /// </summary>
        [DispId(304)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern uint GetReaderPid();

        /// <summary>
        /// Both GetKeyWordPageNo and GetPageContent return text, which the runtime converts from a
        /// BSTR and then frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(305)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetKeyWordPageNo([MarshalAs(UnmanagedType.BStr), In] string lpszKeyWord);

        [DispId(306)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetPageContent([In] int lPageNO);

        /// <summary>
        /// bEnabled is marshaled as a VARIANT_BOOL, like every other bool in this class.
        /// </summary>
        [DispId(307)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void EnableHideSeal([In] bool bEnabled);
    }
}
