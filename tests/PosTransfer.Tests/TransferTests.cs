/*
 * Integration tests for the POS transfer client. BizPBService is tested against the BW service
 * address that the Servers fixture supplies. BizDown runs against a till database reached through
 * an ODBC DSN, and BizUp and BWSvrProxy run against live servers and a SOAP recorder. BizCommand
 * messages, AnywhereDbHelper literals and BizImport error reporting are also covered. BizPBService
 * keeps its address and Token as static state, so each service test calls GetPBServiceURL first,
 * and the later calls depend on that. Several tests expect the servers to fail and assert only how
 * far a request got before it failed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using MILELOR.Compress;
using MILELOR.DataSync.DBUtility;
using MILELOR.PosTransfer.BLL;
using MILELOR.PosTransfer.DAL.SQLITE;
using MILELOR.PosTransfer.DataUtility;
using MILELOR.PosTransfer.Model;
using MILELOR.PosTransfer.Model.Transfer;
using MILELOR.Utility;
using Xunit;

namespace PosTransfer.Tests
{
    /// <summary>
    /// Putting the class in the xUnit "servers" collection means its tests run one after another
    /// with the collection's other tests and share one Servers instance.
    /// </summary>
    [Collection("servers")]
    public class TransferTests
    {
        readonly Servers servers;

        /// <summary>
        /// xUnit injects the collection's Servers object. The tests read BWServiceUrl, PosUrl and
        /// PosLog from it.
        /// </summary>
        public TransferTests(Servers servers)
        {
            this.servers = servers;
        }

        [Fact]
        public void N1_FindsThePBServiceThroughBWServiceAndProbesIt()
        {
            // The argument is pipe-separated: the BW service URL, then the local address.
            // InterfaceTest probes whatever address GetPBServiceURL stored.
            Assert.True(BizPBService.GetPBServiceURL(servers.BWServiceUrl + "|127.0.0.1"));
            Assert.True(BizPBService.InterfaceTest());

            // An address that is no http(s) URL is a service that is down: nothing is written there.
            string dir = Path.Combine(Path.GetTempPath(), "ptnourl_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // GetPBServiceURL still returns true when a directory and "code" are added as extra
            // fields. Only the later probe reports the failure.
            Assert.True(BizPBService.GetPBServiceURL(servers.BWServiceUrl + "|127.0.0.1|" + dir + "|code"));
            Assert.False(BizPBService.InterfaceTest());
            Assert.Empty(Directory.GetFileSystemEntries(dir));
        }

        [Fact]
        public void N2_GetsATokenThenRenewsItWhenTheServerRefusesIt()
        {
            Assert.True(BizPBService.GetPBServiceURL(servers.BWServiceUrl + "|127.0.0.1"));
            // Clearing the static Token means any token present after this request was obtained by
            // the request itself.
            BizPBService.Token = string.Empty;
            BizResult first = BizPBService.WebRequest(EnumAction._A_System, new SystemModel { bizType = EnumBizType.Select.ToString(), ParmId = "x", BranchJg = "00" });
            string token = BizPBService.Token;
            Assert.False(string.IsNullOrEmpty(token));
            // These tests treat ErrID 1005 as the server refusing a token.
            Assert.NotEqual(1005, first.ErrID);

            BizPBService.Token = "not-a-token";
            BizResult refused = BizPBService.WebRequest(EnumAction._A_System, new SystemModel { bizType = EnumBizType.Select.ToString(), ParmId = "x", BranchJg = "00" });
            // The invalid token gets ErrID 1005, and the client also resets Token to empty. That
            // reset is why the following identical request fetches a fresh token instead of being
            // refused again.
            Assert.Equal(1005, refused.ErrID);
            Assert.Equal(string.Empty, BizPBService.Token);
            BizPBService.WebRequest(EnumAction._A_System, new SystemModel { bizType = EnumBizType.Select.ToString(), ParmId = "x", BranchJg = "00" });
            Assert.False(string.IsNullOrEmpty(BizPBService.Token));
        }

        [Fact]
        public void N4_ChangeListKeepsTheTablesWhoseCountsDifferFromTheServers()
        {
            // The till's database through an ODBC DSN (the code's key form), here served by the SQLite ODBC driver.
            string dir = Path.Combine(Path.GetTempPath(), "ptodbc_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Copying odbcinst.ini lets the driver manager find the SQLite3 driver named in the
            // DSN once ODBCSYSINI points at this folder.
            File.Copy("/etc/odbcinst.ini", Path.Combine(dir, "odbcinst.ini"));
            File.WriteAllText(Path.Combine(dir, "odbc.ini"), "[PTLOCAL]\nDriver=SQLite3\nDatabase=" + Path.Combine(dir, "erp.db") + "\n");
            // ODBCSYSINI is set for the whole process and is not restored after the test.
            Environment.SetEnvironmentVariable("ODBCSYSINI", dir);
            var config = new TransferConfig { DBPath = "PTLOCAL" };
            // The test requires a nonzero result from ExecuteSqlTran. The seed stores an
            // InsertParmValue marker of "now" and lists five tables in pos_t_trans, with t_vip as
            // transtype 1. It also gives t_same, t_diff and t_gone a local count of 10 at version
            // 100, and t_vip a count of 1.
            Assert.NotEqual(0, AnywhereDbHelper.ExecuteSqlTran(config.DBPath, new List<string> {
                "create table pos_t_parm(parm_id varchar(30), parm_value varchar(100))",
                "insert into pos_t_parm values('InsertParmValue','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')",
                "create table pos_t_trans(table_id varchar(50), transtype varchar(1), indexid int)",
                "insert into pos_t_trans values('t_same','0',1),('t_diff','0',2),('t_gone','0',3),('t_vip','1',4),('bi_t_datadelete','0',5)",
                "create table cm_t_change_tracking(table_name varchar(50), row_count numeric(18,0), last_version numeric(18,0), col_list varchar(200), update_sql varchar(200), del_sql varchar(200))",
                "insert into cm_t_change_tracking values('t_same',10,100,'','',''),('t_diff',10,100,'','',''),('t_gone',10,100,'','',''),('t_vip',1,100,'','','')" }));
            StaticDelegate.branch_no = "0001";
            // The server reports t_same with an equal count (10) but 2000 versions ahead, t_diff
            // with 12 rows against 10, and t_vip with 5 against 1. It sends nothing for t_gone or
            // bi_t_datadelete.
            var server = new List<DownModel> { new DownModel { name = "t_same", row_count = 10, last_version = 2100 },
                new DownModel { name = "t_diff", row_count = 12, last_version = 110 }, new DownModel { name = "t_vip", row_count = 5, last_version = 110 } };
            var list = new BizDown().GetTransTable(config, server);
            // Only t_diff comes back. t_vip is left out although its counts also differ, and so
            // are the tables the server did not report.
            Assert.Equal(new[] { "t_diff" }, list.Select(x => x.table_name));
            // a marker two days old with the server 2000 versions ahead forces a full reload (row_count -1)
            AnywhereDbHelper.ExecuteSql(config.DBPath, "update pos_t_parm set parm_value='" + DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd HH:mm:ss") + "'");
            list = new BizDown().GetTransTable(config, server);
            Assert.Equal(-1, list.Single(x => x.table_name == "t_same").row_count);
        }

        [Fact]
        public void N5_UploadOfOneLogTableReachesTheServersDatabaseStep()
        {
            Assert.True(BizPBService.GetPBServiceURL(servers.BWServiceUrl + "|127.0.0.1"));
            // One operator log row is serialized to JSON and uploaded as type "Log".
            var logs = new List<pos_t_operator_log> { new pos_t_operator_log { flow_no = 1, casher_no = "1001", oper_date = DateTime.Now, oper_type = "1", jh = "01", branch_no = "0001" } };
            BizResult r = new BizUp().UpInfo(JsonHelp.ToString(logs), "Log");
            // The upload is expected to fail, but not with 1005, which shows the token was
            // accepted.
            Assert.False(r.bResult);
            Assert.NotEqual(1005, r.ErrID);
            // past the action, the integer bizType and the table type: the server stops at its SQL Server (a closed port)
            Assert.DoesNotContain("EnumBizType", r.ErrMsg);
            // Neither an EnumBizType error nor this fixed server message may come back, so the
            // request got past the upload-type check.
            Assert.NotEqual("接口未实现此上传类型！", r.ErrMsg);
        }
    
        [Fact]
        public void EnumWireValuesAreThePBServers()
        {
            // Every EnumBizType name must have the same integer in the PB server's enum.
            // EnumAction names only need to exist there, so their numbers may differ.
            foreach (string name in Enum.GetNames(typeof(EnumBizType)))
                Assert.Equal((int)Enum.Parse(typeof(EnumBizType), name), (int)Enum.Parse(typeof(MILELOR.PB.Model.EnumModel.EnumBizType), name));
            foreach (string name in Enum.GetNames(typeof(EnumAction)))
                Assert.True(Enum.IsDefined(typeof(MILELOR.PB.Model.EnumModel.EnumAction), name), name);
        }

        [Fact]
        public void O1_CompressedDataSetGoesUpToThePosServer()
        {
            // InstanceConfig is static, so Kernel mode and this SupAddress stay in force for the
            // tests that run after this one.
            DataUtil.InstanceConfig.ConType = SvrConType.Kernel;
            DataUtil.InstanceConfig.SupAddress = servers.PosUrl;
            var ds = new DataSet();
            DataTable t = ds.Tables.Add("pos_t_sale_master");
            t.Columns.Add("sheet_no");
            t.Rows.Add("S0001");
            var descs = new[] { new TableDesc { TableName = "pos_t_sale_master", FinishOper = FinishType.Move } };
            // the server unpacks the DataSet and stops at its SQL Server (a closed port)
            BizResult up = BWSvrProxy.TransDataUp(CompressDataSet.GetCompress(ds), descs);
            Assert.False(up.bResult);
            Assert.False(string.IsNullOrEmpty(up.ErrMsg));
            // PosLog gives the POS server's log. GetDecompress appears in it only after the bad
            // bytes, which shows the first upload got past unpacking.
            Assert.DoesNotContain("GetDecompress", servers.PosLog());
            // bytes that are no compressed DataSet fail at unpacking
            BWSvrProxy.TransDataUp(Encoding.UTF8.GetBytes("not a data set"), descs);
            Assert.Contains("GetDecompress", servers.PosLog());
        }

        [Fact]
        public void O_KernelModeSendsPosTrafficToThePosServerAndVipTrafficToTheCardServer()
        {
            using (var rec = new SoapRecorder())
            {
                DataUtil.InstanceConfig.ConType = SvrConType.Kernel;
                DataUtil.InstanceConfig.SupAddress = rec.Url;
                string rund = null, err = null;
                // GetSvrRand returns through rund the service path it chose. A POS upload goes to
                // /BWPOSService.asmx at SupAddress, and a VIP upload goes to /vip/Service.asmx
                // under the VIP address in the second argument.
                Assert.True(BWSvrProxy.GetSvrRand(TransType.PosUp, rec.Url + "/vip", "0001", ref rund, ref err));
                Assert.Equal("/BWPOSService.asmx", rund);
                Assert.True(BWSvrProxy.GetSvrRand(TransType.VipUp, rec.Url + "/vip", "0001", ref rund, ref err));
                Assert.Equal("/vip/Service.asmx", rund);

                TableDesc[] descs = { new TableDesc { TableName = "bi_t_item_info" } };
                BWSvrProxy.GetSvrDownTableDescs(ref descs, rec.Url + "/vip", TransType.PosData, "0001", ref err);
                descs = new[] { new TableDesc { TableName = "pos_t_vip_info" } };
                BWSvrProxy.GetSvrDownTableDescs(ref descs, rec.Url + "/vip", TransType.VIPData, "0001", ref err);
                // The two GetSvrDownTableDescs requests are expected as the recorder's third and
                // fourth calls. PosData goes to the POS service tagged SvrDown, and VIPData goes
                // to the VIP service tagged VipDown.
                Assert.StartsWith("/BWPOSService.asmx GetSvrDownTableDescs", rec.Calls[2]);
                Assert.Contains("SvrDown</", rec.Calls[2]);
                Assert.StartsWith("/vip/Service.asmx GetSvrDownTableDescs", rec.Calls[3]);
                Assert.Contains("VipDown</", rec.Calls[3]);
            }
        }

        [Fact]
        public void O6_MessagesWrittenToPosMsgAreShownOnce()
        {
            // The message must come back from GetMsg with IState 1. A second GetMsg returns null,
            // so each message is handed out once.
            BizCommand.SendMsg("transfer done", true);
            List<ShowMsgInfo> shown = BizCommand.GetMsg();
            Assert.Contains(shown, m => m.MsgStr == "transfer done" && m.IState == 1);
            Assert.Null(BizCommand.GetMsg());
        }

        [Fact]
        public void AnywhereDbHelperWritesLiteralsAndFailsIntoItsErrorWithoutADriver()
        {
            var t = new DataTable();
            t.Columns.Add("s", typeof(string));
            t.Columns.Add("d", typeof(DateTime));
            t.Columns.Add("n", typeof(decimal));
            // GetValue renders a value as a SQL literal followed by a comma. Quotes are doubled,
            // so "it's" becomes 'it''s'. Blank text and DBNull become null, DateTime is written
            // with milliseconds, and a decimal is written as is, for example 12.50.
            Assert.Equal("'it''s',", AnywhereDbHelper.GetValue(t.Columns[0], "it's"));
            Assert.Equal("null,", AnywhereDbHelper.GetValue(t.Columns[0], " "));
            Assert.Equal("null,", AnywhereDbHelper.GetValue(t.Columns[2], DBNull.Value));
            Assert.Equal("'2020-01-02 03:04:05.000',", AnywhereDbHelper.GetValue(t.Columns[1], new DateTime(2020, 1, 2, 3, 4, 5)));
            Assert.Equal("12.50,", AnywhereDbHelper.GetValue(t.Columns[2], 12.50m));

            string err = string.Empty;
            string db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ERPDB.db");
            // No driver stands behind this database path. ExecuteSql returns false and puts the
            // reason in err instead of throwing.
            Assert.False(AnywhereDbHelper.ExecuteSql(db, "update pos_t_parm set parm_value='1'", ref err));
            Assert.NotEmpty(err);
        }

        [Fact]
        public void ImportReportsASaleFileWithABadNumberAndGoesOn()
        {
            string dir = Path.Combine(Path.GetTempPath(), "import-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The sale file has "x{" in a tab-separated field where a number is expected. The pay
            // file has a valid line.
            File.WriteAllText(Path.Combine(dir, "dwsale1.txt"), "x{\tF1\r\n");
            File.WriteAllText(Path.Combine(dir, "dwpay1.txt"), "1\tF1\r\n");
            List<string> shown = new List<string>();
            // _ShowLog is a static delegate. It is swapped for a collector and restored in finally
            // so that later tests get the old one back.
            StaticDelegate.ShowLog old = StaticDelegate._ShowLog;
            StaticDelegate._ShowLog = (ok, text) => shown.Add(text);
            try
            {
                // Import returns 0 with the unusable DBPath. The test then requires the bad-number
                // message, quoting "x{", among the texts shown.
                Assert.Equal(0, new BizImport().Import(new TransferConfig { DBPath = "none" }, dir));
            }
            finally
            {
                StaticDelegate._ShowLog = old;
            }
            Assert.Contains(shown, m => m.Contains("数值格式不正确：x{"));
        }
    }
}
