// Stand-in for the web host (IIS in the field, xsp4 meant here): Debian's mono-xsp4 4.2 dies at start under
// Mono 6.8 (it needs Mono.Security.Protocol.Tls, which that Mono no longer ships). This serves one ASP.NET site
// folder (.asmx markup, Web.config, bin\) on 127.0.0.1 through System.Web's own hosting API.
// Usage: mono AspNetHost.exe --port N --root <site folder>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace AspNetHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8080;
            string root = ".";
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                if (args[i] == "--root") root = args[i + 1];
            }
            root = Path.GetFullPath(root);
            // The site's AppDomain loads this assembly from the site's bin folder.
            string self = typeof(Program).Assembly.Location;
            File.Copy(self, Path.Combine(root, "bin", Path.GetFileName(self)), true);
            SiteHost host = (SiteHost)ApplicationHost.CreateApplicationHost(typeof(SiteHost), "/", root);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:{0}/ , root {1}", port, root);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(state => Serve(host, ctx));
            }
        }

        private static void Serve(SiteHost host, HttpListenerContext ctx)
        {
            try
            {
                HttpListenerRequest req = ctx.Request;
                byte[] body;
                using (MemoryStream ms = new MemoryStream())
                {
                    req.InputStream.CopyTo(ms);
                    body = ms.ToArray();
                }
                List<string> headers = new List<string>();
                foreach (string name in req.Headers.AllKeys)
                {
                    headers.Add(name);
                    headers.Add(req.Headers[name]);
                }
                string query = req.Url.Query.TrimStart('?');
                SiteResponse resp = host.Process(req.HttpMethod, req.Url.AbsolutePath.TrimStart('/'), query, headers.ToArray(), body);
                ctx.Response.StatusCode = resp.Status;
                for (int i = 0; i + 1 < resp.Headers.Length; i += 2)
                {
                    if (string.Equals(resp.Headers[i], "Content-Length", StringComparison.OrdinalIgnoreCase)) continue;
                    if (string.Equals(resp.Headers[i], "Content-Type", StringComparison.OrdinalIgnoreCase)) ctx.Response.ContentType = resp.Headers[i + 1];
                    else ctx.Response.AddHeader(resp.Headers[i], resp.Headers[i + 1]);
                }
                ctx.Response.ContentLength64 = resp.Body.Length;
                ctx.Response.OutputStream.Write(resp.Body, 0, resp.Body.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { ctx.Response.StatusCode = 500; } catch { }
            }
            finally
            {
                try { ctx.Response.Close(); } catch { }
            }
        }
    }

    [Serializable]
    public class SiteResponse
    {
        public int Status = 200;
        public string[] Headers = new string[0];
        public byte[] Body = new byte[0];
    }

    /// <summary>Lives in the site's AppDomain and runs each request through HttpRuntime.</summary>
    public class SiteHost : MarshalByRefObject
    {
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public SiteResponse Process(string verb, string page, string query, string[] headers, byte[] body)
        {
            ListenerWorkerRequest wr = new ListenerWorkerRequest(verb, page, query, headers, body);
            HttpRuntime.ProcessRequest(wr);
            wr.Done.WaitOne();
            return wr.Response();
        }
    }

    internal class ListenerWorkerRequest : SimpleWorkerRequest
    {
        private readonly string verb;
        private readonly string[] headers;
        private readonly byte[] body;
        private readonly MemoryStream output = new MemoryStream();
        private readonly List<string> respHeaders = new List<string>();
        private int status = 200;
        public readonly ManualResetEvent Done = new ManualResetEvent(false);

        public ListenerWorkerRequest(string verb, string page, string query, string[] headers, byte[] body)
            : base(page, query, TextWriter.Null)
        {
            this.verb = verb;
            this.headers = headers;
            this.body = body;
        }

        public SiteResponse Response()
        {
            return new SiteResponse { Status = status, Headers = respHeaders.ToArray(), Body = output.ToArray() };
        }

        public override string GetHttpVerbName() { return verb; }

        private string Header(string name)
        {
            for (int i = 0; i + 1 < headers.Length; i += 2)
                if (string.Equals(headers[i], name, StringComparison.OrdinalIgnoreCase)) return headers[i + 1];
            return null;
        }

        public override string GetKnownRequestHeader(int index) { return Header(GetKnownRequestHeaderName(index)); }
        public override string GetUnknownRequestHeader(string name) { return Header(name); }

        public override string[][] GetUnknownRequestHeaders()
        {
            List<string[]> list = new List<string[]>();
            for (int i = 0; i + 1 < headers.Length; i += 2)
                if (GetKnownRequestHeaderIndex(headers[i]) < 0) list.Add(new[] { headers[i], headers[i + 1] });
            return list.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int GetTotalEntityBodyLength() { return body.Length; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        public override void SendStatus(int statusCode, string statusDescription) { status = statusCode; }
        public override void SendKnownResponseHeader(int index, string value) { respHeaders.Add(GetKnownResponseHeaderName(index)); respHeaders.Add(value); }
        public override void SendUnknownResponseHeader(string name, string value) { respHeaders.Add(name); respHeaders.Add(value); }
        public override void SendResponseFromMemory(byte[] data, int length) { output.Write(data, 0, length); }
        public override void FlushResponse(bool finalFlush) { }
        public override void EndOfRequest() { Done.Set(); }
    }
}
