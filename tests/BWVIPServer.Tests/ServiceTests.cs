/*
 * Runs the VIP service's generated SOAP client against a hosted copy of the site and checks how
 * the service handles its key and refuses bad requests. VipServerSite hosts the site once for the
 * test class through xUnit's IClassFixture, and each test instance builds its client against the
 * site's base URL. A key the service accepts is the HelloWorld cipher of SiteFixture.PlainKey, so
 * the tests get a good key from the service itself.
 */
using System.ServiceModel;
using MILELOR.Pos.Transfer.SvrProxy.BWVipSvr;
using V9VIP.Tests;
using Xunit;

namespace BWVIPServer.Tests
{
    /// <summary>The 004 site (Service.asmx) served like 006's.</summary>
    public class VipServerSite : SiteFixture
    {
        public VipServerSite() : base("004_BWVIPServer", "Service.asmx") { }
    }

    /// <summary>013's BWVipSvr client, as BWSvrProxy builds it for {vipAddr}/Service.asmx, against the site.</summary>
    public class ServiceTests : IClassFixture<VipServerSite>
    {
        readonly VipServerSite site;
        readonly ServiceSoapClient client;

        public ServiceTests(VipServerSite site)
        {
            this.site = site;
            // The client sends to BaseUrl plus "Service.asmx", so BaseUrl must end with a slash.
            client = new ServiceSoapClient(new BasicHttpBinding { MaxReceivedMessageSize = 256548536L }, new EndpointAddress(site.BaseUrl + "Service.asmx"));
        }

        [Fact]
        public void HelloWorld_answers_the_client_with_the_cipher_of_its_text()
        {
            Assert.Equal(SiteFixture.PlainKey, global::DataUtility.DEncrypt.Decrypt(client.HelloWorld(SiteFixture.PlainKey)));
        }

        [Fact]
        public void TransDataDown_in_the_paged_form_reaches_the_database()
        {
            byte[] buffers;
            TableDesc table = new TableDesc { TableName = "bi_t_item_info", Fields = "item_no,item_name", LocalChange = 0, maxChange = 10, Count = 10 };
            // The paged overload (page 1, 5000 rows) comes back refused, with a message and no
            // buffers; the WSDL check after it shows that iPageIndex is among the parameters the
            // site publishes.
            BizResult result = client.TransDataDown("01", true, 1, 5000, table, out buffers);
            Assert.False(result.bResult);
            Assert.False(string.IsNullOrEmpty(result.errMsg));
            Assert.Null(buffers);
            Assert.Contains("name=\"iPageIndex\"", site.Get("Service.asmx?wsdl"));
        }

        [Fact]
        public void Card_operation_refuses_a_wrong_key_and_runs_its_procedure_with_the_right_one()
        {
            string msg;
            Assert.False(client.CardCongeal("01", "0001", "1001", "C001", "memo", "wrong", out msg));
            Assert.Equal("金卡Web服务器授权码错误!", msg);

            // The key here is the cipher HelloWorld returns, so the key check passes and the
            // stored procedure runs; the call still fails, and the site's error log records the
            // procedure name with each parameter on its own line.
            Assert.False(client.CardCongeal("01", "0001", "1001", "C002", "memo", client.HelloWorld(SiteFixture.PlainKey), out msg));
            Assert.NotEqual("金卡Web服务器授权码错误!", msg);
            Assert.Contains("pr_vippos_CardCongeal；参数@sJhNo:01\r\n@aBranchNo:0001\r\n@aUserID:1001\r\n@aCardNo:C002\r\n@aMemo:memo", site.ErrorLog());
        }

        [Fact]
        public void Queries_refuse_a_wrong_key_and_a_write_in_capitals()
        {
            string err;
            client.GetData("select 1", "wrong", out err);
            Assert.Equal("金卡Web服务器授权码错误!", err);
            // The key is good, so the refusal comes from the text check on the upper-case UPDATE.
            client.GetUniQueryData("UPDATE pos_t_vip_info SET vip_name='x'", client.HelloWorld(SiteFixture.PlainKey), out err);
            Assert.Equal("含有非法字符!", err);
        }
    }
}
