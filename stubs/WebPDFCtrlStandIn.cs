// Stand-in for the native WebPDFCtrl ActiveX control (a Windows PDF reader and e-seal engine with
// signing devices), which can't be had here. It implements IWebPDFCtrl and the connection point of
// _IWebPDFCtrlEvents, logs every call with its arguments, and renders, prints and signs nothing:
// documents are read for their pages and text, placed seals and signatures are records of their
// arguments, saved as PDF comment lines with a digest of the document's bytes.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using WebPDFLib;

namespace Stubs
{
    public class WebPDFCtrlStandIn : IWebPDFCtrl, IConnectionPointContainer, IConnectionPoint
    {
        const string Mark = "%WebPDFCtrl-record ";
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        public readonly List<string> Log = new List<string>();
        readonly Dictionary<int, _IWebPDFCtrlEvents> sinks = new Dictionary<int, _IWebPDFCtrlEvents>();
        int lastCookie;
        Document doc;
        uint errCode;
        string errMsg = "", localFileName, sealSN = "", handwriting = "";
        bool locked, sealDisabled;
        List<int> found = new List<int>();
        int foundIndex;

        class Page { public int Width, Height; public string Text; }

        class Record
        {
            public string Kind, Source = "", Keyword = "", Text = "", Options = "", Digest = "";
            public int Page, X, Y;

            public string Line()
            {
                return Mark + string.Join(" ", new[] { Kind, Page.ToString(), X.ToString(), Y.ToString(), Source, Keyword, Text, Options, Digest }.Select(f => Uri.EscapeDataString(f ?? "")));
            }

            public static Record Parse(string line)
            {
                string[] f = line.Substring(Mark.Length).Split(' ').Select(Uri.UnescapeDataString).ToArray();
                return new Record { Kind = f[0], Page = int.Parse(f[1]), X = int.Parse(f[2]), Y = int.Parse(f[3]), Source = f[4], Keyword = f[5], Text = f[6], Options = f[7], Digest = f[8] };
            }

            public string Describe()
            {
                return "kind=" + Kind + ";source=" + Source + ";page=" + Page + ";x=" + X + ";y=" + Y + ";keyword=" + Keyword + ";text=" + Text + ";options=" + Options;
            }
        }

        class Document
        {
            public byte[] Bytes;
            public string Digest;
            public List<Page> Pages = new List<Page>();
            public List<Record> Records = new List<Record>();
            public List<string[]> Bookmarks = new List<string[]>();
            public int Current = 1;

            public IEnumerable<Record> Seals { get { return Records.Where(r => r.Kind == "seal"); } }

            public static Document Read(byte[] data)
            {
                string text = Latin1.GetString(data);
                int cut = text.IndexOf("\n" + Mark, StringComparison.Ordinal);
                var d = new Document { Bytes = cut < 0 ? data : data.Take(cut).ToArray() };
                d.Digest = Hash(d.Bytes);
                string body = cut < 0 ? text : text.Substring(0, cut);
                var objects = new Dictionary<string, string>();
                foreach (Match m in Regex.Matches(body, @"(\d+)\s+\d+\s+obj\b(.*?)\bendobj", RegexOptions.Singleline))
                    objects[m.Groups[1].Value] = m.Groups[2].Value;
                string box = @"/MediaBox\s*\[\s*([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)\s*\]";
                Match inherited = Regex.Match(objects.Values.FirstOrDefault(o => Regex.IsMatch(o, @"/Type\s*/Pages\b")) ?? "", box);
                foreach (string o in objects.Values.Where(o => Regex.IsMatch(o, @"/Type\s*/Page\b")))
                {
                    Match b = Regex.Match(o, box);
                    if (!b.Success) b = inherited;
                    Func<int, double> n = i => b.Success ? double.Parse(b.Groups[i].Value, System.Globalization.CultureInfo.InvariantCulture) : 0;
                    Match c = Regex.Match(o, @"/Contents\s+(\d+)\s+\d+\s+R");
                    string stream = c.Success && objects.ContainsKey(c.Groups[1].Value) ? objects[c.Groups[1].Value] : "";
                    int s = stream.IndexOf("stream", StringComparison.Ordinal), e = stream.LastIndexOf("endstream", StringComparison.Ordinal);
                    stream = s < 0 || e < s ? "" : stream.Substring(s + 6, e - s - 6);
                    var strings = Regex.Matches(stream, @"\(((?:\\.|[^\\)])*)\)").Cast<Match>().Select(m => Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1"));
                    d.Pages.Add(new Page { Width = (int)Math.Round(n(3) - n(1)), Height = (int)Math.Round(n(4) - n(2)), Text = string.Join(" ", strings) });
                }
                if (cut >= 0)
                    d.Records.AddRange(text.Substring(cut + 1).Split('\n').Where(l => l.StartsWith(Mark, StringComparison.Ordinal)).Select(Record.Parse));
                return d;
            }

            public byte[] Save()
            {
                var lines = string.Concat(Records.Select(r => "\n" + r.Line())) + (Records.Count > 0 ? "\n" : "");
                return Bytes.Concat(Latin1.GetBytes(lines)).ToArray();
            }
        }

        class Bookmarks : PDFBookmarks
        {
            public readonly List<string[]> Items = new List<string[]>();
            int code;
            string msg = "";

            public void Add(string lpszTitle, string lpszParent, int lPageNO)
            {
                if (!string.IsNullOrEmpty(lpszParent) && !Items.Any(i => i[0] == lpszParent)) { code = 7; msg = "no bookmark '" + lpszParent + "'"; return; }
                Items.Add(new[] { lpszTitle, lpszParent, lPageNO.ToString() });
                code = 0; msg = "";
            }

            public void Delete(string lpszTitle)
            {
                if (Items.RemoveAll(i => i[0] == lpszTitle) == 0) { code = 7; msg = "no bookmark '" + lpszTitle + "'"; return; }
                code = 0; msg = "";
            }

            public int GetErrCode() { return code; }

            public string GetErrMsg() { return msg; }
        }

        class Batch : BatchSealInfo
        {
            public string Settings;
            public bool Ended;
        }

        static string Hash(byte[] data)
        {
            using (var sha = SHA256.Create()) return Convert.ToBase64String(sha.ComputeHash(data));
        }

        static string Picture(string seed)
        {
            byte[] h = Convert.FromBase64String(Hash(Encoding.UTF8.GetBytes(seed)));
            using (var bmp = new Bitmap(64, 64))
            using (var g = Graphics.FromImage(bmp))
            using (var pen = new Pen(Color.FromArgb(255, 128 + h[0] / 2, h[1] / 4, h[2] / 4), 3))
            using (var png = new MemoryStream())
            {
                g.DrawEllipse(pen, 4, 4, 56, 56);
                g.DrawLine(pen, 16 + h[3] % 16, 32, 48 - h[4] % 16, 32);
                bmp.Save(png, ImageFormat.Png);
                return Convert.ToBase64String(png.ToArray());
            }
        }

        void Call(string name, params object[] args)
        {
            Log.Add(name + "(" + string.Join(", ", args) + ")");
        }

        void Fire(Action<_IWebPDFCtrlEvents> e)
        {
            foreach (var sink in sinks.Values.ToList()) e(sink);
        }

        bool Fail(uint code, string msg)
        {
            errCode = code;
            errMsg = msg;
            return false;
        }

        bool Ok()
        {
            errCode = 0;
            errMsg = "";
            return true;
        }

        bool HasDoc() { return doc != null || Fail(1, "no document is open"); }

        bool HasPage(int page) { return page >= 1 && page <= doc.Pages.Count || Fail(2, "page " + page + " does not exist"); }

        bool Load(string source, bool local)
        {
            try
            {
                using (var web = new WebClient())
                    doc = Document.Read(web.DownloadData(local ? new Uri(Path.GetFullPath(source)) : new Uri(source)));
                found.Clear();
            }
            catch (Exception e)
            {
                Fail(5, "cannot read " + source + ": " + e.Message);
                Fire(s => s.OnFileOpened(false));
                return false;
            }
            Ok();
            Fire(s => s.OnFileOpened(true));
            return true;
        }

        static bool IsLocal(string source) { return !source.Contains("://"); }

        // Keeps a record of a placing call and fires its event; a keyword names the page, a page of 0 is the current one.
        void Place(string kind, int page, int x, int y, string source, string keyword = "", string text = "", string options = "", int lastPage = 0)
        {
            bool ok = HasDoc() && (kind != "seal" || !sealDisabled || Fail(4, "sealing is disabled"));
            if (ok && keyword != "")
            {
                page = doc.Pages.FindIndex(p => p.Text.Contains(keyword)) + 1;
                ok = page > 0 || Fail(3, "keyword '" + keyword + "' is not in the text");
            }
            if (ok && page == 0) page = doc.Current;
            ok = ok && HasPage(page) && (lastPage == 0 || HasPage(lastPage));
            if (ok)
            {
                doc.Records.Add(new Record { Kind = kind, Page = page, X = x, Y = y, Source = source, Keyword = keyword, Text = text, Options = options, Digest = doc.Digest });
                Ok();
            }
            if (kind == "hand") Fire(s => s.OnHandSignCompleted(ok));
            else Fire(s => s.OnInsertResult((int)errCode, errMsg));
        }

        void Seal(int page, int x, int y, string sn, params object[] options)
        {
            if (sn != null) sealSN = sn;
            Place("seal", page, x, y, sealSN, options: string.Join(" ", options));
        }

        Record SealAt(int iIndex)
        {
            Record r = doc == null ? null : doc.Seals.ElementAtOrDefault(iIndex);
            if (r == null) Fail(10, "no seal " + iIndex);
            return r;
        }

        bool Usable(BatchSealInfo info)
        {
            return !((Batch)info).Ended || Fail(8, "the batch has ended");
        }

        // IConnectionPointContainer and IConnectionPoint: the one connection point, for _IWebPDFCtrlEvents.
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            // An interface ID other than that of _IWebPDFCtrlEvents gives a null connection point
            // here, with no error; the COM contract for FindConnectionPoint reports
            // CONNECT_E_NOCONNECTION for an interface the container does not support.
            ppCP = riid == typeof(_IWebPDFCtrlEvents).GUID ? this : null;
        }

        /// <summary>
        /// Enumerating connection points throws NotImplementedException in this stub, which a COM
        /// caller sees as E_NOTIMPL; under the COM contract the container hands back an enumerator
        /// over its connection points, here the single one this object serves.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }

        /// <summary>
        /// Throws here, while the COM contract has GetConnectionInterface return the interface ID
        /// the point serves, which for this object would be that of _IWebPDFCtrlEvents.
        /// </summary>
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }

        /// <summary>
        /// Throws here, while the COM contract has GetConnectionPointContainer return the container
        /// that owns the point, which for this object is the object itself.
        /// </summary>
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            // A sink that does not implement _IWebPDFCtrlEvents fails here with an
            // InvalidCastException, while COM's Advise defines CONNECT_E_CANNOTCONNECT for a sink
            // lacking the outgoing interface.
            sinks[pdwCookie] = (_IWebPDFCtrlEvents)pUnkSink;
        }

        public void Unadvise(int dwCookie)
        {
            // A cookie that was never issued, or was already removed, is silently ignored here,
            // while COM's Unadvise reports CONNECT_E_NOCONNECTION for it.
            sinks.Remove(dwCookie);
        }

        /// <summary>
        /// Throws here, while the COM contract has EnumConnections list the advised sinks with
        /// their cookies, which this stub keeps only in its sinks dictionary.
        /// </summary>
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }

        // IWebPDFCtrl
        public uint AsynMode { set { Call("set_AsynMode", value); } }

        public string FormFileParam { set { Call("set_FormFileParam", value); } }

        public string ServerFileName { set { Call("set_ServerFileName", value); } }

        public string LocalFileName { set { Call("set_LocalFileName", value); localFileName = value; } }

        public int ExceptionMode { set { Call("set_ExceptionMode", value); } }

        public int OpenFlags { set { Call("set_OpenFlags", value); } }

        public uint GetVersion()
        {
            Call("GetVersion");
            Version v = typeof(WebPDFCtrlStandIn).Assembly.GetName().Version;
            return (uint)(v.Major << 16 | v.Minor);
        }

        public void OpenLocalFile(string lpszFile) { Call("OpenLocalFile", lpszFile); Load(lpszFile, true); }

        public void OpenNetFile(string lpszURL, bool bShowPrg = true) { Call("OpenNetFile", lpszURL, bShowPrg); Load(lpszURL, false); }

        public void SaveLocalFile(string lpszFile)
        {
            Call("SaveLocalFile", lpszFile);
            if (HasDoc()) File.WriteAllBytes(lpszFile, doc.Save());
        }

        public string SaveNetFile(string lpszURL, bool bShowPrg = true)
        {
            Call("SaveNetFile", lpszURL, bShowPrg);
            if (!HasDoc())
            {
                Fire(s => s.OnSaveNetFileError((int)errCode, errMsg));
                return "";
            }
            try
            {
                string reply;
                using (var web = new WebClient()) reply = Encoding.UTF8.GetString(web.UploadData(lpszURL, doc.Save()));
                Ok();
                Fire(s => s.OnNetFileSaved(reply));
                return reply;
            }
            catch (WebException e)
            {
                Fail(9, "cannot save to " + lpszURL + ": " + e.Message);
                Fire(s => s.OnSaveNetFileError((int)errCode, errMsg));
                return "";
            }
        }

        public uint GetErrCode() { Call("GetErrCode"); return errCode; }

        public string GetErrMsg() { Call("GetErrMsg"); return errMsg; }

        public void CloseFile() { Call("CloseFile"); doc = null; }

        public void Open() { Call("Open"); Load(localFileName, true); }

        public void Close() { Call("Close"); doc = null; }

        public void OpenLocalFile2(string lpszFile) { Call("OpenLocalFile2", lpszFile); Load(lpszFile, true); }

        public void CloseFile2() { Call("CloseFile2"); doc = null; }

        public void SetOpenZoomType(int lVal) { Call("SetOpenZoomType", lVal); }

        public int GetSealCount() { Call("GetSealCount"); return doc == null ? 0 : doc.Seals.Count(); }

        public void InsertSeal(int lPageNO, int lX, int lY, string lpszSealSN, string lpszPwd, SealTSType eSealTSType = SealTSType.SEAL_TS_NONE)
        {
            Call("InsertSeal", lPageNO, lX, lY, lpszSealSN, lpszPwd, eSealTSType);
            Seal(lPageNO, lX, lY, lpszSealSN, eSealTSType);
        }

        public bool VerifyAllSeal()
        {
            Call("VerifyAllSeal");
            return doc != null && doc.Seals.Any() && doc.Records.All(r => r.Digest == doc.Digest);
        }

        public void InsertSeal2(int lPageNO, int lX, int lY, SealTSType eSealTSType = SealTSType.SEAL_TS_NONE)
        {
            Call("InsertSeal2", lPageNO, lX, lY, eSealTSType);
            Seal(lPageNO, lX, lY, null, eSealTSType);
        }

        public void SealKeyWord(string lpszKeyWord, SealTSType eSealTSType = SealTSType.SEAL_TS_NONE)
        {
            Call("SealKeyWord", lpszKeyWord, eSealTSType);
            Place("seal", 0, 0, 0, sealSN, lpszKeyWord, options: eSealTSType.ToString());
        }

        public void LockSeal(bool bLock) { Call("LockSeal", bLock); locked = bLock; }

        public int GetPageCount() { Call("GetPageCount"); return doc == null ? 0 : doc.Pages.Count; }

        public void InsertSealInfo(string lpszFile, string lpszSealInfo)
        {
            Call("InsertSealInfo", lpszFile, lpszSealInfo);
            Place("seal", 0, 0, 0, lpszSealInfo, options: lpszFile);
        }

        public PDFBookmarks BeginBookmark() { Call("BeginBookmark"); return new Bookmarks(); }

        public void EndBookmark(PDFBookmarks lpBookmarks)
        {
            Call("EndBookmark", lpBookmarks);
            if (HasDoc()) doc.Bookmarks = ((Bookmarks)lpBookmarks).Items;
        }

        public void GotoBookmark(string lpszTitle, bool bExactMatch = false)
        {
            Call("GotoBookmark", lpszTitle, bExactMatch);
            if (!HasDoc()) return;
            string[] mark = doc.Bookmarks.FirstOrDefault(b => bExactMatch ? b[0] == lpszTitle : b[0].IndexOf(lpszTitle, StringComparison.OrdinalIgnoreCase) >= 0);
            if (mark == null) Fail(7, "no bookmark '" + lpszTitle + "'");
            else if (HasPage(int.Parse(mark[2]))) { doc.Current = int.Parse(mark[2]); Ok(); }
        }

        public BatchSealInfo BeginBatchSeal(string lpszFile, SealTSType eSealTSType = SealTSType.SEAL_TS_NONE)
        {
            Call("BeginBatchSeal", lpszFile, eSealTSType);
            return new Batch { Settings = lpszFile + " " + eSealTSType };
        }

        public void BatchSeal(string lpszFile, BatchSealInfo lpSealInfo)
        {
            Call("BatchSeal", lpszFile, lpSealInfo);
            if (!Usable(lpSealInfo))
            {
                Fire(s => s.OnInsertResult((int)errCode, errMsg));
                return;
            }
            Document open = doc;
            if (Load(lpszFile, true))
            {
                Place("seal", 1, 0, 0, sealSN, options: ((Batch)lpSealInfo).Settings);
                File.WriteAllBytes(lpszFile, doc.Save());
            }
            doc = open;
        }

        public void EndBatchSeal(BatchSealInfo lpSealInfo) { Call("EndBatchSeal", lpSealInfo); ((Batch)lpSealInfo).Ended = true; }

        public string GetSealInfo(int iIndex)
        {
            Call("GetSealInfo", iIndex);
            Record r = SealAt(iIndex);
            return r == null ? "" : r.Describe();
        }

        public void ShowToolbar(bool bShow) { Call("ShowToolbar", bShow); }

        public string GetSealPicB64()
        {
            Call("GetSealPicB64");
            Record r = SealAt(doc == null ? 0 : doc.Seals.Count() - 1);
            return r == null ? "" : Picture(r.Line());
        }

        public void InsertSealInfo2(string lpszSealInfo)
        {
            Call("InsertSealInfo2", lpszSealInfo);
            Place("seal", 0, 0, 0, lpszSealInfo);
        }

        public string GetAllSealPicB64()
        {
            Call("GetAllSealPicB64");
            return doc == null ? "" : string.Join(",", doc.Seals.Select(r => Picture(r.Line())));
        }

        public void Print() { Call("Print"); }

        public string BatchSeal2(string lpszFileName, int lFileSize, string lpszFileMDB64, BatchSealInfo lpSealInfo)
        {
            Call("BatchSeal2", lpszFileName, lFileSize, lpszFileMDB64, lpSealInfo);
            return BatchRecord(lpszFileName, lFileSize, lpszFileMDB64, lpSealInfo);
        }

        string BatchRecord(string lpszFileName, int lFileSize, string lpszFileMDB64, BatchSealInfo lpSealInfo)
        {
            if (!Usable(lpSealInfo)) return "";
            Ok();
            return new Record { Kind = "seal", Page = 1, Source = sealSN, Text = lpszFileName, Options = lFileSize + " " + ((Batch)lpSealInfo).Settings, Digest = lpszFileMDB64 }.Line();
        }

        public void OpenLocalFile3(string lpszFile, SealTSType eSealTSType = SealTSType.SEAL_TS_NONE) { Call("OpenLocalFile3", lpszFile, eSealTSType); Load(lpszFile, true); }

        public BatchSealInfo BeginBatchSeal3() { Call("BeginBatchSeal3"); return new Batch { Settings = "" }; }

        public string BatchSeal3(string lpszFileName, int lFileSize, string lpszFileMDB64, BatchSealInfo lpSealInfo)
        {
            Call("BatchSeal3", lpszFileName, lFileSize, lpszFileMDB64, lpSealInfo);
            return BatchRecord(lpszFileName, lFileSize, lpszFileMDB64, lpSealInfo);
        }

        public void EndBatchSeal3(BatchSealInfo lpSealInfo) { Call("EndBatchSeal3", lpSealInfo); ((Batch)lpSealInfo).Ended = true; }

        public void DisableSealFunc(bool bDisableSealFunc) { Call("DisableSealFunc", bDisableSealFunc); sealDisabled = bDisableSealFunc; }

        public void MessageBox_Pack(string lpszSource, bool bLocal, string lpszText, int lType) { Call("MessageBox_Pack", lpszSource, bLocal, lpszText, lType); Load(lpszSource, bLocal); }

        public bool VerifyAllSeal_Pack(string lpszSource, bool bLocal)
        {
            Call("VerifyAllSeal_Pack", lpszSource, bLocal);
            return Load(lpszSource, bLocal) && VerifyAllSeal();
        }

        public int GetSealCount_Pack(string lpszSource, bool bLocal)
        {
            Call("GetSealCount_Pack", lpszSource, bLocal);
            return Load(lpszSource, bLocal) ? GetSealCount() : 0;
        }

        public void InsertSeal_Pack(string lpszSource, bool bLocal, int lPageNO, int lX, int lY)
        {
            Call("InsertSeal_Pack", lpszSource, bLocal, lPageNO, lX, lY);
            if (Load(lpszSource, bLocal)) Seal(lPageNO, lX, lY, null);
        }

        public void ResizeWin(int lWidth, int lHeight) { Call("ResizeWin", lWidth, lHeight); }

        public void SetToolbarButtonVisible(ToolbarButtonType enumTBtnType, bool bVisible = false) { Call("SetToolbarButtonVisible", enumTBtnType, bVisible); }

        public string GetTextSignContent(int lIndex)
        {
            Call("GetTextSignContent", lIndex);
            Record r = doc == null ? null : doc.Records.Where(t => t.Kind == "text").ElementAtOrDefault(lIndex);
            if (r == null) Fail(10, "no text signature " + lIndex);
            return r == null ? "" : r.Text;
        }

        public void RotatePage(int lAngle)
        {
            Call("RotatePage", lAngle);
            if (!HasDoc() || (lAngle % 180 + 180) % 180 != 90) return;
            Page p = doc.Pages[doc.Current - 1];
            int w = p.Width;
            p.Width = p.Height;
            p.Height = w;
        }

        public void SignTextByKeyword(string lpszKeyWord, string lpszText, int lXOffset, int lYOffset, int lFontType, int lFontSize)
        {
            Call("SignTextByKeyword", lpszKeyWord, lpszText, lXOffset, lYOffset, lFontType, lFontSize);
            Place("text", 0, lXOffset, lYOffset, "", lpszKeyWord, lpszText, "font=" + lFontType + " size=" + lFontSize);
        }

        public void LoadFile(string lpszSource) { Call("LoadFile", lpszSource); Load(lpszSource, IsLocal(lpszSource)); }

        public void GotoPage(int lPageNO)
        {
            Call("GotoPage", lPageNO);
            if (HasDoc() && HasPage(lPageNO)) doc.Current = lPageNO;
        }

        public void ClickInsertSealButton()
        {
            Call("ClickInsertSealButton");
            if (HasDoc()) Seal(doc.Current, doc.Pages[doc.Current - 1].Width / 2, doc.Pages[doc.Current - 1].Height / 2, null);
            else Fire(s => s.OnInsertResult((int)errCode, errMsg));
        }

        public int GetCurrentPageNo() { Call("GetCurrentPageNo"); return doc == null ? 0 : doc.Current; }

        public void InsertWatermark(string lpszText, string lpszPages, string lpszFontName, int lFontSize, int lColor = 0, int lRotate = 0, int lOpacity = 100, int lAlign = 1, int lXOffset = 0, int lYOffset = 0, bool bBold = false, bool bUnderline = false)
        {
            Call("InsertWatermark", lpszText, lpszPages, lpszFontName, lFontSize, lColor, lRotate, lOpacity, lAlign, lXOffset, lYOffset, bBold, bUnderline);
            int[] pages = Regex.Matches(lpszPages ?? "", @"\d+").Cast<Match>().Select(m => int.Parse(m.Value)).DefaultIfEmpty(1).ToArray();
            Place("watermark", pages.Min(), lXOffset, lYOffset, lpszPages, "", lpszText,
                string.Join(" ", lpszFontName, lFontSize, lColor, lRotate, lOpacity, lAlign, bBold, bUnderline), pages.Max());
        }

        public int IsReaderOpened() { Call("IsReaderOpened"); return doc == null ? 0 : 1; }

        public void SetPluginMode(bool lPluginMode) { Call("SetPluginMode", lPluginMode); }

        public void InsertSeal_2(int lPageNO, int lX, int lY, string lpszSealSN, string lpszPwd, SealPageUnitType eUnitType = SealPageUnitType.SEAL_PAGE_UNIT_PIXEL, SealTSType eSealTSType = SealTSType.SEAL_TS_NONE)
        {
            Call("InsertSeal_2", lPageNO, lX, lY, lpszSealSN, lpszPwd, eUnitType, eSealTSType);
            Seal(lPageNO, lX, lY, lpszSealSN, eUnitType, eSealTSType);
        }

        public void InsertSeal2_2(int lPageNO, int lX, int lY, SealPageUnitType eUnitType = SealPageUnitType.SEAL_PAGE_UNIT_PIXEL, SealTSType eSealTSType = SealTSType.SEAL_TS_NONE)
        {
            Call("InsertSeal2_2", lPageNO, lX, lY, eUnitType, eSealTSType);
            Seal(lPageNO, lX, lY, null, eUnitType, eSealTSType);
        }

        public string GetStampPicB64_2()
        {
            Call("GetStampPicB64_2");
            return sealSN == "" ? "" : Picture(sealSN);
        }

        public string GetSealPicB64_2(int iIndex)
        {
            Call("GetSealPicB64_2", iIndex);
            Record r = SealAt(iIndex);
            return r == null ? "" : Picture(r.Line());
        }

        public void InsertSeal_Pack_2(string lpszSource, bool bLocal, int lPageNO, int lX, int lY, SealPageUnitType eUnitType = SealPageUnitType.SEAL_PAGE_UNIT_PIXEL)
        {
            Call("InsertSeal_Pack_2", lpszSource, bLocal, lPageNO, lX, lY, eUnitType);
            if (Load(lpszSource, bLocal)) Seal(lPageNO, lX, lY, null, eUnitType);
        }

        public void LoginDevice(string lpszSealSN, string lpszPwd) { Call("LoginDevice", lpszSealSN, lpszPwd); }

        public void SetJavaInvokeFlag(bool bJFlag) { Call("SetJavaInvokeFlag", bJFlag); }

        public void InsertHandSign(int lHandSignOption = 0)
        {
            Call("InsertHandSign", lHandSignOption);
            Place("hand", 0, 0, 0, "", options: "option=" + lHandSignOption);
        }

        public void Delete()
        {
            Call("Delete");
            Record last = doc == null ? null : doc.Seals.LastOrDefault();
            bool ok = HasDoc() && (!locked || Fail(10, "the seals are locked")) && (last != null || Fail(10, "no seal to delete"));
            if (ok) { doc.Records.Remove(last); Ok(); }
            Fire(s => s.OnSealDeleted(ok));
        }

        public void CleanCachePwd() { Call("CleanCachePwd"); }

        public void InsertPageSeal_Pack(string lpszSource, int lX, int lY, SealPageUnitType eUnitType = SealPageUnitType.SEAL_PAGE_UNIT_PIXEL, int lPageRangeBegin = 0, int lPageRangeEnd = 0)
        {
            Call("InsertPageSeal_Pack", lpszSource, lX, lY, eUnitType, lPageRangeBegin, lPageRangeEnd);
            if (!Load(lpszSource, IsLocal(lpszSource))) return;
            int begin = lPageRangeBegin == 0 ? 1 : lPageRangeBegin, end = lPageRangeEnd == 0 ? doc.Pages.Count : lPageRangeEnd;
            Place("seal", begin, lX, lY, sealSN, options: eUnitType + " pages=" + begin + "-" + end, lastPage: end);
        }

        public string GetHandSignRecord()
        {
            Call("GetHandSignRecord");
            return doc == null ? "" : string.Join("\n", doc.Records.Where(r => r.Kind == "hand").Select(r => r.Describe()));
        }

        public void OpenNetFile3(string lpszURL, SealTSType eSealTSType = SealTSType.SEAL_TS_NONE) { Call("OpenNetFile3", lpszURL, eSealTSType); Load(lpszURL, false); }

        public void InsertHandSignByPos(int lX, int lY, int lPageNO = 0)
        {
            Call("InsertHandSignByPos", lX, lY, lPageNO);
            Place("hand", lPageNO, lX, lY, "");
        }

        public void HandSignKeyword(string lpszKeyWord)
        {
            Call("HandSignKeyword", lpszKeyWord);
            Place("hand", 0, 0, 0, "", lpszKeyWord);
        }

        public void SignTextByKeyword2(string lpszKeyWord, string lpszText, int lXOffset, int lYOffset, int lFontType, int lFontSize)
        {
            Call("SignTextByKeyword2", lpszKeyWord, lpszText, lXOffset, lYOffset, lFontType, lFontSize);
            Place("text", 0, lXOffset, lYOffset, "", lpszKeyWord, lpszText, "font=" + lFontType + " size=" + lFontSize);
        }

        public string SelectStamp() { Call("SelectStamp"); return sealSN; }

        public int IsSM2Cert() { Call("IsSM2Cert"); Fail(6, "no signing device"); return 0; }

        public string SealHash_NoOrder(string lpszIn)
        {
            Call("SealHash_NoOrder", lpszIn);
            return Hash(Encoding.UTF8.GetBytes(lpszIn ?? ""));
        }

        public void FindText(string lpszText, bool bMatchCase)
        {
            Call("FindText", lpszText, bMatchCase);
            if (!HasDoc()) return;
            found = Enumerable.Range(1, doc.Pages.Count)
                .SelectMany(p => Regex.Matches(doc.Pages[p - 1].Text, Regex.Escape(lpszText), bMatchCase ? RegexOptions.None : RegexOptions.IgnoreCase).Cast<Match>().Select(m => p)).ToList();
            foundIndex = 0;
            Find(0);
        }

        void Find(int step)
        {
            if (doc == null || foundIndex + step < 0 || foundIndex + step >= found.Count) { Fail(11, "no further match"); return; }
            foundIndex += step;
            doc.Current = found[foundIndex];
            Ok();
        }

        public void FindPrev() { Call("FindPrev"); Find(-1); }

        public void FindNext() { Call("FindNext"); Find(1); }

        public void SetCloudApp(int cloudEnable, string appId, string appKey) { Call("SetCloudApp", cloudEnable, appId, appKey); }

        public void HandSignKeywordByOpt(string lpszKeyWord, int lHandSignOption = 0)
        {
            Call("HandSignKeywordByOpt", lpszKeyWord, lHandSignOption);
            Place("hand", 0, 0, 0, "", lpszKeyWord, options: "option=" + lHandSignOption);
        }

        public string CollectHandSign() { Call("CollectHandSign"); return handwriting; }

        public void InitHandSign(string pVal) { Call("InitHandSign", pVal); handwriting = pVal ?? ""; }

        public void HandSignKeywordInCache(string lpszKeyWord)
        {
            Call("HandSignKeywordInCache", lpszKeyWord);
            Place("hand", 0, 0, 0, handwriting, lpszKeyWord);
        }

        public void SealKeyWord2(string lpszKeyWord, int lX, int lY, SealTSType eSealTSType = SealTSType.SEAL_TS_NONE)
        {
            Call("SealKeyWord2", lpszKeyWord, lX, lY, eSealTSType);
            Place("seal", 0, lX, lY, sealSN, lpszKeyWord, options: eSealTSType.ToString());
        }

        public void InsertSealInfo3(string lpszSealInfo, int lX, int lY)
        {
            Call("InsertSealInfo3", lpszSealInfo, lX, lY);
            Place("seal", 0, lX, lY, lpszSealInfo);
        }

        public int VerifyUserPin(string lpszUserCode, string lpszPassWord)
        {
            Call("VerifyUserPin", lpszUserCode, lpszPassWord);
            Fail(6, "no signing device");
            return (int)errCode;
        }

        public void ListSealByBusinessCode(string lpszUserCode) { Call("ListSealByBusinessCode", lpszUserCode); }

        public void SetCallback(object lpCB) { Call("SetCallback", lpCB); }

        public void InsertHandSignByPos2(int lStart, int lEnd, int lX, int lY)
        {
            Call("InsertHandSignByPos2", lStart, lEnd, lX, lY);
            Place("hand", lStart, lX, lY, "", options: "pages=" + lStart + "-" + lEnd, lastPage: lEnd);
        }

        public void SetConfig(string jsonText) { Call("SetConfig", jsonText); }

        public int GetPageWidth(int page) { Call("GetPageWidth", page); return HasDoc() && HasPage(page) ? doc.Pages[page - 1].Width : 0; }

        public int GetPageHeight(int page) { Call("GetPageHeight", page); return HasDoc() && HasPage(page) ? doc.Pages[page - 1].Height : 0; }

        public void HandSignPosInCache(int lStart, int lEnd, int lX, int lY)
        {
            Call("HandSignPosInCache", lStart, lEnd, lX, lY);
            Place("hand", lStart, lX, lY, handwriting, options: "pages=" + lStart + "-" + lEnd, lastPage: lEnd);
        }

        public void PreSetReaderPos(int x, int y, int w, int h, int bUseSize) { Call("PreSetReaderPos", x, y, w, h, bUseSize); }

        public uint GetReaderPid() { Call("GetReaderPid"); return (uint)Process.GetCurrentProcess().Id; }

        public string GetKeyWordPageNo(string lpszKeyWord)
        {
            Call("GetKeyWordPageNo", lpszKeyWord);
            if (!HasDoc()) return "";
            return string.Join(",", Enumerable.Range(1, doc.Pages.Count).Where(p => doc.Pages[p - 1].Text.Contains(lpszKeyWord)));
        }

        public string GetPageContent(int lPageNO) { Call("GetPageContent", lPageNO); return HasDoc() && HasPage(lPageNO) ? doc.Pages[lPageNO - 1].Text : ""; }

        public void EnableHideSeal(bool bEnabled) { Call("EnableHideSeal", bEnabled); }
    }
}
