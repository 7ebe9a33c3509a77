/*
 * Exercises the PB JSON service over HTTP on loopback through the shared PBHost: start and
 * busy-port log lines, stopping, the Test echo, token issuance, and request dispatch. Token
 * fetches a token with GetRSAToken. Request wraps an action and its parameters into the SrvRequest
 * envelope. The two tests that need a start or a stop of their own create a separate WinSvrProxy
 * on another port, so the shared host stays up for the rest.
 */
using System;
using System.Collections.Generic;
using MILELOR.PB.Model;
using MILELOR.PB.WindowsPOSSrv;
using MILELOR.Utility;
using Xunit;

namespace PB.Tests
{
    /// <summary>
    /// The JSON service through its host on loopback, as the POS client 010 BizPBService calls it.
    /// </summary>
    [Collection("PB host")]
    public class PosSrvTests
    {
        private readonly PBHost host;

        public PosSrvTests(PBHost host)
        {
            this.host = host;
        }

        private string Token()
        {
            // On success the token travels in data; ToStringEx turns that object into the string
            // the requests send.
            BizResult r = JsonHelp.ToObject<BizResult>(host.Call("GetRSAToken", new { SimpleCode = PBHost.SimpleCode }));
            Assert.True(r.bResult, r.ErrMsg);
            return Utils.ToStringEx(r.data);
        }

        private BizResult Request(string action, string token, object parm)
        {
            // ParmJson is a JSON string nested inside the JSON body, so the parameters are
            // serialised twice; Ver and VerType go out as explicit nulls.
            var body = new { Action = action, Token = token, ParmJson = JsonHelp.ToString(parm), Ver = (string)null, VerType = (string)null };
            return JsonHelp.ToObject<BizResult>(host.Call("SrvRequest", body));
        }

        [Fact]
        public void StartWritesItsStatusToLogPos()
        {
            // The host writes this line with state 1 when StartApp succeeds; StartsWith allows
            // text after the URL.
            Assert.Contains(host.Messages(), m => m.StartsWith("1 PB服务启动成功！" + host.Url));
        }

        [Fact]
        public void BusyPortIsRefused()
        {
            // Holding a listener on the port is what makes the proxy find it occupied.
            var busy = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            busy.Start();
            int port = ((System.Net.IPEndPoint)busy.LocalEndpoint).Port;
            try
            {
                // The refusal is logged to the same Log.pos the shared host uses, with state -1,
                // which the assertion reads back.
                new WinSvrProxy().PB("127.0.0.1", port);
            }
            finally
            {
                busy.Stop();
            }
            Assert.Contains("-1 端口：" + port + "已经被占用!", host.Messages());
        }

        [Fact]
        public void StopClosesTheHost()
        {
            int port = PBHost.FreePort();
            string url = "http://127.0.0.1:" + port + "/Bwshop/Test";
            WinSvrProxy proxy = new WinSvrProxy();
            // A separate service on a fresh port, so stopping it leaves the shared host running.
            proxy.PB("127.0.0.1", port);
            Assert.Equal("{\"TestResult\":\"OK\"}", Utils.Http("{\"Testtxt\":\"OK\"}", url));
            proxy.StopApp();
            // Once StopApp has run nothing listens on the port, so Utils.Http fails with
            // WebException.
            Assert.Throws<System.Net.WebException>(() => Utils.Http("{\"Testtxt\":\"OK\"}", url));
        }

        [Fact]
        public void TestEchoesOKAndABodyWithoutItsFieldLeavesTheServiceUp()
        {
            // A body without Testtxt is echoed as null instead of failing.
            Assert.Equal("{\"TestResult\":null}", Utils.Http("{}", host.Url + "/Test"));
            // A GetRSAToken body without SimpleCode gets the same E1004 as a wrong code.
            Assert.Equal(ErrorType.E1004, JsonHelp.ToObject<BizResult>(host.Call("GetRSAToken", new { })).ErrID);
            // The echo still works after the two incomplete bodies, showing the service stayed up.
            Assert.Equal("{\"TestResult\":\"OK\"}", Utils.Http("{\"Testtxt\":\"OK\"}", host.Url + "/Test"));
        }

        [Fact]
        public void GetRSATokenGivesATokenOnlyForTheConfiguredCode()
        {
            Assert.False(string.IsNullOrEmpty(Token()));
            BizResult refused = JsonHelp.ToObject<BizResult>(host.Call("GetRSAToken", new { SimpleCode = "other" }));
            Assert.False(refused.bResult);
            Assert.Equal(ErrorType.E1004, refused.ErrID);
            // A refused request carries no token at all.
            Assert.Null(refused.data);
        }

        [Fact]
        public void UnknownTokenAnswers1005()
        {
            // The token is checked first, so an unknown one gives 1005 whatever the action and
            // parameters are.
            BizResult r = Request("_A_System", "not-a-token", new { bizType = "Select", DB = "pos", BranchJg = "00", ParmId = "x" });
            Assert.False(r.bResult);
            Assert.Equal(1005, r.ErrID);
        }

        [Fact]
        public void UnknownActionAnswers1006()
        {
            // A valid token with an action that has no BLL answers E1006 rather than throwing
            // inside the service.
            BizResult r = Request("_A_Nothing", Token(), new { bizType = "Select", DB = "pos" });
            Assert.False(r.bResult);
            Assert.Equal(ErrorType.E1006, r.ErrID);
        }

        [Fact]
        public void GoodTokenReachesTheDatabase()
        {
            // SQL Server is configured on a closed loopback port: the BLL answers its own E1001.
            BizResult r = Request("_A_System", Token(), new { bizType = "Select", DB = "pos", BranchJg = "00", ParmId = "pos_default_data" });
            Assert.False(r.bResult);
            // E1001 with a message shows the token passed and the request got as far as the
            // database layer.
            Assert.Equal(ErrorType.E1001, r.ErrID);
            Assert.False(string.IsNullOrEmpty(r.ErrMsg));
        }
    }
}
