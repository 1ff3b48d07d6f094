/*
 * Gives each test class a fresh AxWebPDFCtrl joined to a WebPDFCtrlStandIn, a log of the events it
 * raises, and helpers that build small PDF files and local HTTP endpoints. The constructor puts
 * the control into the wrapper, binds the wrapper's interfaces, advises an
 * AxWebPDFCtrlEventMulticaster on the control's event connection point, and then subscribes to all
 * six events. xUnit builds a new instance for every test, so each test starts with an empty Events
 * list and a new Control. Parallel runs are turned off for the whole assembly, so tests run one at
 * a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using AxWebPDFLib;
using Stubs;
using WebPDFLib;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WebPDFLib.Tests
{
    // An AxWebPDFCtrl attached to the stand-in as the example does it, with every event it raises kept in Events.
    public abstract class Host
    {
        protected readonly WebPDFCtrlStandIn Control = new WebPDFCtrlStandIn();
        protected readonly AxWebPDFCtrl Pdf = new AxWebPDFCtrl();
        protected readonly List<string> Events = new List<string>();

        protected Host()
        {
            // The control goes into AxHost's private instance field first, because
            // AttachInterfaces next takes the control from AxHost.
            typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Pdf, Control);
            typeof(AxWebPDFCtrl).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Pdf, null);
            // The multicaster is advised on the connection point found by the event interface's
            // GUID, so calls the control makes on its sinks become Pdf's own events.
            Guid events = typeof(_IWebPDFCtrlEvents).GUID;
            ((IConnectionPointContainer)Control).FindConnectionPoint(ref events, out IConnectionPoint point);
            point.Advise(new AxWebPDFCtrlEventMulticaster(Pdf), out int cookie);
            // Each entry is the event name, a space, and its arguments joined by spaces; a bool
            // shows as True or False, so a successful open logs "FileOpened True".
            Pdf.OnSaveNetFileError += (s, e) => Events.Add("SaveNetFileError " + e.lErr + " " + e.lpszErrMsg);
            Pdf.OnNetFileSaved += (s, e) => Events.Add("NetFileSaved " + e.lpszResp);
            Pdf.OnFileOpened += (s, e) => Events.Add("FileOpened " + e.bSuccess);
            Pdf.OnInsertResult += (s, e) => Events.Add("InsertResult " + e.lErr + " " + e.lpszErrMsg);
            Pdf.OnSealDeleted += (s, e) => Events.Add("SealDeleted " + e.bSuccess);
            Pdf.OnHandSignCompleted += (s, e) => Events.Add("HandSignCompleted " + e.bSuccess);
        }

        protected IEnumerable<string> EventsOf(string kind)
        {
            // Matching on the name plus a space keeps one kind from picking up another that starts
            // with the same word. The result is lazy, so it shows Events as they stand when the
            // assertion enumerates it.
            return Events.Where(e => e.StartsWith(kind + " "));
        }

        // A PDF whose page n shows texts[n - 1] and measures (599 + n) x (799 + n).
        protected static string MakePdf(params string[] texts)
        {
            // Object 1 is the catalog and object 2 the page tree, with /Count set to the number of
            // texts. Page i, counted from zero, uses object 3 + 2i for the page and 4 + 2i for its
            // content stream; two texts give objects 3 to 6.
            var pdf = new StringBuilder("%PDF-1.4\n1 0 obj << /Type /Catalog /Pages 2 0 R >> endobj\n2 0 obj << /Type /Pages /Count " + texts.Length + " >> endobj\n");
            for (int i = 0; i < texts.Length; i++)
                pdf.Append($"{3 + 2 * i} 0 obj << /Type /Page /Parent 2 0 R /MediaBox [0 0 {600 + i} {800 + i}] /Contents {4 + 2 * i} 0 R >> endobj\n{4 + 2 * i} 0 obj << >> stream\nBT ({texts[i]}) Tj ET\nendstream endobj\n");
            // Each call writes a new temp file and returns its path; the file is not deleted.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, pdf + "trailer << /Root 1 0 R >>\n%%EOF\n");
            return path;
        }

        protected static int FreePort()
        {
            // Port 0 lets the system pick an unused port. The probe is stopped at once, so the
            // port is only one that nothing was listening on a moment ago. Tests use it both for
            // servers and for URLs where nothing answers.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        // Serves one request on 127.0.0.1, answered with what respond makes of its body. Mono's HttpListener
        // sends the answer again when it is stopped right after it, so it stays open until the tests end.
        protected static string Serve(Func<byte[], byte[]> respond)
        {
            string url = "http://127.0.0.1:" + FreePort() + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // The task takes exactly one request, reads its whole body, and answers with respond's
            // bytes; passing true to Close blocks until they are written.
            Task.Run(() =>
            {
                HttpListenerContext context = listener.GetContext();
                var body = new MemoryStream();
                context.Request.InputStream.CopyTo(body);
                context.Response.Close(respond(body.ToArray()), true);
            });
            // The listener prefix is the root, so the doc.pdf path under it reaches the same
            // listener.
            return url + "doc.pdf";
        }
    }
}
