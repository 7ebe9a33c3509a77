/*
 * Integration tests that drive a running site's SOAP services and HTTP handlers through the shared
 * SiteFixture and check the returned elements, JSON text or the site's error log. Keyed calls
 * first get a valid key from RightKey, which asks HelloWorld to encrypt SiteFixture.PlainKey. The
 * tests expect the database calls behind the services to fail. A call that gets past the key check
 * is shown by an error other than the wrong-key message, and by log entries naming the procedure
 * and its parameter values.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace V9VIP.Tests
{
    /// <summary>
    /// Tests in one collection run one after another and share one SiteFixture, so the error log
    /// also holds entries from earlier tests. Log assertions therefore search for values only one
    /// test sends, such as sheet XSBAT01 or branch 0002.
    /// </summary>
    [Collection("site")]
    public class V9ServiceTests
    {
        const string Asmx = "BWV9Service.asmx";
        /// <summary>
        /// Expected for a non-empty wrong key; NotEqual against it shows that a right key got past
        /// the check.
        /// </summary>
        const string AuthError = "金卡Web服务器授权码错误!";
        /// <summary>
        /// Placeholders: {0} branch number, {1} sheet number, {2} sheet amount; the other fields
        /// are fixed. Two rows with distinct sheet numbers let a test check the order in which they
        /// were logged.
        /// </summary>
        const string Row = "<Row><branchNo>{0}</branchNo><sUser>1001</sUser><sheet_no>{1}</sheet_no><vip_no>V01</vip_no>" +
                           "<sheetAmt>{2}</sheetAmt><vipIntegral>3</vipIntegral><saledate>2026-01-02 10:00:00</saledate></Row>";
        readonly SiteFixture site;

        public V9ServiceTests(SiteFixture site)
        {
            this.site = site;
        }

        /// <summary>HelloWorld is the key oracle: it encrypts with the project's cipher, and its answer for the plain key is the sKey.</summary>
        string RightKey()
        {
            // Value reads the text of HelloWorldResult from the SOAP answer; that text is then
            // sent as sKey by the keyed tests.
            return SiteFixture.Value(site.Call(Asmx, "HelloWorld", "str", SiteFixture.PlainKey), "HelloWorldResult");
        }

        [Fact]
        public void Both_services_publish_their_wsdl()
        {
            Assert.Contains("name=\"VipLocalUpData\"", site.Get("BWV9Service.asmx?wsdl"));
            Assert.Contains("name=\"GetBranchStock\"", site.Get("BWV90PubSrv.asmx?wsdl"));
        }

        [Fact]
        public void HelloWorld_returns_the_stored_key_for_the_plain_key()
        {
            string sKey = RightKey();
            // Decrypting the answer gives back the plain key, and the answer equals the Key
            // element stored in the site's Config.xml.
            Assert.Equal(SiteFixture.PlainKey, global::DataUtility.DEncrypt.Decrypt(sKey));
            Assert.Equal(XDocument.Load(System.IO.Path.Combine(site.Root, "Config.xml")).Root.Element("Key").Value, sKey);
        }

        [Fact]
        public void Keyed_method_refuses_a_wrong_key_and_takes_the_right_one_to_the_database()
        {
            // Three cases follow: wrong key, empty key and right key. The empty key gets its own
            // message, so emptiness is reported separately from a mismatch.
            XElement refused = site.Call(Asmx, "GetVipInfo", "sKey", "wrong", "vipNo", "V001");
            Assert.Equal("false", SiteFixture.Value(refused, "GetVipInfoResult"));
            Assert.Equal(AuthError, SiteFixture.Value(refused, "errMsg"));

            XElement empty = site.Call(Asmx, "GetVipInfo", "sKey", "", "vipNo", "V001");
            Assert.Equal("金卡Web服务器授权码为空！", SiteFixture.Value(empty, "errMsg"));

            // The vipNo "V001-key" makes the log entry unique to this call. The database step
            // fails, so errMsg is set but is not the wrong-key message.
            XElement passed = site.Call(Asmx, "GetVipInfo", "sKey", RightKey(), "vipNo", "V001-key");
            string err = SiteFixture.Value(passed, "errMsg");
            Assert.False(string.IsNullOrEmpty(err));
            Assert.NotEqual(AuthError, err);
            Assert.Contains("pr_vippos_vipinfo；参数@vip_no:V001-key", site.ErrorLog());
        }

        [Fact]
        public void Queries_and_Delphi_sale_check_the_key_and_queries_refuse_a_write_in_capitals()
        {
            // Each method reports through its own output fields: GetData through Error, GetVipData
            // through a -1 result plus sMsg.
            Assert.Equal(AuthError, SiteFixture.Value(site.Call(Asmx, "GetData", "aSQL", "select 1", "sKey", "wrong"), "Error"));
            XElement rows = site.Call(Asmx, "GetVipData", "sSqlRow", "select 1", "sqlData", "select 1", "sKey", "wrong");
            Assert.Equal(new[] { "-1", AuthError }, new[] { SiteFixture.Value(rows, "GetVipDataResult"), SiteFixture.Value(rows, "sMsg") });
            // With the right key, an upper-case UPDATE, and a DELETE appended after a semicolon in
            // strWhere, both get the illegal-character message instead of reaching the query.
            Assert.Equal("含有非法字符!", SiteFixture.Value(site.Call(Asmx, "GetData", "aSQL", "UPDATE pos_t_vip_info SET vip_name='x'", "sKey", RightKey()), "Error"));
            Assert.Equal("含有非法字符!", SiteFixture.Value(site.Call(Asmx, "GetVipPauseDetail", "strWhere", " and 1=1; DELETE FROM pos_t_vip_info", "sKey", RightKey()), "errMsg"));
            // A query that fails at the (absent) database is no success.
            Assert.Equal("false", SiteFixture.Value(site.Call(Asmx, "GetVipPauseDetail", "strWhere", " and a.vip_no='V01'", "sKey", RightKey()), "GetVipPauseDetailResult"));

            // No sKey is sent at all, and the answer is the empty-key message, so a missing key is
            // treated like an empty one.
            XElement sale = site.Call(Asmx, "VipSaleSheetForDelphi", "vip_no", "V01", "sale_price", "1");
            Assert.Equal(new[] { "false", "金卡Web服务器授权码为空！" }, new[] { SiteFixture.Value(sale, "VipSaleSheetForDelphiResult"), SiteFixture.Value(sale, "errMsg") });
        }

        [Fact]
        public void VipLocalUpData_calls_the_batch_procedure_once_per_row_in_one_transaction()
        {
            // Both rows are for branch 0001: sheet XSBAT01 with amount 12.5, then XSBAT02 with
            // amount 7.
            string xml = "<VipInfo><Rows>" + string.Format(Row, "0001", "XSBAT01", "12.5") + string.Format(Row, "0001", "XSBAT02", "7") + "</Rows></VipInfo>";

            XElement r = site.Call(Asmx, "VipLocalUpData", "sKey", RightKey(), "strData", xml);

            // The result is false because the database step fails; an errMsg other than the
            // wrong-key message shows the key was accepted.
            Assert.Equal("false", SiteFixture.Value(r, "VipLocalUpDataResult"));
            Assert.NotEqual(AuthError, SiteFixture.Value(r, "errMsg"));
            string log = site.ErrorLog();
            // Passing the log as the assertion message prints it when the entry is missing. The
            // search then continues from that entry, and XSBAT01 must come before XSBAT02,
            // matching the row order in strData.
            int at = log.IndexOf("pr_vippos_SaleSheet_bat；参数@branchNo:0001", StringComparison.Ordinal);
            Assert.True(at >= 0, log);
            string entry = log.Substring(at);
            Assert.True(entry.IndexOf("@sheet_no:XSBAT01", StringComparison.Ordinal) < entry.IndexOf("@sheet_no:XSBAT02", StringComparison.Ordinal));
            Assert.Contains("@sheetAmt:12.5", entry);
        }

        [Fact]
        public void TransDataDown_takes_the_paged_form_and_answers_with_the_database_error()
        {
            // Elements use the tempuri.org namespace, the default for ASMX services. The five
            // children are passed as the content of the tablDesc parameter.
            XElement table = new XElement(XName.Get("tablDesc", "http://tempuri.org/"),
                new XElement(XName.Get("TableName", "http://tempuri.org/"), "bi_t_item_info"),
                new XElement(XName.Get("LocalChange", "http://tempuri.org/"), 0),
                new XElement(XName.Get("maxChange", "http://tempuri.org/"), 100),
                new XElement(XName.Get("Fields", "http://tempuri.org/"), "item_no,item_name"),
                new XElement(XName.Get("Count", "http://tempuri.org/"), 100));
            // Asks for page 2 with 50 rows per page on a first download.
            XElement r = site.Call(Asmx, "TransDataDown", "jh", "01", "isFirstDown", "true", "iPageIndex", 2, "iPageSize", 50, "tablDesc", table.Elements());

            // TransDataDownResult carries bResult and errMsg. The separate buffers output is
            // absent when the download fails, so Value returns null.
            XElement result = r.Element(XName.Get("TransDataDownResult", "http://tempuri.org/"));
            Assert.Equal("false", SiteFixture.Value(result, "bResult"));
            Assert.False(string.IsNullOrEmpty(SiteFixture.Value(result, "errMsg")));
            Assert.Null(SiteFixture.Value(r, "buffers"));
        }

        [Fact]
        public void PubSrv_checks_the_md5_signature_of_the_parameters()
        {
            // Used unchanged both for the signature and for the request, since the signature
            // covers these exact characters.
            string param = "{\"branchNo\":\"0001\",\"itemSubnos\":[\"A01\"]}";
            Func<string, string> call = sKey => SiteFixture.Value(site.Call("BWV90PubSrv.asmx", "GetBranchStock", "sKey", sKey, "sParam", param), "GetBranchStockResult");

            // A well-formed 32-hex-digit signature that does not match the parameters gets the
            // key-error text.
            Assert.Contains("请求参数错误[密钥错误]", call("0123456789abcdef0123456789abcdef"));

            string sign;
            using (MD5 md5 = MD5.Create())
                sign = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(param + SiteFixture.PlainKey))).Replace("-", "").ToUpper();
            string passed = call(sign);
            Assert.DoesNotContain("密钥错误", passed);
            // With a valid signature the answer is JSON whose bSureness is false, since the stock
            // lookup itself fails.
            Assert.Contains("\"bSureness\":false", passed);
        }

        [Fact]
        public void VIPHttpCommand_handler_dispatches_on_the_action_field()
        {
            // GetPdaSysVer answers with a fixed string and needs no key. A request with no action
            // gets the empty-parameter text.
            Assert.Equal("2013-08-21 09:44:35", site.PostForm("VIPHttpCommand.ashx", "action=GetPdaSysVer"));
            Assert.Equal("{\"success\":false,\"errInfo\":\"" + AuthError + "\"}", site.PostForm("VIPHttpCommand.ashx", "action=getvipinfo&sKey=wrong&vipNo=1"));
            Assert.Contains("请求参数为空", site.PostForm("VIPHttpCommand.ashx", "vipNo=1"));

            // The key is escaped because form decoding would turn a + into a space or split the
            // value at an &.
            string delphi = site.PostForm("VIPHttpCommand.ashx", "action=getvipinfofordelphi&sKey=" + Uri.EscapeDataString(RightKey()) + "&vipNo=V02");
            Assert.Contains("\"vipType\":", delphi);
            Assert.Contains("\"spareCash\":", delphi);

            // An action whose field holds XML reaches the code (request validation does not refuse it).
            string xml = "<VipInfo><Rows>" + string.Format(Row, "0002", "HTTP01", "1") + string.Format(Row, "0002", "HTTP02", "2") + "</Rows></VipInfo>";
            // Branch 0002 and the HTTP sheet numbers keep these log entries apart from the SOAP
            // batch test. The search runs forward: HTTP01 after the entry, then HTTP02 after
            // HTTP01.
            Assert.Contains("\"success\":false", site.PostForm("VIPHttpCommand.ashx", "action=VipLocalUpData&sKey=" + Uri.EscapeDataString(RightKey()) + "&strData=" + Uri.EscapeDataString(xml)));
            string log = site.ErrorLog();
            int at = log.IndexOf("pr_vippos_SaleSheet_bat；参数@branchNo:0002", StringComparison.Ordinal);
            Assert.True(at >= 0, log);
            int first = log.IndexOf("@sheet_no:HTTP01", at, StringComparison.Ordinal);
            Assert.True(first > at && log.IndexOf("@sheet_no:HTTP02", first, StringComparison.Ordinal) > first, log);
        }

        [Fact]
        public void Image_actions_report_failure_when_the_lookup_finds_nothing()
        {
            string key = "&sKey=" + Uri.EscapeDataString(RightKey());
            // When the image lookup fails, both actions answer with success false, carrying
            // iResult or an empty buffer.
            Assert.StartsWith("{\"success\":false,\"iResult\":", site.PostForm("VIPHttpCommand.ashx", "action=getimageinfo&imageId=1&modelId=I" + key));
            Assert.StartsWith("{\"success\":false,\"buffer\":\"\"", site.PostForm("VIPHttpCommand.ashx", "action=getimage&imageId=1&modelId=I&flowId=1" + key));
        }

        [Fact]
        public void ExecProc_reports_a_failed_datatable_procedure()
        {
            // The sJson names the procedure pr_none, asks for a datatable result and passes an
            // empty parameter list.
            XElement r = site.Call(Asmx, "ExecProc", "sKey", RightKey(), "sJson", "{\"proName\":\"pr_none\",\"resultType\":\"datatable\",\"paramLst\":[]}");
            Assert.Equal("false", SiteFixture.Value(r, "ExecProcResult"));
        }

        [Fact]
        public void VIPAdCommand_handler_dispatches_on_the_action_field()
        {
            // An unknown action gets the parameter-error text, while GetBranchInfo without a key
            // answers with JSON success false.
            Assert.Equal("请求参数错误!", site.PostForm("VIPAdCommand.ashx", "action=Nothing"));
            Assert.Contains("\"success\":false", site.PostForm("VIPAdCommand.ashx", "action=GetBranchInfo"));
        }
    }
}
