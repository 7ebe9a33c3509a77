/*
 * Starts the POS web service as a separate Mono process serving a temporary copy of the site, and
 * tests it through the SOAP client and through an in-process BWPOSService. SiteFixture is shared
 * by the test class: its constructor writes an encrypted Config.xml, copies the site, starts the
 * host and waits for its WSDL, and Dispose stops the host and deletes the copy. SQL Server in that
 * config sits on a loopback port nobody listens on. Most tests therefore check where a call stops:
 * a key, pass or SQL-text refusal comes back with its own message, and an accepted call comes back
 * with a non-empty database error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading;
using MILELOR.Compress;
using MILELOR.POSService.DataUtility;
using MILELOR.POSService.WebService;
using MILELOR.Pos.Transfer.SvrProxy.BWPosSvr;
using Xunit;
using DEncrypt = DataUtility.DEncrypt;

namespace POSService.Tests
{
    /// <summary>
    /// Writes bin\Config.xml as SvrMgr does (every field encrypted), with SQL Server on a closed 127.0.0.1 port,
    /// and serves a copy of the site (BWPOSService.asmx, Web.config, bin\) from a free port.
    /// </summary>
    public class SiteFixture : IDisposable
    {
        /// <summary>
        /// Written encrypted as the Key field; the tests build accepted keys from this value.
        /// </summary>
        public const string PosKey = "YOUR_POS_KEY";
        public readonly string Url;
        private readonly Process host;
        private readonly string site;

        public SiteFixture()
        {
            string config = ConfigXml();
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"), config);

            // The site sources lie four folders above the test output folder.
            string src = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "018_MILELORPOSServiceWebService"));
            // A GUID-named folder keeps each run's copy separate; Dispose deletes it.
            site = Path.Combine(Path.GetTempPath(), "posservice-site-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(site, "bin"));
            File.Copy(Path.Combine(src, "BWPOSService.asmx"), Path.Combine(site, "BWPOSService.asmx"));
            File.Copy(Path.Combine(src, "Web.config"), Path.Combine(site, "Web.config"));
            foreach (string f in Directory.GetFiles(Path.Combine(src, "bin")))
                File.Copy(f, Path.Combine(site, "bin", Path.GetFileName(f)));
            File.WriteAllText(Path.Combine(site, "bin", "Config.xml"), config);

            int port = FreePort();
            Url = string.Format("http://127.0.0.1:{0}/BWPOSService.asmx", port);
            // Runs AspNetHost.Program's assembly under mono, passing the chosen port and the site
            // root.
            ProcessStartInfo psi = new ProcessStartInfo("mono", string.Format("\"{0}\" --port {1} --root \"{2}\"", typeof(AspNetHost.Program).Assembly.Location, port, site));
            psi.UseShellExecute = false;
            // MONO_IOMAP=all makes Mono resolve file names without regard to case and with Windows
            // separators, which the copied site's paths may use.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            host = Process.Start(psi);
            // Up to 100 tries, 200 ms apart (about 20 seconds), return as soon as the WSDL
            // downloads; if the host never answers, the constructor still finishes and the tests
            // fail on their first call.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (WebClient wc = new WebClient())
                    {
                        wc.DownloadString(Url + "?wsdl");
                        return;
                    }
                }
                catch (WebException)
                {
                    Thread.Sleep(200);
                }
            }
        }

        private static string ConfigXml()
        {
            // Connect Timeout keeps each failing connection short; the address is 127.0.0.1 on a closed port.
            string[] names = { "IPAddress", "Host", "DBAddress", "Database", "DBUser", "DBPwd", "Key" };
            // Each value pairs with the name at the same index; DBAddress uses a second free port
            // that is closed again by the time the service connects.
            string[] values = { "127.0.0.1", "8080", "127.0.0.1," + FreePort() + ";Connect Timeout=1", "pos", "sa", "x", PosKey };
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Config>\r\n");
            for (int i = 0; i < names.Length; i++)
                sb.AppendFormat("  <{0}>{1}</{0}>\r\n", names[i], DEncrypt.Encrypt(values[i]));
            return sb.Append("</Config>").ToString();
        }

        private static int FreePort()
        {
            // Port 0 lets the OS pick a free loopback port; the listener is stopped at once so the
            // port can be handed to someone else.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>The client as 013's SvrPosProxy builds it.</summary>
        public BWPOSServiceSoapClient Client()
        {
            // Each call returns a new client; the tests dispose it with using.
            return new BWPOSServiceSoapClient(new BasicHttpBinding { MaxReceivedMessageSize = 256548536L }, new EndpointAddress(Url));
        }

        public void Dispose()
        {
            // Errors are swallowed so teardown goes on if the host has already exited or files are
            // still held.
            try { host.Kill(); host.WaitForExit(5000); } catch { }
            try { Directory.Delete(site, true); } catch { }
        }
    }

    public class POSServiceTests : IClassFixture<SiteFixture>
    {
        private readonly SiteFixture site;
        /// <summary>
        /// Called in-process, not through the hosted site, so these calls run in the test's own
        /// process.
        /// </summary>
        private readonly BWPOSService service = new BWPOSService();

        public POSServiceTests(SiteFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void Site_answers_the_013_client_Test33_Say_and_GetSvrRand_with_the_database_error()
        {
            using (BWPOSServiceSoapClient client = site.Client())
            {
                Assert.Equal("OK", client.Test33());
                // The expected reply has two spaces before the echoed text.
                Assert.Equal("BWPOSService  sayhello", client.Say("hello"));

                string rand = null, err = null;
                // GetSvrRand needs the database, which cannot be reached, so it reports false with
                // an error text.
                Assert.False(client.GetSvrRand("01", ref rand, ref err));
                Assert.False(string.IsNullOrEmpty(err));

                // Database absent: no untreated order.
                Assert.Equal(string.Empty, client.GetUntreadtedShopOrder("01") ?? string.Empty);
            }
        }

        [Fact]
        public void Shipped_config_points_at_sql_server_on_loopback_with_the_project_cipher()
        {
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "018_MILELORPOSServiceWebService", "Config.xml");
            Assert.Equal("127.0.0.1,1433", DEncrypt.Decrypt(XMLProcess.Read(config, "Config/DBAddress")));
            Assert.Equal(SiteFixture.PosKey, DEncrypt.Decrypt(XMLProcess.Read(config, "Config/Key")));
        }

        [Fact]
        public void CheckKey_accepts_time_plus_md5_of_the_config_key_and_refuses_others()
        {
            string data = null, err = null;
            // An empty key is refused before any other check.
            Assert.False(service.GetBranchjgList("", ref data, ref err));
            Assert.Equal("key不能为空！", err);
            err = null;
            // A key with nothing after its time part is refused as a wrong PosKey.
            Assert.False(service.GetBranchjgList("1234567", ref data, ref err));
            Assert.Equal("PosKey错误！", err);

            string sTime = "20261213";
            // The accepted form is the time string followed by the upper-case MD5 of time + "|" +
            // PosKey, e.g. "20261213" + MD5("20261213|YOUR_POS_KEY").
            string good = sTime + DEncrypt.GetMD5(sTime + "|" + SiteFixture.PosKey).ToUpper();
            err = null;
            // Same time, but the hash is of another key, so the key is refused.
            Assert.False(service.GetBranchjgList(sTime + DEncrypt.GetMD5(sTime + "|other").ToUpper(), ref data, ref err));
            Assert.Equal("PosKey错误！", err);
            err = null;
            // The good key in lower case is refused, so the hex digest is compared
            // case-sensitively.
            Assert.False(service.GetSQLData(good.ToLower(), "select 1", ref data, ref err));
            Assert.Equal("PosKey错误！", err);

            // Accepted: the call goes on to the database, which is absent here.
            err = null;
            // With the right key the call passes the check and fails later with a different,
            // non-empty message.
            Assert.False(service.GetBranchjgList(good, ref data, ref err));
            Assert.NotEqual("PosKey错误！", err);
            Assert.False(string.IsNullOrEmpty(err));
        }

        [Fact]
        public void GetSQLData_refuses_a_write_in_capitals()
        {
            string sTime = "20261217", data = null, err = null;
            // The key is valid, so the refusal comes from the SQL text: a capitalised UPDATE is
            // rejected.
            Assert.False(service.GetSQLData(sTime + DEncrypt.GetMD5(sTime + "|" + SiteFixture.PosKey).ToUpper(), "UPDATE pos_t_saleflow SET sale_qnty=0", ref data, ref err));
            Assert.Equal("含有非法字符!", err);
        }

        [Fact]
        public void ExecSQLTran_checks_round_and_pass_before_the_sql()
        {
            string err = null;
            string xml = "<NewDataSet><pos_t_order_pay><sheet_no>S1</sheet_no></pos_t_order_pay></NewDataSet>";
            // An empty round is refused before the pass is looked at.
            Assert.False(service.ExecSQLTran("", "x", xml, "", ref err));
            Assert.Equal("随机数不能为空", err);

            string round = "12345678";
            // The pass must be the MD5 of round + request key; hashing with "other" is refused.
            Assert.False(service.ExecSQLTran(round, DEncrypt.GetMD5(round + "other"), xml, "", ref err));
            Assert.Equal("请求验证码错误!", err);
            // ExecSQLTran_New applies the same pass check.
            Assert.False(service.ExecSQLTran_New(round, "bad", xml, "", "pos_t_order_pay", ref err));
            Assert.Equal("请求验证码错误!", err);

            // The accepted pass for round "12345678" is MD5("12345678YOUR_REQUEST_KEY").
            string pass = DEncrypt.GetMD5(round + "YOUR_REQUEST_KEY");
            // A correct pass still does not admit a delete with no condition.
            Assert.False(service.ExecSQLTran(round, pass, xml, "delete from pos_t_order_pay", ref err));
            Assert.Equal("SQL语句非法，不包含任何条件", err);

            // Right pass and legal SQL: reaches the (absent) database.
            err = null;
            // With a where clause the SQL passes every check and the call fails only at the
            // database.
            Assert.False(service.ExecSQLTran(round, pass, xml, "update pos_t_order_pay set pay_amt=0 where sheet_no='S1'", ref err));
            Assert.False(string.IsNullOrEmpty(err));
            Assert.NotEqual("请求验证码错误!", err);
        }

        [Fact]
        public void GetInsertSQL_turns_a_counting_sheet_into_inserts_and_returns_its_sheet_no()
        {
            // A master table and a detail table serialised with DataSet.WriteXml form the sheet
            // that GetInsertSQL reads back.
            DataSet ds = new DataSet();
            DataTable master = ds.Tables.Add("pd_t_input_master");
            master.Columns.Add("sheet_no");
            master.Columns.Add("memo");
            // The apostrophe in "O'K" is expected back doubled inside the quoted value.
            master.Rows.Add("PD0001", "O'K");
            DataTable detail = ds.Tables.Add("pd_t_input_detail");
            detail.Columns.Add("sheet_no");
            detail.Columns.Add("item_no");
            detail.Columns.Add("check_qty");
            detail.Rows.Add("PD0001", "1001", "2");
            // The null check_qty is expected to come out as an unquoted NULL, with the column
            // still named.
            detail.Rows.Add("PD0001", "1002", null);
            StringWriter sw = new StringWriter();
            ds.WriteXml(sw);

            List<string> sql = new List<string>();
            string sheetNo = string.Empty, err = string.Empty;
            Assert.True(XMLProcess.GetInsertSQL(sw.ToString(), ref sql, ref sheetNo, ref err));
            // The sheet number is taken from the sheet_no of the master row.
            Assert.Equal("PD0001", sheetNo);
            Assert.Equal(new[]
            {
                "insert into pd_t_input_master(sheet_no,memo) values('PD0001','O''K')",
                "insert into pd_t_input_detail(sheet_no,item_no,check_qty) values('PD0001','1001','2')",
                "insert into pd_t_input_detail(sheet_no,item_no,check_qty) values('PD0001','1002',NULL)",
            }, sql);

            sql.Clear();
            // Unclosed XML makes the overload without a sheet number return false and add no
            // statements.
            Assert.False(XMLProcess.GetInsertSQL("<NewDataSet><a>", ref sql, ref err));
            Assert.Empty(sql);
        }

        [Fact]
        public void TransDataUp_takes_a_compressed_dataset_from_the_013_client_up_to_the_database()
        {
            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add("pos_t_saleflow");
            t.Columns.Add("flow_no");
            t.Rows.Add("0100120261213001");

            using (BWPOSServiceSoapClient client = site.Client())
            {
                // The dataset goes up compressed with CompressDataSet.GetCompress, along with one
                // table descriptor naming pos_t_saleflow.
                var up = client.TransDataUp(CompressDataSet.GetCompress(ds), new[] { new MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.TableDesc { TableName = "pos_t_saleflow" } });
                Assert.False(up.bResult);
                // The exact text is the error SqlClient gives when a command is used on a
                // connection that never opened.
                Assert.Equal("Invalid operation. The connection is closed.", up.errMsg);
            }
        }
    }
}
