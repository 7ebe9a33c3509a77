/*
 * Starts the PB service inside the test process through WinSvrProxy.StartApp and shares it across
 * the "PB host" collection. The constructor writes Config.xml beside the test binaries with every
 * value encrypted, removes the old Log.pos, then starts the app, so the configuration is in place
 * before StartApp runs. Call posts JSON and unwraps the result field, Messages reads the status
 * lines back out of Log.pos as a SQLite database, and Dispose stops the app.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Net;
using System.Net.Sockets;
using MILELOR.PB.WindowsPOSSrv;
using MILELOR.Utility;
using Xunit;

namespace PB.Tests
{
    /// <summary>
    /// The PB service as 016 starts it: a Config.xml (encrypted with the project's cipher) for a free
    /// loopback port, SQL Server on a closed loopback port and the local Redis, then
    /// WinSvrProxy.StartApp.
    /// </summary>
    public class PBHost : IDisposable
    {
        /// <summary>
        /// Must equal the SimpleCode written into Config.xml; the token tests compare against it.
        /// </summary>
        public const string SimpleCode = "PB-TEST-CODE";
        public readonly string Url;
        public readonly string LogPos = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.pos");
        private readonly WinSvrProxy proxy = new WinSvrProxy();

        public PBHost()
        {
            // One free port for the service endpoint; a second FreePort supplies a database port
            // that nothing listens on once it is released.
            int port = FreePort();
            var cfg = new Dictionary<string, string>
            {
                { "POSSrvAddr", "127.0.0.1" }, { "POSSrvPort", port.ToString() }, { "SimpleCode", SimpleCode },
                { "RedisPort", "6379" }, { "RedisDB", "15" }, { "DBIP", "127.0.0.1" }, { "DBPort", FreePort().ToString() },
                { "DBUser", "sa" }, { "DBPwd", "pwd" }, { "NewPosWinServiceName", "BWPBSrv" }, { "NewPosWinServiceNameDesc", "PB" }
            };
            // Built by hand so that each element can carry its encrypted value.
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><PosSrvConfig>";
            foreach (var kv in cfg)
            {
                xml += "<" + kv.Key + ">" + DataUtility.DEncrypt.Encrypt(kv.Value) + "</" + kv.Key + ">";
            }
            // IsDebug is appended after the loop, so it is the one value stored in plain text.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"), xml + "<IsDebug>false</IsDebug></PosSrvConfig>");
            // Clearing Log.pos means Messages returns only what this run wrote; File.Delete does
            // nothing when the file is absent.
            File.Delete(LogPos);
            proxy.StartApp();
            // The base address the tests post to; operations are appended after "/Bwshop".
            Url = "http://127.0.0.1:" + port + "/Bwshop";
        }

        public static int FreePort()
        {
            // Port 0 makes the OS pick a free port; stopping the listener releases it for the
            // caller, though another process could bind it in between.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// POSTs as the POS client does (Utils.Http) and unwraps {"&lt;op&gt;Result": "..."}.
        /// </summary>
        public string Call(string op, object body)
        {
            string answer = Utils.Http(JsonHelp.ToString(body), Url + "/" + op);
            // The answer is a JSON object keyed by the operation name plus "Result", e.g. "Test"
            // gives "TestResult"; a missing key throws KeyNotFoundException.
            return JsonHelp.ToObject<Dictionary<string, string>>(answer)[op + "Result"];
        }

        /// <summary>
        /// The messages that the host wrote to Log.pos.
        /// </summary>
        public List<string> Messages()
        {
            var msgs = new List<string>();
            using (var conn = new SQLiteConnection("Data Source=" + LogPos))
            {
                conn.Open();
                // SQLite's || joins state and msg with one space, giving lines such as "1 ..." or
                // "-1 ..." that the tests match.
                using (var cmd = new SQLiteCommand("select state || ' ' || msg from bi_t_message_info", conn))
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read()) msgs.Add(r.GetString(0));
                }
            }
            return msgs;
        }

        public void Dispose()
        {
            proxy.StopApp();
        }
    }

    /// <summary>
    /// xUnit builds one PBHost for every class in the "PB host" collection and disposes it after
    /// the last one finishes.
    /// </summary>
    [CollectionDefinition("PB host")]
    public class PBHostCollection : ICollectionFixture<PBHost>
    {
    }
}
