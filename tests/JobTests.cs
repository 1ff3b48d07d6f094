/*
 * Runs each job end to end through AxWebPDFCtrl's public members and checks three things: the
 * events the Host logs, the values the members return, and the call strings found in Control.Log.
 * Many tests use Control.Log to see which defaults the wrapper passes for parameters the call left
 * out, such as SEAL_TS_NONE or SEAL_PAGE_UNIT_PIXEL. Seal details are read back through
 * GetSealInfo as text such as source=SN1;page=1;x=10;y=20, so most assertions match substrings of
 * it. The last tests drive the event sink and the interop event provider directly and check that
 * every member refuses to run before attachment.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AxWebPDFLib;
using Xunit;

namespace WebPDFLib.Tests
{
    // One test a job of ../shared/jobs.md, through AxWebPDFCtrl's own members.
    public class JobTests : Host
    {
        [Fact]
        public void Job01_OpensADocument()
        {
            // url is the file: URI of the two-page file, so the members that open from the network
            // read the same document as the local ones.
            string file = MakePdf("one", "two"), other = MakePdf("a", "b", "c"), url = new Uri(file).AbsoluteUri;
            Pdf.SetOpenZoomType(2);
            Pdf.OpenFlags = 1;
            Pdf.OpenLocalFile(file);
            Pdf.OpenLocalFile2(file);
            Pdf.OpenLocalFile3(file);
            Pdf.LoadFile(file);
            Pdf.OpenNetFile(url);
            Pdf.OpenNetFile3(url);
            // All six opens so far used the two-page file, so the count is still 2.
            Assert.Equal(2, Pdf.GetPageCount());
            // Open takes no path; it opens whatever LocalFileName holds, which here is the
            // three-page file.
            Pdf.LocalFileName = other;
            Pdf.Open();
            Assert.Equal(3, Pdf.GetPageCount());
            // Seven opening calls each raise exactly one successful FileOpened and nothing else.
            Assert.Equal(Enumerable.Repeat("FileOpened True", 7), Events);
            // The omitted parameters reach the control as SEAL_TS_NONE and True.
            Assert.Contains("OpenLocalFile3(" + file + ", SEAL_TS_NONE)", Control.Log);
            Assert.Contains("OpenNetFile(" + url + ", True)", Control.Log);
            Assert.Contains("OpenNetFile3(" + url + ", SEAL_TS_NONE)", Control.Log);
            // The two settings are the first calls in the log, in the order they were made and
            // before any file is opened.
            Assert.Equal(new[] { "SetOpenZoomType(2)", "set_OpenFlags(1)" }, Control.Log.Take(2));
        }

        [Fact]
        public void Job02_ClosesIt()
        {
            string file = MakePdf("one");
            // Each close member gets its own round. The file is opened again first, because the
            // previous round left nothing open.
            foreach (Action close in new Action[] { Pdf.CloseFile, Pdf.CloseFile2, Pdf.Close })
            {
                Pdf.OpenLocalFile(file);
                Assert.Equal(1, Pdf.IsReaderOpened());
                close();
                Assert.Equal(0, Pdf.IsReaderOpened());
            }
        }

        [Fact]
        public void Job03_SavesIt()
        {
            string saved = Path.GetTempFileName();
            Pdf.OpenLocalFile(MakePdf("one"));
            // The seal is placed before saving, so reopening the saved file at the end proves it
            // was written.
            Pdf.InsertSeal(1, 10, 20, "SN1", "");
            Pdf.SaveLocalFile(saved);
            Pdf.AsynMode = 1;
            Pdf.ServerFileName = "contract.pdf";
            Pdf.FormFileParam = "file";
            byte[] uploaded = null;
            // The server answers "stored " plus the body's length and keeps the body for
            // comparison; a 900-byte body gets the reply "stored 900".
            string url = Serve(body => Encoding.UTF8.GetBytes("stored " + (uploaded = body).Length));
            string reply = Pdf.SaveNetFile(url);
            // The uploaded bytes equal the local save, so SaveNetFile sends the same document with
            // its seal.
            Assert.Equal(File.ReadAllBytes(saved), uploaded);
            Assert.Equal("stored " + uploaded.Length, reply);
            // The reply comes back both as the return value and in the NetFileSaved event.
            Assert.Equal("NetFileSaved " + reply, Events.Last());
            Assert.Contains("SaveNetFile(" + url + ", True)", Control.Log);
            Assert.Contains("set_AsynMode(1)", Control.Log);
            Assert.Contains("set_ServerFileName(contract.pdf)", Control.Log);
            Assert.Contains("set_FormFileParam(file)", Control.Log);
            // Reopening the saved file shows that the seal's serial, page and position survived.
            Pdf.OpenLocalFile(saved);
            Assert.Contains("source=SN1;page=1;x=10;y=20", Pdf.GetSealInfo(0));
        }

        [Fact]
        public void Job04_PlacesSeals()
        {
            string file = MakePdf("one", "two");
            // The _Pack members take a file path and open it themselves; no OpenLocalFile call
            // comes before them.
            Pdf.InsertSeal_Pack(file, true, 1, 50, 51);
            Assert.Contains("page=1;x=50;y=51", Pdf.GetSealInfo(0));
            // The second _Pack call reopens the file from disk. The first seal was never saved, so
            // it is gone and the count stays at 1.
            Pdf.InsertSeal_Pack_2(file, true, 2, 60, 61);
            Assert.Equal(1, Pdf.GetSealCount());
            Pdf.InsertSeal(1, 10, 11, "SN1", "pwd");
            Pdf.InsertSeal2(2, 20, 21);
            Pdf.InsertSeal_2(1, 30, 31, "SN2", "pwd");
            Pdf.InsertSeal2_2(2, 40, 41);
            // The InsertSealInfo members place on the current page, page 1, and only
            // InsertSealInfo3 takes a position.
            Pdf.InsertSealInfo("seal.png", "info1");
            Pdf.InsertSealInfo2("info2");
            Pdf.InsertSealInfo3("info3", 70, 71);
            // After the move to page 2, the toolbar seal lands there at 300,400 under the serial
            // used last, SN2.
            Pdf.GotoPage(2);
            Pdf.ClickInsertSealButton();
            string[] expected = { "page=2;x=60;y=61", "source=SN1;page=1;x=10;y=11", "source=SN1;page=2;x=20;y=21", "source=SN2;page=1;x=30;y=31", "source=SN2;page=2;x=40;y=41",
                "source=info1;page=1", "source=info2;page=1", "source=info3;page=1;x=70;y=71", "source=SN2;page=2;x=300;y=400" };
            // Nine seals: the one left by InsertSeal_Pack_2 plus eight inserts. InsertResult fires
            // ten times because both _Pack calls report too.
            Assert.Equal(expected.Length, Pdf.GetSealCount());
            for (int i = 0; i < expected.Length; i++) Assert.Contains(expected[i], Pdf.GetSealInfo(i));
            Assert.Equal(Enumerable.Repeat("InsertResult 0 ", 10), EventsOf("InsertResult"));
            // The log shows the defaults the wrapper fills in: SEAL_PAGE_UNIT_PIXEL for the unit
            // and SEAL_TS_NONE for the last argument.
            Assert.Contains("InsertSeal_Pack_2(" + file + ", True, 2, 60, 61, SEAL_PAGE_UNIT_PIXEL)", Control.Log);
            Assert.Contains("InsertSeal(1, 10, 11, SN1, pwd, SEAL_TS_NONE)", Control.Log);
            Assert.Contains("InsertSeal2(2, 20, 21, SEAL_TS_NONE)", Control.Log);
            Assert.Contains("InsertSeal_2(1, 30, 31, SN2, pwd, SEAL_PAGE_UNIT_PIXEL, SEAL_TS_NONE)", Control.Log);
            Assert.Contains("InsertSeal2_2(2, 40, 41, SEAL_PAGE_UNIT_PIXEL, SEAL_TS_NONE)", Control.Log);
        }

        [Fact]
        public void Job05_SealsByKeyword()
        {
            Pdf.OpenLocalFile(MakePdf("intro", "Signed by buyer"));
            // The keyword's page number comes back as a string, "2" here, because buyer appears
            // only on page 2.
            Assert.Equal("2", Pdf.GetKeyWordPageNo("buyer"));
            // SealKeyWord places at offset 0,0 from the keyword, while SealKeyWord2 adds the
            // offsets it is given, 5,6.
            Pdf.SealKeyWord("buyer");
            Pdf.SealKeyWord2("buyer", 5, 6);
            Assert.Contains("page=2;x=0;y=0;keyword=buyer", Pdf.GetSealInfo(0));
            Assert.Contains("page=2;x=5;y=6;keyword=buyer", Pdf.GetSealInfo(1));
            Assert.Contains("SealKeyWord(buyer, SEAL_TS_NONE)", Control.Log);
            Assert.Contains("SealKeyWord2(buyer, 5, 6, SEAL_TS_NONE)", Control.Log);
        }

        [Fact]
        public void Job06_SealsAcrossPageEdges()
        {
            string file = MakePdf("a", "b", "c");
            // With no unit or page range given, the seal spans every page, 1-3, in pixels; the log
            // shows the range passed as 0, 0.
            Pdf.InsertPageSeal_Pack(file, 10, 20);
            Assert.Contains("x=10;y=20;keyword=;text=;options=SEAL_PAGE_UNIT_PIXEL pages=1-3", Pdf.GetSealInfo(0));
            // A second _Pack call reopens the file and so replaces the first seal. The range of
            // pages 2 to 3 and the percent unit are used as given.
            Pdf.InsertPageSeal_Pack(file, 30, 40, SealPageUnitType.SEAL_PAGE_UNIT_PERCENT, 2, 3);
            Assert.Equal(1, Pdf.GetSealCount());
            Assert.Contains("page=2;x=30;y=40;keyword=;text=;options=SEAL_PAGE_UNIT_PERCENT pages=2-3", Pdf.GetSealInfo(0));
            Assert.Contains("InsertPageSeal_Pack(" + file + ", 10, 20, SEAL_PAGE_UNIT_PIXEL, 0, 0)", Control.Log);
        }

        [Fact]
        public void Job07_ReadsSeals()
        {
            string saved = Path.GetTempFileName();
            Pdf.OpenLocalFile(MakePdf("one", "two"));
            Pdf.InsertSeal(1, 10, 10, "SN1", "");
            Pdf.InsertSeal(2, 20, 20, "SN2", "");
            Assert.Equal(2, Pdf.GetSealCount());
            Assert.Contains("source=SN2;page=2", Pdf.GetSealInfo(1));
            // SelectStamp returns the serial used last, SN2.
            Assert.Equal("SN2", Pdf.SelectStamp());
            // The comma-joined list holds one picture per seal in index order. The picture fetched
            // without an index belongs to the last seal, index 1.
            string[] all = Pdf.GetAllSealPicB64().Split(',');
            Assert.Equal(new[] { Pdf.GetSealPicB64_2(0), Pdf.GetSealPicB64_2(1) }, all);
            Assert.Equal(all[1], Pdf.GetSealPicB64());
            Assert.NotEqual(all[0], all[1]);
            // The stamp picture is neither empty nor equal to any seal's picture.
            Assert.DoesNotContain(Pdf.GetStampPicB64_2(), all.Concat(new[] { "" }));
            // The first picture decodes as a PNG image.
            using (var picture = Image.FromStream(new MemoryStream(Convert.FromBase64String(all[0]))))
                Assert.Equal(ImageFormat.Png, picture.RawFormat);
            Assert.NotEqual(Pdf.SealHash_NoOrder("a"), Pdf.SealHash_NoOrder("b"));
            Assert.Contains("SealHash_NoOrder(a)", Control.Log);
            // With no signing device, IsSM2Cert returns 0 and leaves its reason in GetErrMsg.
            Assert.Equal(0, Pdf.IsSM2Cert());
            Assert.Equal("no signing device", Pdf.GetErrMsg());
            Pdf.SaveLocalFile(saved);
            Pdf.CloseFile();
            // The count is read from the saved file after closing, which shows that both seals
            // were written.
            Assert.Equal(2, Pdf.GetSealCount_Pack(saved, true));
        }

        [Fact]
        public void Job08_VerifiesSeals()
        {
            string saved = Path.GetTempFileName();
            Pdf.OpenLocalFile(MakePdf("one"));
            // With no seal present, VerifyAllSeal returns false.
            Assert.False(Pdf.VerifyAllSeal());
            Pdf.InsertSeal(1, 10, 10, "SN1", "");
            Assert.True(Pdf.VerifyAllSeal());
            Pdf.SaveLocalFile(saved);
            Pdf.CloseFile();
            // VerifyAllSeal_Pack checks the saved file without it being open.
            Assert.True(Pdf.VerifyAllSeal_Pack(saved, true));
        }

        [Fact]
        public void Job09_DeletesLocksAndHidesSeals()
        {
            Pdf.OpenLocalFile(MakePdf("one"));
            Pdf.InsertSeal(1, 10, 10, "SN1", "");
            Pdf.InsertSeal(1, 20, 20, "SN2", "");
            // A locked seal can't be deleted: the first Delete raises SealDeleted False and
            // removes nothing.
            Pdf.LockSeal(true);
            Pdf.Delete();
            Pdf.LockSeal(false);
            // Once unlocked, Delete removes the seal inserted last, SN2, and leaves SN1.
            Pdf.Delete();
            Assert.Equal(new[] { "SealDeleted False", "SealDeleted True" }, EventsOf("SealDeleted"));
            Assert.Equal(1, Pdf.GetSealCount());
            Assert.Contains("source=SN1", Pdf.GetSealInfo(0));
            // Once sealing is disabled, an insert reports code 4 through InsertResult and places
            // no seal.
            Pdf.DisableSealFunc(true);
            Pdf.InsertSeal2(1, 5, 5);
            Assert.Equal("InsertResult 4 sealing is disabled", Events.Last());
            Pdf.EnableHideSeal(true);
            // EnableHideSeal returns nothing to check, so the test only asserts that the call
            // reached the log.
            Assert.Equal("EnableHideSeal(True)", Control.Log.Last());
        }

        [Fact]
        public void Job10_SignsByHand()
        {
            Pdf.OpenLocalFile(MakePdf("one", "sign here"));
            // CollectHandSign returns the ink set by InitHandSign.
            Pdf.InitHandSign("ink");
            Assert.Equal("ink", Pdf.CollectHandSign());
            // Eight hand-sign calls follow. Each adds one record to GetHandSignRecord in call
            // order and raises HandSignCompleted True.
            Pdf.InsertHandSign();
            Pdf.InsertHandSignByPos(10, 20);
            Pdf.InsertHandSignByPos(11, 21, 2);
            Pdf.InsertHandSignByPos2(1, 2, 30, 40);
            Pdf.HandSignKeyword("sign");
            Pdf.HandSignKeywordByOpt("sign");
            Pdf.HandSignKeywordInCache("sign");
            Pdf.HandSignPosInCache(1, 2, 50, 60);
            Assert.Equal(Enumerable.Repeat("HandSignCompleted True", 8), EventsOf("HandSignCompleted"));
            string[] records = Pdf.GetHandSignRecord().Split('\n');
            Assert.Equal(8, records.Length);
            // Record 2 comes from the second InsertHandSignByPos: its third argument is the page,
            // and the record carries no ink source.
            Assert.Contains("source=;page=2;x=11;y=21", records[2]);
            // Record 6 comes from HandSignKeywordInCache. It carries the cached ink and finds sign
            // on page 2.
            Assert.Contains("source=ink;page=2;x=0;y=0;keyword=sign", records[6]);
            // Record 7 comes from HandSignPosInCache(1, 2, 50, 60). It starts on page 1 and covers
            // pages 1-2 at 50,60.
            Assert.Contains("source=ink;page=1;x=50;y=60;keyword=;text=;options=pages=1-2", records[7]);
            // Options that were left out reach the control as 0.
            Assert.Contains("InsertHandSign(0)", Control.Log);
            Assert.Contains("InsertHandSignByPos(10, 20, 0)", Control.Log);
            Assert.Contains("HandSignKeywordByOpt(sign, 0)", Control.Log);
        }

        [Fact]
        public void Job11_SignsText()
        {
            Pdf.OpenLocalFile(MakePdf("Date:", "Name:"));
            // Each signed text is read back by its index, in the order it was placed.
            Pdf.SignTextByKeyword("Date:", "2026-12-10", 5, 0, 1, 12);
            Pdf.SignTextByKeyword2("Name:", "Li Lei", 5, 0, 1, 12);
            Assert.Equal("2026-12-10", Pdf.GetTextSignContent(0));
            Assert.Equal("Li Lei", Pdf.GetTextSignContent(1));
            Assert.Equal(Enumerable.Repeat("InsertResult 0 ", 2), EventsOf("InsertResult"));
        }

        [Fact]
        public void Job12_InsertsAWatermark()
        {
            Pdf.OpenLocalFile(MakePdf("one", "two"));
            Pdf.InsertWatermark("DRAFT", "1,2", "Arial", 24);
            Assert.Equal("InsertResult 0 ", Events.Last());
            // The log shows every default the wrapper adds after the four arguments given.
            Assert.Contains("InsertWatermark(DRAFT, 1,2, Arial, 24, 0, 0, 100, 1, 0, 0, False, False)", Control.Log);
        }

        [Fact]
        public void Job13_KeepsBookmarks()
        {
            Pdf.OpenLocalFile(MakePdf("a", "b", "c"));
            PDFBookmarks marks = Pdf.BeginBookmark();
            // Add takes a name, a parent name (empty for the top level) and a page.
            marks.Add("Terms", "", 2);
            marks.Add("Payment", "Terms", 3);
            marks.Add("Annex", "Payment", 3);
            // Deleting a name that doesn't exist sets error 7 on the bookmark object; a successful
            // Delete resets it to 0.
            marks.Delete("Missing");
            Assert.Equal(7, marks.GetErrCode());
            Assert.Equal("no bookmark 'Missing'", marks.GetErrMsg());
            marks.Delete("Annex");
            Assert.Equal(0, marks.GetErrCode());
            // EndBookmark applies the changes to the document.
            Pdf.EndBookmark(marks);
            // Without the second argument, pay finds Payment on page 3. With true, Pay finds
            // nothing while Terms is found, so that flag requires the whole name.
            Pdf.GotoBookmark("pay");
            Assert.Equal(3, Pdf.GetCurrentPageNo());
            Pdf.GotoBookmark("Pay", true);
            Assert.Equal("no bookmark 'Pay'", Pdf.GetErrMsg());
            // Annex was deleted before EndBookmark, so going to it fails with code 7.
            Pdf.GotoBookmark("Annex");
            Assert.Equal(7u, Pdf.GetErrCode());
            Pdf.GotoBookmark("Terms", true);
            Assert.Equal(2, Pdf.GetCurrentPageNo());
            Assert.Contains("GotoBookmark(pay, False)", Control.Log);
        }

        [Fact]
        public void Job14_SealsInBatches()
        {
            string file = MakePdf("one");
            // The same batch object is passed to every batch call up to EndBatchSeal.
            BatchSealInfo batch = Pdf.BeginBatchSeal("seal.cfg");
            Pdf.BatchSeal(file, batch);
            // BatchSeal2 returns a space-separated record holding the file name, the number and
            // the last argument, with the last argument at the end.
            string record = Pdf.BatchSeal2("b.pdf", 1234, "bWQ1", batch);
            Pdf.EndBatchSeal(batch);
            // After EndBatchSeal the batch refuses more work with InsertResult 8, so the file
            // keeps only the first seal.
            Pdf.BatchSeal(file, batch);
            Assert.Equal(new[] { "InsertResult 0 ", "InsertResult 8 the batch has ended" }, EventsOf("InsertResult"));
            Assert.Equal(1, Pdf.GetSealCount_Pack(file, true));
            Assert.Contains("BeginBatchSeal(seal.cfg, SEAL_TS_NONE)", Control.Log);
            Assert.Contains(" b.pdf ", record);
            Assert.Contains("1234", record);
            Assert.EndsWith(" bWQ1", record);
            BatchSealInfo batch3 = Pdf.BeginBatchSeal3();
            Assert.Contains("c.pdf", Pdf.BatchSeal3("c.pdf", 99, "bWQ1", batch3));
            Pdf.EndBatchSeal3(batch3);
            // BatchSeal3 after EndBatchSeal3 returns an empty string and leaves code 8.
            Assert.Equal("", Pdf.BatchSeal3("c.pdf", 99, "bWQ1", batch3));
            Assert.Equal(8u, Pdf.GetErrCode());
        }

        [Fact]
        public void Job15_ReadsAndTurnsPages()
        {
            Pdf.OpenLocalFile(MakePdf("first page", "second page"));
            Assert.Equal(2, Pdf.GetPageCount());
            Assert.Equal(1, Pdf.GetCurrentPageNo());
            Pdf.GotoPage(2);
            Assert.Equal(2, Pdf.GetCurrentPageNo());
            // MakePdf built the second text's page at 601 x 801.
            Assert.Equal(new[] { 601, 801 }, new[] { Pdf.GetPageWidth(2), Pdf.GetPageHeight(2) });
            // Rotating by 90 swaps the width and height of the current page, page 2, and leaves
            // page 1 at 600 wide.
            Pdf.RotatePage(90);
            Assert.Equal(new[] { 801, 601 }, new[] { Pdf.GetPageWidth(2), Pdf.GetPageHeight(2) });
            Assert.Equal(600, Pdf.GetPageWidth(1));
            Assert.Equal("second page", Pdf.GetPageContent(2));
        }

        [Fact]
        public void Job16_FindsText()
        {
            Pdf.OpenLocalFile(MakePdf("total", "none", "Total and total"));
            // With false, case is ignored, so total matches pages 1 and 3 and skips page 2.
            // FindNext and FindPrev then move between those two matches.
            Pdf.FindText("total", false);
            Assert.Equal(1, Pdf.GetCurrentPageNo());
            Pdf.FindNext();
            Assert.Equal(3, Pdf.GetCurrentPageNo());
            Pdf.FindPrev();
            Assert.Equal(1, Pdf.GetCurrentPageNo());
            // With case matched, Total is found only on page 3.
            Pdf.FindText("Total", true);
            Assert.Equal(3, Pdf.GetCurrentPageNo());
        }

        [Fact]
        public void Job17_RefusesTheMissingSigningDevice()
        {
            // None of the device calls throws. VerifyUserPin is the only one whose result is
            // checked: it is nonzero and comes with the device error.
            Pdf.LoginDevice("SN1", "pin");
            Pdf.CleanCachePwd();
            Pdf.ListSealByBusinessCode("B1");
            Pdf.SetCloudApp(1, "app", "key");
            Assert.NotEqual(0, Pdf.VerifyUserPin("user", "pin"));
            Assert.Equal("no signing device", Pdf.GetErrMsg());
            // All five calls are passed on in order with their arguments unchanged.
            Assert.Equal(new[] { "LoginDevice(SN1, pin)", "CleanCachePwd()", "ListSealByBusinessCode(B1)", "SetCloudApp(1, app, key)", "VerifyUserPin(user, pin)" }, Control.Log.Take(5));
        }

        [Fact]
        public void Job18_DrivesTheReaderWindow()
        {
            Pdf.ShowToolbar(false);
            // A visibility flag that is left out reaches the control as False.
            Pdf.SetToolbarButtonVisible(ToolbarButtonType.BTN_SEAL);
            Pdf.SetToolbarButtonVisible(ToolbarButtonType.BTN_VERIFY, true);
            Pdf.ResizeWin(800, 600);
            Pdf.Print();
            Pdf.PreSetReaderPos(1, 2, 3, 4, 1);
            Pdf.SetPluginMode(true);
            Pdf.SetJavaInvokeFlag(true);
            // Nothing has been opened yet, so the reader reports 0; MessageBox_Pack then opens the
            // file itself.
            Assert.Equal(0, Pdf.IsReaderOpened());
            string file = MakePdf("one");
            Pdf.MessageBox_Pack(file, true, "hello", 0);
            Assert.Equal(1, Pdf.IsReaderOpened());
            // The reader's process id is the id of this test process.
            Assert.Equal((uint)Process.GetCurrentProcess().Id, Pdf.GetReaderPid());
            Assert.Equal(new[] { "ShowToolbar(False)", "SetToolbarButtonVisible(BTN_SEAL, False)", "SetToolbarButtonVisible(BTN_VERIFY, True)", "ResizeWin(800, 600)", "Print()",
                "PreSetReaderPos(1, 2, 3, 4, 1)", "SetPluginMode(True)", "SetJavaInvokeFlag(True)", "IsReaderOpened()", "MessageBox_Pack(" + file + ", True, hello, 0)" }, Control.Log.Take(10));
        }

        [Fact]
        public void Job19_TakesSettingsAndReportsErrors()
        {
            Pdf.SetConfig("{\"zoom\":100}");
            Pdf.SetCallback(this);
            // Even with ExceptionMode set to 1, GotoPage with no document open returns normally
            // and leaves error 1 without throwing.
            Pdf.ExceptionMode = 1;
            Pdf.GotoPage(2);
            Assert.Equal(1u, Pdf.GetErrCode());
            Assert.Equal("no document is open", Pdf.GetErrMsg());
            Assert.NotEqual(0u, Pdf.GetVersion());
            // SetCallback's argument is logged through its ToString.
            Assert.Equal(new[] { "SetConfig({\"zoom\":100})", "SetCallback(" + this + ")", "set_ExceptionMode(1)" }, Control.Log.Take(3));
        }

        [Fact]
        public void Job20_RaisesItsEventsFromItsSink()
        {
            // The extra handler captures the sender to show that events raised through the sink
            // come from Pdf itself.
            object sender = null;
            Pdf.OnSealDeleted += (s, e) => sender = s;
            // A new multicaster on the same Pdf raises Pdf's events when its methods are called
            // directly, without any control involved.
            var sink = new AxWebPDFCtrlEventMulticaster(Pdf);
            sink.OnSaveNetFileError(9, "down");
            sink.OnNetFileSaved("ok");
            sink.OnFileOpened(true);
            sink.OnInsertResult(2, "no page");
            sink.OnSealDeleted(false);
            sink.OnHandSignCompleted(true);
            Assert.Equal(new[] { "SaveNetFileError 9 down", "NetFileSaved ok", "FileOpened True", "InsertResult 2 no page", "SealDeleted False", "HandSignCompleted True" }, Events);
            Assert.Same(Pdf, sender);
        }

        [Fact]
        public void Job21_HandsEventsToTheInteropInterface()
        {
            var seen = new List<string>();
            // The provider works on Control's events directly, alongside the multicaster that Host
            // already advised.
            _IWebPDFCtrlEvents_Event events = new _IWebPDFCtrlEvents_EventProvider(Control);
            events.OnSaveNetFileError += (code, msg) => seen.Add("SaveNetFileError " + code);
            events.OnNetFileSaved += reply => seen.Add("NetFileSaved " + reply);
            events.OnFileOpened += ok => seen.Add("FileOpened " + ok);
            events.OnInsertResult += (code, msg) => seen.Add("InsertResult " + code);
            events.OnSealDeleted += ok => seen.Add("SealDeleted " + ok);
            events.OnHandSignCompleted += ok => seen.Add("HandSignCompleted " + ok);
            Pdf.OpenLocalFile(MakePdf("one"));
            Pdf.InsertSeal(1, 10, 10, "SN1", "");
            Pdf.Delete();
            Pdf.InsertHandSign();
            Pdf.SaveNetFile(Serve(body => Encoding.UTF8.GetBytes("ok")));
            // A port where nothing listens makes the second save fail with code 9.
            Pdf.SaveNetFile("http://127.0.0.1:" + FreePort() + "/");
            Assert.Equal(new[] { "FileOpened True", "InsertResult 0", "SealDeleted True", "HandSignCompleted True", "NetFileSaved ok", "SaveNetFileError 9" }, seen);
            // Dispose unadvises every sink; releasing the connection point then refuses the managed stand-in.
            Assert.Throws<ArgumentException>(() => ((IDisposable)events).Dispose());
            // Reopening still reaches Pdf's handlers but adds nothing to seen, so the provider's
            // handlers no longer fire.
            Pdf.OpenLocalFile(MakePdf("one"));
            Assert.Equal(6, seen.Count);
        }

        [Fact]
        public void Job22_RefusesEveryMemberBeforeItIsAttached()
        {
            var unattached = new AxWebPDFCtrl();
            // Event add_ and remove_ accessors are excluded, which leaves every other public
            // instance method that the wrapper declares itself.
            var members = typeof(AxWebPDFCtrl).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)
                .Where(m => !m.Name.StartsWith("add_") && !m.Name.StartsWith("remove_")).ToList();
            // This count has to change whenever a member is added to or removed from the wrapper.
            Assert.Equal(122, members.Count);
            foreach (MethodInfo member in members)
            {
                // Value-type parameters get their default value, and reference-type parameters get
                // null.
                object[] args = member.GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
                // Reflection wraps the exception in TargetInvocationException. The inner exception
                // shows that the wrapper refused because no control was attached.
                var thrown = Assert.Throws<TargetInvocationException>(() => member.Invoke(unattached, args));
                Assert.IsType<AxHost.InvalidActiveXStateException>(thrown.InnerException);
            }
        }
    }
}
