/*
 * Declares the COM event interface that a native control raises through, plus one .NET delegate
 * per event and a set of toolbar button bit flags. The interface is matched to the COM side by its
 * GUID, and each event is picked by its dispatch ID, so handlers receive the same parameters the
 * control sends. Each delegate mirrors one interface method's parameters. The enum values are
 * single bits meant to be combined into one mask.
 */
namespace WebPDFLib
{
    /// <summary>
    /// With ComImport, the runtime binds this interface to an existing COM type by the GUID below,
    /// so the GUID must stay identical to the one the control uses.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("2165B944-5455-43D9-BB54-006552CCFD4D")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IWebPDFCtrlEvents
    {
        /// <summary>
        /// The methods have no managed body; PreserveSig keeps each signature as declared, and BStr
        /// strings arrive as COM BSTRs converted to .NET strings.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSaveNetFileError([System.Runtime.InteropServices.In()] int lErr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszErrMsg);
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnNetFileSaved([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszResp);
        /// <summary>
        /// In COM interface methods, bool is marshaled by default as a VARIANT_BOOL, so any nonzero
        /// value reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFileOpened([System.Runtime.InteropServices.In()] bool bSuccess);
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnInsertResult([System.Runtime.InteropServices.In()] int lErr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszErrMsg);
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSealDeleted([System.Runtime.InteropServices.In()] bool bSuccess);
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnHandSignCompleted([System.Runtime.InteropServices.In()] bool bSuccess);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM exports; each one's parameter list must
    /// match its interface method so arguments pass through unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IWebPDFCtrlEvents_OnFileOpenedEventHandler([System.Runtime.InteropServices.In()] bool bSuccess);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IWebPDFCtrlEvents_OnHandSignCompletedEventHandler([System.Runtime.InteropServices.In()] bool bSuccess);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IWebPDFCtrlEvents_OnSealDeletedEventHandler([System.Runtime.InteropServices.In()] bool bSuccess);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IWebPDFCtrlEvents_OnSaveNetFileErrorEventHandler([System.Runtime.InteropServices.In()] int lErr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszErrMsg);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IWebPDFCtrlEvents_OnNetFileSavedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszResp);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IWebPDFCtrlEvents_OnInsertResultEventHandler([System.Runtime.InteropServices.In()] int lErr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszErrMsg);

    /// <summary>
    /// ButtonType
    /// </summary>
    public enum enumToolbarButtonType
    {
        /// <summary>
        /// Each value is a distinct single bit, so buttons can be OR-combined into one mask; for
        /// example BTN_SEAL | BTN_TEXT is 0x01 | 0x08 = 0x09.
        /// </summary>
        BTN_SEAL = 0x01,

        BTN_VERIFY = 0x02,

        BTN_SET = 0x04,

        BTN_TEXT = 0x08,

        BTN_PAGESEAL = 0x10,

        BTN_HANDSIGN = 0x20,

        BTN_SPLIT = 0x40,

        BTN_COMMENT = 0x80,

        BTN_GAPSEAL = 0x100,

        /// <summary>
        /// This is the highest bit, so a mask with all ten buttons is 0x3FF.
        /// </summary>
        BTN_KEYWORD = 0x200
    }
}
