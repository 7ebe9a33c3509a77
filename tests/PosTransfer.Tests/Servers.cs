/*
 * Starts three servers once for the "servers" collection, each on its own loopback port: the PB
 * service from an encrypted Config.xml, the BWService WCF host after its ConfigEx has been pointed
 * at the PB URL, and the POS web service site, copied into a temporary root and run under mono by
 * AspNetHost.exe. The constructor blocks until that site serves its WSDL. SoapRecorder is a
 * separate loopback SOAP endpoint that records each call and answers it. Dispose stops the servers
 * in turn and deletes the temporary root.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MILELOR.PosTransfer.Model;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.NTProxy;
using MILELOR.PB.WindowsPOSSrv;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PosTransfer.Tests
{
    /// <summary>
    /// The servers of the transfer client on loopback, started as their programs start them: the PB service
    /// (016 WinSvrProxy), SvrMgr's BWService (021 HostWcf, ConfigEx.xml naming the PB service) and the POS web
    /// service (018 site under the web host stand-in stubs/AspNetHost). SQL Server is a closed loopback port everywhere.
    /// </summary>
    public sealed class Servers : IDisposable
    {
        public const string SimpleCode = "PT-TEST-CODE";
        public readonly string PBUrl, BWServiceUrl, PosUrl, PosRoot;
        readonly MILELOR.PB.WindowsPOSSrv.WinSvrProxy pb = new MILELOR.PB.WindowsPOSSrv.WinSvrProxy();
        readonly HostWcf wcf = new HostWcf();
        readonly Process xsp;

        public Servers()
        {
            // Replaces the log callback with one that does nothing, so the servers' log calls have
            // a target during the tests.
            StaticDelegate._ShowLog = (ok, text) => { };
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            int pbPort = FreePort();
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><PosSrvConfig>";
            // A flat array of alternating keys and values, grouped into pairs by index / 2;
            // indexes 0 and 1 form group 0, POSSrvAddr with 127.0.0.1.
            foreach (var kv in new[] { "POSSrvAddr", "127.0.0.1", "POSSrvPort", pbPort.ToString(), "SimpleCode", SimpleCode, "RedisPort", "6379",
                "RedisDB", "14", "DBIP", "127.0.0.1", "DBPort", FreePort().ToString(), "DBUser", "sa", "DBPwd", "pwd" }.Select((v, i) => new { v, i }).GroupBy(x => x.i / 2))
            {
                string k = kv.First().v;
                // The first item of a pair is the element name and the last its value; only the
                // value is encrypted.
                xml += "<" + k + ">" + DataUtility.DEncrypt.Encrypt(kv.Last().v) + "</" + k + ">";
            }
            File.WriteAllText(Path.Combine(bin, "Config.xml"), xml + "<IsDebug>false</IsDebug></PosSrvConfig>");
            pb.StartApp();
            PBUrl = "http://127.0.0.1:" + pbPort + "/Bwshop";

            // Saved before OpenSvr, so BWService names the PB URL from its first request on.
            Utils.SaveConfig(new ConfigEx { NewPosType = "PB", NewPosUrl = PBUrl, NewPosToken = SimpleCode });
            int wcfPort = FreePort();
            wcf.OpenSvr("127.0.0.1", wcfPort, "", 0);
            BWServiceUrl = "http://127.0.0.1:" + wcfPort + "/BWService";

            // Climbs parent directories until one holds Program.sln; trimming the trailing
            // separator makes GetDirectoryName move up one level.
            string dir = bin;
            while (!File.Exists(Path.Combine(dir, "Program.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
            string site = Path.Combine(dir, "018_MILELORPOSServiceWebService");
            PosRoot = Path.Combine(Path.GetTempPath(), "posservice_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(PosRoot, "bin"));
            // The site's files except the project file, and its bin folder, are copied so the host
            // runs from a private copy that Dispose can delete.
            foreach (string f in Directory.GetFiles(site).Where(f => !f.EndsWith(".csproj")))
                File.Copy(f, Path.Combine(PosRoot, Path.GetFileName(f)));
            foreach (string f in Directory.GetFiles(Path.Combine(site, "bin")))
                File.Copy(f, Path.Combine(PosRoot, "bin", Path.GetFileName(f)));
            int posPort = FreePort();
            PosUrl = "http://127.0.0.1:" + posPort;
            string host = Path.Combine(bin, "AspNetHost.exe");
            // Paths are quoted so a host path or root containing spaces stays one argument.
            var psi = new ProcessStartInfo("mono", "\"" + host + "\" --port " + posPort + " --root \"" + PosRoot + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            // Makes mono map file paths case-insensitively and accept either slash.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            xsp = Process.Start(psi);
            // Reading output and error asynchronously keeps the redirect buffers from filling up
            // and stalling the host.
            xsp.BeginOutputReadLine();
            xsp.BeginErrorReadLine();
            // Polls the WSDL every 250 ms; after 120 failed tries, about 30 seconds, the filter
            // stops matching and the WebException fails the fixture.
            for (int i = 0; ; i++)
            {
                try { new WebClient().DownloadString(PosUrl + "/BWPOSService.asmx?wsdl"); break; }
                catch (WebException) when (i < 120) { Thread.Sleep(250); }
            }
        }

        /// <summary>
        /// What the POS web service wrote to its log (Log\yyyyMMdd\Err_*.log under the site).
        /// </summary>
        public string PosLog()
        {
            string dir = Path.Combine(PosRoot, "Log");
            // Gives an empty string when the site has not created its Log folder.
            return Directory.Exists(dir) ? string.Concat(Directory.GetFiles(dir, "*", SearchOption.AllDirectories).Select(File.ReadAllText)) : string.Empty;
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Dispose()
        {
            pb.StopApp();
            wcf.CloseSvr();
            // InvalidOperationException is swallowed for a process whose state can no longer be
            // read.
            try { if (!xsp.HasExited) { xsp.Kill(); xsp.WaitForExit(5000); } } catch (InvalidOperationException) { }
            // IOException is ignored if files under the root are still locked.
            try { Directory.Delete(PosRoot, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("servers")]
    public class ServersCollection : ICollectionFixture<Servers> { }

    /// <summary>
    /// A loopback SOAP endpoint that records where each call went and answers GetSvrRand / GetSvrDownTableDescs.
    /// </summary>
    public sealed class SoapRecorder : IDisposable
    {
        public readonly string Url;
        /// <summary>
        /// Guarded by lock on itself because the listener thread adds entries while tests read
        /// them.
        /// </summary>
        public readonly List<string> Calls = new List<string>();
        readonly HttpListener listener = new HttpListener();

        public SoapRecorder()
        {
            Url = "http://127.0.0.1:" + Servers.FreePort();
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext c;
                    // GetContext throws once Dispose closes the listener, which ends the thread.
                    try { c = listener.GetContext(); } catch (Exception) { return; }
                    string body = new StreamReader(c.Request.InputStream).ReadToEnd();
                    string op = c.Request.Headers["SOAPAction"].Trim('"').Replace("http://tempuri.org/", "");
                    // Each entry is path, operation and body separated by spaces.
                    lock (Calls) Calls.Add(c.Request.Url.AbsolutePath + " " + op + " " + body);
                    // Every operation gets a Result of true and an sRund holding the request path,
                    // so a caller can see which path answered.
                    string reply = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><" + op + "Response xmlns=\"http://tempuri.org/\"><"
                        + op + "Result>true</" + op + "Result><sRund>" + c.Request.Url.AbsolutePath + "</sRund></" + op + "Response></s:Body></s:Envelope>";
                    byte[] bytes = Encoding.UTF8.GetBytes(reply);
                    c.Response.ContentType = "text/xml; charset=utf-8";
                    c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    c.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
