// Opens a PDF in AxWebPDFCtrl, places a seal on page 1, verifies and saves it, then reads the saved file back.
// Usage: mono Example.exe input.pdf output.pdf sealSN
using System;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using AxWebPDFLib;
using Stubs;
using WebPDFLib;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 3)
        {
            Console.Error.WriteLine("usage: mono Example.exe input.pdf output.pdf sealSN");
            return 2;
        }
        var pdf = new AxWebPDFCtrl();
        Attach(pdf, new WebPDFCtrlStandIn());
        pdf.OnFileOpened += (s, e) => Console.WriteLine("OnFileOpened: " + e.bSuccess);
        pdf.OnInsertResult += (s, e) => Console.WriteLine("OnInsertResult: " + e.lErr + " " + e.lpszErrMsg);
        pdf.OnSealDeleted += (s, e) => Console.WriteLine("OnSealDeleted: " + e.bSuccess);
        pdf.OnHandSignCompleted += (s, e) => Console.WriteLine("OnHandSignCompleted: " + e.bSuccess);
        pdf.OnNetFileSaved += (s, e) => Console.WriteLine("OnNetFileSaved: " + e.lpszResp);
        pdf.OnSaveNetFileError += (s, e) => Console.WriteLine("OnSaveNetFileError: " + e.lErr + " " + e.lpszErrMsg);

        pdf.OpenLocalFile(args[0]);
        if (pdf.IsReaderOpened() == 0)
        {
            Console.WriteLine("error " + pdf.GetErrCode() + ": " + pdf.GetErrMsg());
            return 1;
        }
        Console.WriteLine("pages: " + pdf.GetPageCount() + ", page 1: " + pdf.GetPageWidth(1) + " x " + pdf.GetPageHeight(1));
        Console.WriteLine("seals before: " + pdf.GetSealCount());
        pdf.InsertSeal(1, 100, 100, args[2], "");
        Console.WriteLine("seals: " + pdf.GetSealCount() + ", last: " + pdf.GetSealInfo(pdf.GetSealCount() - 1));
        Console.WriteLine("verified: " + pdf.VerifyAllSeal());
        pdf.SaveLocalFile(args[1]);
        pdf.CloseFile();
        pdf.OpenLocalFile(args[1]);
        Console.WriteLine("saved file: seals: " + pdf.GetSealCount() + ", verified: " + pdf.VerifyAllSeal());
        return 0;
    }

    // Mono's AxHost can't create an ActiveX control, so the host's part is done here, as AxHost would:
    // the control into AxHost's instance, the wrapper's own AttachInterfaces, and its event sink advised.
    static void Attach(AxWebPDFCtrl pdf, WebPDFCtrlStandIn control)
    {
        typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(pdf, control);
        typeof(AxWebPDFCtrl).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pdf, null);
        Guid events = typeof(_IWebPDFCtrlEvents).GUID;
        ((IConnectionPointContainer)control).FindConnectionPoint(ref events, out IConnectionPoint point);
        point.Advise(new AxWebPDFCtrlEventMulticaster(pdf), out int cookie);
    }
}
