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
            Assert.Contains("SQL", r.ErrMsg, StringComparison.OrdinalIgnoreCase);
        }
    }
}
