/*
 * Declares .NET interop types for a COM PDF component: a bookmark class whose members run in the
 * COM object rather than in managed code, interfaces tied to their classes so that `new` on the
 * interface creates the COM object, and enums used as argument values.
 */
namespace WebPDFLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("DD5D27F5-44FF-4D99-8D6F-6AB75B81F53C")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PDFBookmarksClass : IPDFBookmarks, PDFBookmarks
    {
        /// <summary>
        /// Extern with InternalCall has no managed body, so the runtime routes each call to the COM
        /// object by DispId; strings cross as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.BStr)] string lpszTitle, [In, MarshalAs(UnmanagedType.BStr)] string lpszParent, [In] int lPageNO);        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.BStr)] string lpszTitle);        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int GetErrCode();        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrMsg();
    }

    [ComImport]
    [Guid("DB782430-E2B9-4243-9BE8-03052910340D")]
    [CoClass(typeof(PDFBookmarksClass))]
    public interface PDFBookmarks : IPDFBookmarks
    {
    }

    public interface BatchSealInfo
    {
    }

    [ComImport]
    [Guid("C1688838-AE9D-455E-8AA9-293D336A4B67")]
    [CoClass(typeof(WebPDFCtrlClass))]
    public interface WebPDFCtrl : IWebPDFCtrl, _IWebPDFCtrlEvents_Event
    {
    }

    [Guid("CABDA763-FE1C-44EE-AE53-63A7D6DDB89C")]
    public enum SealTSType
    {
        /// <summary>
        /// Members take implicit values 0 and 1.
        /// </summary>
        SEAL_TS_NORMAL,
        SEAL_TS_NONE
    }

    [Guid("019A3367-8E99-4E7B-911F-AAB4910EFE34")]
    public enum SealPageUnitType
    {
        SEAL_PAGE_UNIT_PIXEL,
        SEAL_PAGE_UNIT_PERCENT
    }

    /// <summary>
    /// Each value is a distinct bit, so buttons combine with OR, e.g. BTN_SEAL | BTN_TEXT = 9.
    /// </summary>
    [Guid("0FBE7C3B-716C-4176-BBB0-63102C32D3D6")]
    public enum ToolbarButtonType
    {
        BTN_SEAL = 1,
        BTN_VERIFY = 2,
        BTN_SET = 4,
        BTN_TEXT = 8,
        BTN_PAGESEAL = 0x10,
        BTN_HANDSIGN = 0x20,
        BTN_SPLIT = 0x40,
        BTN_COMMENT = 0x80,
        BTN_GAPSEAL = 0x100,
        BTN_KEYWORD = 0x200
    }
}
