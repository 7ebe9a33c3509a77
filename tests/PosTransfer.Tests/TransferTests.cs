using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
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
    [Collection("servers")]
    public class TransferTests
    {
        readonly Servers servers;

        public TransferTests(Servers servers)
        {
            this.servers = servers;
        }

        [Fact]
        public void N1_FindsThePBServiceThroughBWServiceAndProbesIt()
        {
            Assert.True(BizPBService.GetPBServiceURL(servers.BWServiceUrl + "|127.0.0.1"));
            Assert.True(BizPBService.InterfaceTest());
        }

        [Fact]
        public void N2_GetsATokenThenRenewsItWhenTheServerRefusesIt()
        {
            Assert.True(BizPBService.GetPBServiceURL(servers.BWServiceUrl + "|127.0.0.1"));
            BizPBService.Token = string.Empty;
            BizResult first = BizPBService.WebRequest(EnumAction._A_System, new SystemModel { bizType = EnumBizType.Select.ToString(), ParmId = "x", BranchJg = "00" });
            string token = BizPBService.Token;
            Assert.False(string.IsNullOrEmpty(token));
            Assert.NotEqual(1005, first.ErrID);

            BizPBService.Token = "not-a-token";
            BizResult refused = BizPBService.WebRequest(EnumAction._A_System, new SystemModel { bizType = EnumBizType.Select.ToString(), ParmId = "x", BranchJg = "00" });
            Assert.Equal(1005, refused.ErrID);
            Assert.Equal(string.Empty, BizPBService.Token);
            BizPBService.WebRequest(EnumAction._A_System, new SystemModel { bizType = EnumBizType.Select.ToString(), ParmId = "x", BranchJg = "00" });
            Assert.False(string.IsNullOrEmpty(BizPBService.Token));
        }

        [Fact]
        public void N5_UploadOfOneLogTableReachesTheServersDatabaseStep()
        {
            Assert.True(BizPBService.GetPBServiceURL(servers.BWServiceUrl + "|127.0.0.1"));
            var logs = new List<pos_t_operator_log> { new pos_t_operator_log { flow_no = 1, casher_no = "1001", oper_date = DateTime.Now, oper_type = "1", jh = "01", branch_no = "0001" } };
            BizResult r = new BizUp().UpInfo(JsonHelp.ToString(logs), "Log");
            Assert.False(r.bResult);
            Assert.NotEqual(1005, r.ErrID);
            // past the action, the integer bizType and the table type: the server stops at its SQL Server (a closed port)
            Assert.DoesNotContain("EnumBizType", r.ErrMsg);
            Assert.NotEqual("接口未实现此上传类型！", r.ErrMsg);
        }
    
        [Fact]
        public void EnumWireValuesAreThePBServers()
        {
            foreach (string name in Enum.GetNames(typeof(EnumBizType)))
                Assert.Equal((int)Enum.Parse(typeof(EnumBizType), name), (int)Enum.Parse(typeof(MILELOR.PB.Model.EnumModel.EnumBizType), name));
            foreach (string name in Enum.GetNames(typeof(EnumAction)))
                Assert.True(Enum.IsDefined(typeof(MILELOR.PB.Model.EnumModel.EnumAction), name), name);
        }

        [Fact]
        public void O1_CompressedDataSetGoesUpToThePosServer()
        {
            DataUtil.InstanceConfig.ConType = SvrConType.Kernel;
            DataUtil.InstanceConfig.SupAddress = servers.PosUrl;
            var ds = new DataSet();
            DataTable t = ds.Tables.Add("pos_t_sale_master");
            t.Columns.Add("sheet_no");
            t.Rows.Add("S0001");
            var descs = new[] { new TableDesc { TableName = "pos_t_sale_master", FinishOper = FinishType.Move } };
            BizResult up = BWSvrProxy.TransDataUp(CompressDataSet.GetCompress(ds), descs);
            BizResult garbage = BWSvrProxy.TransDataUp(Encoding.UTF8.GetBytes("not a data set"), descs);
            Assert.False(up.bResult);
            Assert.False(garbage.bResult);
            // the server unpacked the first and went on to its SQL Server (a closed port); the second stops at unpacking
            Assert.NotEqual(garbage.ErrMsg, up.ErrMsg);
            System.IO.File.WriteAllText("/tmp/o1.txt", up.ErrMsg + " | " + garbage.ErrMsg);
        }

        [Fact]
        public void O6_MessagesWrittenToPosMsgAreShownOnce()
        {
            System.IO.File.WriteAllText("/tmp/tx.txt", "" + (System.Transactions.Transaction.Current == null ? "null" : System.Transactions.Transaction.Current.TransactionInformation.LocalIdentifier));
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
            Assert.Equal("'it''s',", AnywhereDbHelper.GetValue(t.Columns[0], "it's"));
            Assert.Equal("null,", AnywhereDbHelper.GetValue(t.Columns[0], " "));
            Assert.Equal("null,", AnywhereDbHelper.GetValue(t.Columns[2], DBNull.Value));
            Assert.Equal("'2020-01-02 03:04:05.000',", AnywhereDbHelper.GetValue(t.Columns[1], new DateTime(2020, 1, 2, 3, 4, 5)));
            Assert.Equal("12.50,", AnywhereDbHelper.GetValue(t.Columns[2], 12.50m));

            string err = string.Empty;
            string db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ERPDB.db");
            Assert.False(AnywhereDbHelper.ExecuteSql(db, "update pos_t_parm set parm_value='1'", ref err));
            Assert.NotEmpty(err);
        }
    }
}
