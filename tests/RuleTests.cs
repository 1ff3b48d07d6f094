/*
 * Checks the failure paths the jobs depend on, each with a fresh Host. Errors from opening,
 * placing and saving reach both the matching event and GetErrCode and GetErrMsg, a saved file
 * whose bytes change fails verification, documents open over HTTP, and removing one interop
 * handler leaves the other working. The codes seen here are 1 for no open document, 2 for a
 * missing page, 3 for a missing keyword, 5 for a file that can't be opened, and 9 for a failed
 * upload.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace WebPDFLib.Tests
{
    // The rules that the jobs rest on: failures, tampering, the network, and the interop's event provider.
    public class RuleTests : Host
    {
        [Fact]
        public void AFailedOpenReachesTheHandlerAndTheErrorUntilASuccess()
        {
            // A random name in the temp folder gives a path that doesn't exist.
            string missing = Path.Combine(Path.GetTempPath(), "missing-" + Path.GetRandomFileName() + ".pdf");
            Pdf.OpenLocalFile(missing);
            Assert.Equal("FileOpened False", Events.Single());
            Assert.Equal(5u, Pdf.GetErrCode());
            Assert.Contains(missing, Pdf.GetErrMsg());
            // A later successful open clears both the code and the message.
            Pdf.OpenLocalFile(MakePdf("one"));
            Assert.Equal(0u, Pdf.GetErrCode());
            Assert.Equal("", Pdf.GetErrMsg());
        }

        [Fact]
        public void FailedPlacingCallsCarryTheirCodeAndMessage()
        {
            var expected = new List<string> { "InsertResult 1 no document is open" };
            Pdf.InsertSeal(1, 10, 10, "SN1", "");
            Pdf.OpenLocalFile(MakePdf("one"));
            // Each failure raises one InsertResult with its code and message. The document has
            // only page 1, so the watermark range 1-2 fails on page 2.
            Pdf.InsertSeal2(3, 10, 10);
            expected.Add("InsertResult 2 page 3 does not exist");
            Pdf.SealKeyWord("absent");
            expected.Add("InsertResult 3 keyword 'absent' is not in the text");
            Pdf.InsertWatermark("DRAFT", "1-2", "Arial", 24);
            expected.Add("InsertResult 2 page 2 does not exist");
            Pdf.SignTextByKeyword("absent", "x", 0, 0, 1, 12);
            expected.Add("InsertResult 3 keyword 'absent' is not in the text");
            Assert.Equal(expected, EventsOf("InsertResult"));
            // After several failures, GetErrCode and GetErrMsg hold the most recent one.
            Assert.Equal(3u, Pdf.GetErrCode());
            Assert.Equal("keyword 'absent' is not in the text", Pdf.GetErrMsg());
            // Hand signing reports failure through HandSignCompleted False, and the message names
            // the page.
            Pdf.InsertHandSignByPos2(1, 4, 0, 0);
            Assert.Equal("HandSignCompleted False", Events.Last());
            Assert.Equal("page 4 does not exist", Pdf.GetErrMsg());
            // None of the failed calls left a seal behind.
            Assert.Equal(0, Pdf.GetSealCount());
        }

        [Fact]
        public void AFailedNetSaveReachesItsHandler()
        {
            string closed = "http://127.0.0.1:" + FreePort() + "/";
            // A failed save returns an empty string. The first save fails with code 1 because no
            // document is open.
            Assert.Equal("", Pdf.SaveNetFile(closed));
            Pdf.OpenLocalFile(MakePdf("one"));
            Assert.Equal("", Pdf.SaveNetFile(closed, false));
            Assert.Equal("SaveNetFileError 1 no document is open", Events.First());
            Assert.StartsWith("SaveNetFileError 9 cannot save to " + closed, Events.Last());
            Assert.Equal(9u, Pdf.GetErrCode());
        }

        [Fact]
        public void ASavedDocumentWhoseBytesChangeNoLongerVerifies()
        {
            string saved = Path.GetTempFileName();
            Pdf.OpenLocalFile(MakePdf("pay 100"));
            Pdf.InsertSeal(1, 10, 10, "SN1", "");
            Pdf.SaveLocalFile(saved);
            // The check reads the saved file, so changing the contract text afterwards makes it
            // fail.
            Assert.True(Pdf.VerifyAllSeal_Pack(saved, true));
            File.WriteAllText(saved, File.ReadAllText(saved).Replace("pay 100", "pay 900"));
            Assert.False(Pdf.VerifyAllSeal_Pack(saved, true));
            // The document still open in the reader keeps its seal.
            Assert.Equal(1, Pdf.GetSealCount());
        }

        [Fact]
        public void OpensAndSealsADocumentServedOverHttp()
        {
            byte[] served = File.ReadAllBytes(MakePdf("one", "two"));
            string url = Serve(body => served);
            // Given a URL, InsertSeal_Pack downloads and opens the document, raising FileOpened
            // before InsertResult.
            Pdf.InsertSeal_Pack(url, false, 2, 10, 10);
            Assert.Equal(new[] { "FileOpened True", "InsertResult 0 " }, Events);
            Assert.Equal(2, Pdf.GetPageCount());
            string closed = "http://127.0.0.1:" + FreePort() + "/doc.pdf";
            // A URL where nothing listens makes the open fail, and the message names the URL.
            Pdf.OpenNetFile(closed);
            Assert.Equal("FileOpened False", Events.Last());
            Assert.Contains(closed, Pdf.GetErrMsg());
        }

        [Fact]
        public void RemovingOneOfTwoInteropHandlersStopsOnlyIt()
        {
            var seen = new List<string>();
            _IWebPDFCtrlEvents_Event events = new _IWebPDFCtrlEvents_EventProvider(Control);
            _IWebPDFCtrlEvents_OnFileOpenedEventHandler first = ok => seen.Add("first " + ok), second = ok => seen.Add("second " + ok);
            events.OnFileOpened += first;
            events.OnFileOpened += second;
            // Removing first after adding both handlers leaves second as the only one that runs.
            events.OnFileOpened -= first;
            Pdf.OpenLocalFile(MakePdf("one"));
            Assert.Equal(new[] { "second True" }, seen);
        }
    }
}
