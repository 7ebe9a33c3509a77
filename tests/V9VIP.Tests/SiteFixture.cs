/*
 * Runs a private copy of a web site folder in a child mono process and gives tests HTTP helpers
 * against it. The constructor finds the repository root, copies the site to a temp folder,
 * rewrites its Config.xml, picks a port and starts the host. It then returns only once the service
 * description answers. Get, PostForm and Call send requests to BaseUrl, ErrorLog reads the site's
 * log under Root, and Dispose stops the process and removes Root.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace V9VIP.Tests
{
    /// <summary>
    /// Copies a site folder (here 006) (markup, Web.config, Config.xml, bin) to a temp folder and serves it on a free loopback port
    /// with the web host stand-in (stubs/AspNetHost; xsp4 does not start on this Mono). The shipped Config.xml points SQL
    /// Server at 127.0.0.1 where nothing listens; only its password gets a short connect timeout appended, so that each
    /// call reaches the database boundary in about a second instead of fifteen.
    /// </summary>
    public class SiteFixture : IDisposable
    {
        public const string PlainKey = "V9VIPKEY";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        /// <summary>
        /// Both namespaces are used to build the request envelope and again to find the response
        /// element and its children.
        /// </summary>
        static readonly XNamespace Tns = "http://tempuri.org/";
        readonly Process server;
        /// <summary>
        /// Unique per fixture: the Guid in "N" format is 32 hex digits without hyphens.
        /// </summary>
        public readonly string Root;
        public readonly string BaseUrl;

        public SiteFixture() : this("006_MILELORV9VIPService", "BWV9Service.asmx") { }

        protected SiteFixture(string folder, string asmx)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Program.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
            string site = Path.Combine(dir, folder);
            Root = Path.Combine(Path.GetTempPath(), "v9vip_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Root, "bin"));
            // Only top-level files and the DLLs directly in bin are copied; project files and
            // other subfolders are left out.
            foreach (string f in Directory.GetFiles(site).Where(f => !f.EndsWith(".csproj")))
                File.Copy(f, Path.Combine(Root, Path.GetFileName(f)));
            foreach (string f in Directory.GetFiles(Path.Combine(site, "bin"), "*.dll"))
                File.Copy(f, Path.Combine(Root, "bin", Path.GetFileName(f)));
            string config = Path.Combine(Root, "Config.xml");
            XDocument doc = XDocument.Load(config);
            // The password is stored encrypted, so the new value goes through the same Encrypt
            // before saving.
            doc.Root.Element("Password").Value = global::DataUtility.DEncrypt.Encrypt("sa;Connect Timeout=1");
            doc.Save(config);

            // Port 0 makes the system choose a free port; the listener is stopped so the host can
            // bind that port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            BaseUrl = "http://127.0.0.1:" + port + "/";
            string host = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AspNetHost.exe");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + host + "\" --port " + port + " --root \"" + Root + "\"")
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            server = Process.Start(psi);
            // Redirected output must be drained, so empty handlers with asynchronous reads keep
            // the child from blocking on full pipes.
            server.OutputDataReceived += (s, e) => { };
            server.ErrorDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            // Polls every 250 ms; the filter stops catching once i reaches 120, so after about 30
            // seconds of failures the WebException leaves the constructor.
            for (int i = 0; ; i++)
            {
                try { Get(asmx + "?wsdl"); break; }
                catch (WebException) when (i < 120) { Thread.Sleep(250); }
            }
        }

        public string Get(string path)
        {
            using (WebClient wc = new WebClient { Encoding = Encoding.UTF8 })
                return wc.DownloadString(BaseUrl + path);
        }

        public string PostForm(string path, string form)
        {
            using (WebClient wc = new WebClient { Encoding = Encoding.UTF8 })
            {
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return wc.UploadString(BaseUrl + path, form);
            }
        }

        /// <summary>SOAP 1.1 call; returns the {method}Response element.</summary>
        public XElement Call(string asmx, string method, params object[] namesAndValues)
        {
            XElement body = new XElement(Tns + method);
            // Arguments alternate name and value: ("a", 1, "b", "x") gives two child elements, and
            // an odd count throws.
            for (int i = 0; i < namesAndValues.Length; i += 2)
                body.Add(new XElement(Tns + (string)namesAndValues[i], namesAndValues[i + 1]));
            string envelope = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", body))).ToString();
            using (WebClient wc = new WebClient { Encoding = Encoding.UTF8 })
            {
                wc.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                // SOAP 1.1 routes the call by this quoted namespace-plus-method header.
                wc.Headers["SOAPAction"] = "\"http://tempuri.org/" + method + "\"";
                string reply = wc.UploadString(BaseUrl + asmx, envelope);
                // Single throws when the reply has no such element, for example on a SOAP fault.
                return XDocument.Parse(reply).Descendants(Tns + method + "Response").Single();
            }
        }

        public static string Value(XElement response, string name)
        {
            XElement e = response.Element(Tns + name);
            // Returns null for a missing element, which keeps it apart from an empty value.
            return e == null ? null : e.Value;
        }

        /// <summary>Today's error log written by the site (Log\Err_yyyy-MM-dd.log).</summary>
        public string ErrorLog()
        {
            // Uses the local date, so it reads a different file once a run passes midnight;
            // returns empty when there is none.
            string f = Path.Combine(Root, "Log", "Err_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            return File.Exists(f) ? File.ReadAllText(f) : string.Empty;
        }

        public void Dispose()
        {
            // Waits at most five seconds after killing; InvalidOperationException, such as for a
            // process already gone, is ignored.
            try { if (!server.HasExited) { server.Kill(); server.WaitForExit(5000); } } catch (InvalidOperationException) { }
            // A locked file leaves the folder behind instead of failing teardown.
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Tests marked with this collection share one SiteFixture, built once and disposed after them.
    /// </summary>
    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture> { }
}
