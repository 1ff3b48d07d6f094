/*
 * Declares the managed view of a dual COM interface for a PDF control, so .NET code can call the
 * control through a runtime-generated wrapper instead of hand-written interop. Each member is
 * bound two ways: by its dispatch ID for late-bound callers, and by its declaration position for
 * vtable calls. The runtime copies strings to and from BSTRs and turns a failing HRESULT into an
 * exception. The surface mixes write-only settings, file open/save/close calls, seal and hand-sign
 * calls, and page and text queries, and some calls return COM objects that later calls take back
 * as arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WebPDFLib
{
	/// <summary>
	/// ComImport means no implementation exists here; the runtime binds to the registered
	/// component, and a cast from the COM object to this interface works only if the component
	/// answers QueryInterface for this exact Guid. The flags mark it as dual, so both vtable and
	/// IDispatch calls reach it, and as non-extensible, so late binding cannot add members at run
	/// time.
	/// </summary>
	[ComImport]
	[Guid("C1688838-AE9D-455E-8AA9-293D336A4B67")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface IWebPDFCtrl
	{
		/// <summary>
		/// With no InterfaceType attribute, a ComImport interface is treated as dual, and
		/// early-bound .NET calls go through vtable slots taken in declaration order. Reordering or
		/// inserting members, including these property setters, shifts every later slot and sends
		/// calls to the wrong native function. Only a setter is declared, so this value cannot be
		/// read back through this interface.
		/// </summary>
		[DispId(1)]
		uint AsynMode
		{
			// InternalCall with no body is the ComImport pattern: the runtime routes the call to
			// the COM object, and a failing HRESULT surfaces as a COMException because PreserveSig
			// is not set.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(2)]
		string FormFileParam
		{
			// The managed string is copied into a freshly allocated BSTR for the call, and a null
			// string passes as a null BSTR.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(3)]
		string ServerFileName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(4)]
		string LocalFileName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(5)]
		int ExceptionMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(6)]
		int OpenFlags
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The version comes back as a raw unsigned integer, with no conversion on the managed
		/// side.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		uint GetVersion();

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenLocalFile([In] [MarshalAs(UnmanagedType.BStr)] string lpszFile);

		/// <summary>
		/// bShowPrg defaults to true, but C# bakes default values into each caller's call site, so
		/// changing a default here has no effect on already compiled callers until they are
		/// rebuilt. By default a bool crosses COM interop as a VARIANT_BOOL.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenNetFile([In] [MarshalAs(UnmanagedType.BStr)] string lpszURL, [In] bool bShowPrg = true);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveLocalFile([In] [MarshalAs(UnmanagedType.BStr)] string lpszFile);

		/// <summary>
		/// The returned BSTR is copied into a managed string and then freed by the marshaler, so
		/// the caller owns only the managed copy.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SaveNetFile([In] [MarshalAs(UnmanagedType.BStr)] string lpszURL, [In] bool bShowPrg = true);

		/// <summary>
		/// A failing call raises a COMException whose HResult comes from the native return code;
		/// this getter is a separate call and does not suppress that exception.
		/// </summary>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		uint GetErrCode();

		/// <summary>
		/// The message is returned as a BSTR and converted, so the caller gets a plain string and
		/// no native memory to release.
		/// </summary>
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetErrMsg();

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CloseFile();

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Open();

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close();

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenLocalFile2([In] [MarshalAs(UnmanagedType.BStr)] string lpszFile);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CloseFile2();

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetOpenZoomType([In] int lVal);

		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetSealCount();

		/// <summary>
		/// Enum arguments pass as their underlying integer value, and eSealTSType defaults to
		/// SEAL_TS_NONE. InsertSeal_2 takes the same first five arguments but adds a unit type
		/// before the timestamp type, so a positional call written for one overload-like variant
		/// will not compile or will mean something else in the other.
		/// </summary>
		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertSeal([In] int lPageNO, [In] int lX, [In] int lY, [In] [MarshalAs(UnmanagedType.BStr)] string lpszSealSN, [In] [MarshalAs(UnmanagedType.BStr)] string lpszPwd, [In] SealTSType eSealTSType = SealTSType.SEAL_TS_NONE);

		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool VerifyAllSeal();

		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertSeal2([In] int lPageNO, [In] int lX, [In] int lY, [In] SealTSType eSealTSType = SealTSType.SEAL_TS_NONE);

		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SealKeyWord([In] [MarshalAs(UnmanagedType.BStr)] string lpszKeyWord, [In] SealTSType eSealTSType = SealTSType.SEAL_TS_NONE);

		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LockSeal([In] bool bLock);

		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetPageCount();

		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertSealInfo([In] [MarshalAs(UnmanagedType.BStr)] string lpszFile, [In] [MarshalAs(UnmanagedType.BStr)] string lpszSealInfo);

		/// <summary>
		/// The returned interface pointer is wrapped in a runtime callable wrapper, and the wrapper
		/// holds a COM reference until it is collected or released explicitly.
		/// </summary>
		[DispId(39)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PDFBookmarks BeginBookmark();

		/// <summary>
		/// Takes the same PDFBookmarks type that BeginBookmark returns, so the natural call shape
		/// is to pass back the object obtained from it.
		/// </summary>
		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EndBookmark([In] [MarshalAs(UnmanagedType.Interface)] PDFBookmarks lpBookmarks);

		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GotoBookmark([In] [MarshalAs(UnmanagedType.BStr)] string lpszTitle, [In] bool bExactMatch = false);

		/// <summary>
		/// Starts the first batch-seal family: BeginBatchSeal returns a BatchSealInfo wrapper, and
		/// BatchSeal and EndBatchSeal each accept one.
		/// </summary>
		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BatchSealInfo BeginBatchSeal([In] [MarshalAs(UnmanagedType.BStr)] string lpszFile, [In] SealTSType eSealTSType = SealTSType.SEAL_TS_NONE);

		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BatchSeal([In] [MarshalAs(UnmanagedType.BStr)] string lpszFile, [In] [MarshalAs(UnmanagedType.Interface)] BatchSealInfo lpSealInfo);

		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EndBatchSeal([In] [MarshalAs(UnmanagedType.Interface)] BatchSealInfo lpSealInfo);

		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSealInfo([In] int iIndex);

		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowToolbar([In] bool bShow);

		[DispId(47)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSealPicB64();

		[DispId(48)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertSealInfo2([In] [MarshalAs(UnmanagedType.BStr)] string lpszSealInfo);

		[DispId(49)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetAllSealPicB64();

		[DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Print();

		/// <summary>
		/// lFileSize is a 32-bit signed int, so sizes above 2,147,483,647 cannot be expressed
		/// through this parameter.
		/// </summary>
		[DispId(51)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string BatchSeal2([In] [MarshalAs(UnmanagedType.BStr)] string lpszFileName, [In] int lFileSize, [In] [MarshalAs(UnmanagedType.BStr)] string lpszFileMDB64, [In] [MarshalAs(UnmanagedType.Interface)] BatchSealInfo lpSealInfo);

		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenLocalFile3([In] [MarshalAs(UnmanagedType.BStr)] string lpszFile, [In] SealTSType eSealTSType = SealTSType.SEAL_TS_NONE);

		/// <summary>
		/// BeginBatchSeal3 takes no file or timestamp argument, unlike BeginBatchSeal. BatchSeal3
		/// and EndBatchSeal3 take the BatchSealInfo it returns.
		/// </summary>
		[DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BatchSealInfo BeginBatchSeal3();

		[DispId(54)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string BatchSeal3([In] [MarshalAs(UnmanagedType.BStr)] string lpszFileName, [In] int lFileSize, [In] [MarshalAs(UnmanagedType.BStr)] string lpszFileMDB64, [In] [MarshalAs(UnmanagedType.Interface)] BatchSealInfo lpSealInfo);

		[DispId(55)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EndBatchSeal3([In] [MarshalAs(UnmanagedType.Interface)] BatchSealInfo lpSealInfo);

		[DispId(60)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisableSealFunc([In] bool bDisableSealFunc);

		/// <summary>
		/// The _Pack members share a leading pair of arguments, lpszSource and bLocal, ahead of
		/// their own parameters.
		/// </summary>
		[DispId(151)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MessageBox_Pack([In] [MarshalAs(UnmanagedType.BStr)] string lpszSource, [In] bool bLocal, [In] [MarshalAs(UnmanagedType.BStr)] string lpszText, [In] int lType);

		[DispId(152)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool VerifyAllSeal_Pack([In] [MarshalAs(UnmanagedType.BStr)] string lpszSource, [In] bool bLocal);

		[DispId(153)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetSealCount_Pack([In] [MarshalAs(UnmanagedType.BStr)] string lpszSource, [In] bool bLocal);

		[DispId(154)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertSeal_Pack([In] [MarshalAs(UnmanagedType.BStr)] string lpszSource, [In] bool bLocal, [In] int lPageNO, [In] int lX, [In] int lY);

		[DispId(155)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResizeWin([In] int lWidth, [In] int lHeight);

		/// <summary>
		/// ComAliasName records the type-library alias for the enum. At run time the value still
		/// passes as its integer, and bVisible defaults to false.
		/// </summary>
		[DispId(160)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetToolbarButtonVisible([In] [ComAliasName("WebPDFLib.ToolbarButtonType")] ToolbarButtonType enumTBtnType, [In] bool bVisible = false);

		[DispId(161)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTextSignContent([In] int lIndex);

		[DispId(162)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RotatePage([In] int lAngle);

		[DispId(163)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SignTextByKeyword([In] [MarshalAs(UnmanagedType.BStr)] string lpszKeyWord, [In] [MarshalAs(UnmanagedType.BStr)] string lpszText, [In] int lXOffset, [In] int lYOffset, [In] int lFontType, [In] int lFontSize);

		[DispId(164)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadFile([In] [MarshalAs(UnmanagedType.BStr)] string lpszSource);

		[DispId(165)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GotoPage([In] int lPageNO);

		[DispId(252)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClickInsertSealButton();

		[DispId(253)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetCurrentPageNo();

		/// <summary>
		/// Eight trailing parameters are optional. For example, InsertWatermark(text, pages, font,
		/// 12) sends color 0, rotate 0, opacity 100, align 1, both offsets 0, and bold and
		/// underline false. Named arguments let a caller change one of these, such as lOpacity,
		/// without restating the ones before it.
		/// </summary>
		[DispId(254)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertWatermark([In] [MarshalAs(UnmanagedType.BStr)] string lpszText, [In] [MarshalAs(UnmanagedType.BStr)] string lpszPages, [In] [MarshalAs(UnmanagedType.BStr)] string lpszFontName, [In] int lFontSize, [In] int lColor = 0, [In] int lRotate = 0, [In] int lOpacity = 100, [In] int lAlign = 1, [In] int lXOffset = 0, [In] int lYOffset = 0, [In] bool bBold = false, [In] bool bUnderline = false);

		/// <summary>
		/// Returns an int rather than a bool, so callers compare against the control's integer
		/// values instead of testing truthiness.
		/// </summary>
		[DispId(255)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsReaderOpened();

		[DispId(256)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetPluginMode([In] bool lPluginMode);

		/// <summary>
		/// Both enum parameters are optional and ordered unit first, then timestamp. To pass only a
		/// timestamp type, the caller must use a named argument or also supply
		/// SEAL_PAGE_UNIT_PIXEL.
		/// </summary>
		[DispId(265)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertSeal_2([In] int lPageNO, [In] int lX, [In] int lY, [In] [MarshalAs(UnmanagedType.BStr)] string lpszSealSN, [In] [MarshalAs(UnmanagedType.BStr)] string lpszPwd, [In] SealPageUnitType eUnitType = SealPageUnitType.SEAL_PAGE_UNIT_PIXEL, [In] SealTSType eSealTSType = SealTSType.SEAL_TS_NONE);

		[DispId(266)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertSeal2_2([In] int lPageNO, [In] int lX, [In] int lY, [In] SealPageUnitType eUnitType = SealPageUnitType.SEAL_PAGE_UNIT_PIXEL, [In] SealTSType eSealTSType = SealTSType.SEAL_TS_NONE);

		[DispId(267)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetStampPicB64_2();

		[DispId(268)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSealPicB64_2([In] int iIndex);

		[DispId(269)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertSeal_Pack_2([In] [MarshalAs(UnmanagedType.BStr)] string lpszSource, [In] bool bLocal, [In] int lPageNO, [In] int lX, [In] int lY, [In] SealPageUnitType eUnitType = SealPageUnitType.SEAL_PAGE_UNIT_PIXEL);

		[DispId(270)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoginDevice([In] [MarshalAs(UnmanagedType.BStr)] string lpszSealSN, [In] [MarshalAs(UnmanagedType.BStr)] string lpszPwd);

		[DispId(272)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetJavaInvokeFlag([In] bool bJFlag);

		[DispId(273)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertHandSign([In] int lHandSignOption = 0);

		[DispId(274)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();

		[DispId(275)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CleanCachePwd();

		/// <summary>
		/// The page-range bounds both default to 0, so a call with only source and coordinates
		/// sends 0 and 0 for the range.
		/// </summary>
		[DispId(276)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertPageSeal_Pack([In] [MarshalAs(UnmanagedType.BStr)] string lpszSource, [In] int lX, [In] int lY, [In] SealPageUnitType eUnitType = SealPageUnitType.SEAL_PAGE_UNIT_PIXEL, [In] int lPageRangeBegin = 0, [In] int lPageRangeEnd = 0);

		[DispId(277)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetHandSignRecord();

		/// <summary>
		/// Differs from OpenNetFile in its second parameter: a timestamp type instead of a progress
		/// flag.
		/// </summary>
		[DispId(278)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenNetFile3([In] [MarshalAs(UnmanagedType.BStr)] string lpszURL, [In] SealTSType eSealTSType = SealTSType.SEAL_TS_NONE);

		/// <summary>
		/// lPageNO is the last parameter and defaults to 0, whereas InsertHandSignByPos2 takes a
		/// start and end before the coordinates.
		/// </summary>
		[DispId(279)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertHandSignByPos([In] int lX, [In] int lY, [In] int lPageNO = 0);

		[DispId(280)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void HandSignKeyword([In] [MarshalAs(UnmanagedType.BStr)] string lpszKeyWord);

		[DispId(281)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SignTextByKeyword2([In] [MarshalAs(UnmanagedType.BStr)] string lpszKeyWord, [In] [MarshalAs(UnmanagedType.BStr)] string lpszText, [In] int lXOffset, [In] int lYOffset, [In] int lFontType, [In] int lFontSize);

		[DispId(282)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SelectStamp();

		[DispId(283)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsSM2Cert();

		[DispId(284)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SealHash_NoOrder([In] [MarshalAs(UnmanagedType.BStr)] string lpszIn);

		[DispId(285)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FindText([In] [MarshalAs(UnmanagedType.BStr)] string lpszText, [In] bool bMatchCase);

		[DispId(286)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FindPrev();

		[DispId(287)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FindNext();

		/// <summary>
		/// cloudEnable is an int, not a bool, and both string arguments are marshaled as BSTRs.
		/// </summary>
		[DispId(288)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetCloudApp([In] int cloudEnable, [In] [MarshalAs(UnmanagedType.BStr)] string appId, [In] [MarshalAs(UnmanagedType.BStr)] string appKey);

		[DispId(289)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void HandSignKeywordByOpt([In] [MarshalAs(UnmanagedType.BStr)] string lpszKeyWord, [In] int lHandSignOption = 0);

		[DispId(290)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CollectHandSign();

		[DispId(291)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InitHandSign([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

		[DispId(292)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void HandSignKeywordInCache([In] [MarshalAs(UnmanagedType.BStr)] string lpszKeyWord);

		[DispId(293)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SealKeyWord2([In] [MarshalAs(UnmanagedType.BStr)] string lpszKeyWord, [In] int lX, [In] int lY, [In] SealTSType eSealTSType = SealTSType.SEAL_TS_NONE);

		[DispId(294)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertSealInfo3([In] [MarshalAs(UnmanagedType.BStr)] string lpszSealInfo, [In] int lX, [In] int lY);

		[DispId(295)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int VerifyUserPin([In] [MarshalAs(UnmanagedType.BStr)] string lpszUserCode, [In] [MarshalAs(UnmanagedType.BStr)] string lpszPassWord);

		[DispId(296)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ListSealByBusinessCode([In] [MarshalAs(UnmanagedType.BStr)] string lpszUserCode);

		/// <summary>
		/// The argument is marshaled as an IDispatch pointer, so a managed object passed here
		/// reaches the control through a COM callable wrapper and is called late-bound by dispatch
		/// ID. The object must therefore be visible to COM for its members to be reachable.
		/// </summary>
		[DispId(297)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetCallback([In] [MarshalAs(UnmanagedType.IDispatch)] object lpCB);

		[DispId(298)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertHandSignByPos2([In] int lStart, [In] int lEnd, [In] int lX, [In] int lY);

		/// <summary>
		/// The JSON text is passed through as one BSTR. No parsing or validation happens on the
		/// managed side.
		/// </summary>
		[DispId(299)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetConfig([In] [MarshalAs(UnmanagedType.BStr)] string jsonText);

		/// <summary>
		/// The width and its companion height query each take one page number and return an int.
		/// </summary>
		[DispId(300)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetPageWidth([In] int page);

		[DispId(301)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetPageHeight([In] int page);

		[DispId(302)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void HandSignPosInCache([In] int lStart, [In] int lEnd, [In] int lX, [In] int lY);

		/// <summary>
		/// bUseSize is declared as an int, not a bool, so callers pass an integer value for it.
		/// </summary>
		[DispId(303)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PreSetReaderPos([In] int x, [In] int y, [In] int w, [In] int h, [In] int bUseSize);

		/// <summary>
		/// The process id comes back as an unsigned 32-bit value, matching the native type.
		/// </summary>
		[DispId(304)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		uint GetReaderPid();

		[DispId(305)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetKeyWordPageNo([In] [MarshalAs(UnmanagedType.BStr)] string lpszKeyWord);

		[DispId(306)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetPageContent([In] int lPageNO);

		/// <summary>
		/// The vtable order must match the component's own layout. Any member inserted above this
		/// one moves the slots of everything after it.
		/// </summary>
		[DispId(307)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableHideSeal([In] bool bEnabled);
	}
}
