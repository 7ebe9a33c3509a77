/*
 * Tests for MILELOR.Utility helpers: DES Base64 encoding, password-protected zip archives, the
 * busy-port check, and JSON conversions among DataTable, typed lists and dictionaries. The tests
 * that create a temp folder or a listener remove it in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using MILELOR.Utility;
using Xunit;

namespace Shared.Lib.Tests
{
    public class UtilityTests
    {
        /// <summary>
        /// SaleFlow matches the test table's columns. oper_date is nullable to receive a DBNull
        /// date, and flow_id is int although the table column holds long.
        /// </summary>
        public class SaleFlow
        {
            public string flow_no { get; set; }
            public decimal sale_money { get; set; }
            public DateTime? oper_date { get; set; }
            public int flow_id { get; set; }
        }

        [Fact]
        public void DesBase64RoundTripKeepsSeparatorsAndChinese()
        {
            string sql = "delete from bi_t_item_info where item_no='0001'|更新";
            string encoded = DES.GetBase64(sql);
            // The output must contain no "|" even though the input has one, and it must decode
            // back to the same text, Chinese included.
            Assert.DoesNotContain("|", encoded);
            Assert.Equal(sql, DES.GetDeBase64(encoded));
        }

        [Fact]
        public void ZipRoundTripWithPasswordAndWrongPasswordFails()
        {
            string root = Path.Combine(Path.GetTempPath(), "ziptest" + Guid.NewGuid().ToString("N"));
            string src = Path.Combine(root, "src"), zip = Path.Combine(root, "Temp", "a.zip"), dest = Path.Combine(root, "dest");
            Directory.CreateDirectory(src);
            File.WriteAllText(Path.Combine(src, "Update_1.txt"), "[{\"item_no\":\"商品\"}]");
            try
            {
                Zip.CompressDirectory(src, zip, Path.Combine(root, "bin"), "pw1");
                Zip.UnZip(zip, dest, root, "zip", "pw1");
                Assert.Equal("[{\"item_no\":\"商品\"}]", FileOP.ReadTxt(Path.Combine(dest, "Update_1.txt")));
                // A zip password checks one header byte only: a wrong one mostly throws, and never gives the data back.
                string bad = Path.Combine(root, "bad", "Update_1.txt");
                try { Zip.UnZip(zip, Path.GetDirectoryName(bad), root, "zip", "wrong"); } catch (Exception) { }
                // The test passes whether UnZip throws or writes something. It fails only if the
                // original content is restored under the wrong password.
                Assert.False(File.Exists(bad) && File.ReadAllText(bad) == "[{\"item_no\":\"商品\"}]");
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void CheckPortIsTrueOnlyForBusyPort()
        {
            string errMsg = string.Empty;
            // Port 0 makes the OS pick a free loopback port, and the running listener keeps that
            // port busy.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            try
            {
                // While the port is busy, CheckPort returns true and names the port in errMsg.
                // After Stop it must return false and leave errMsg empty.
                Assert.True(Utils.CheckPort(ref errMsg, port));
                Assert.Contains(port.ToString(), errMsg);
            }
            finally
            {
                listener.Stop();
            }
            errMsg = string.Empty;
            Assert.False(Utils.CheckPort(ref errMsg, port));
            Assert.Equal(string.Empty, errMsg);
        }

        [Fact]
        public void DataTableRoundTripThroughListAndJson()
        {
            DataTable dt = new DataTable("pos_t_saleflow");
            dt.Columns.Add("flow_no", typeof(string));
            dt.Columns.Add("sale_money", typeof(decimal));
            dt.Columns.Add("oper_date", typeof(DateTime));
            dt.Columns.Add("flow_id", typeof(long));
            dt.Rows.Add("A01", 10.25m, new DateTime(2024, 1, 2, 3, 4, 5), 7L);
            dt.Rows.Add("A02", 0m, DBNull.Value, 8L);

            // client: table -> list -> JSON; server: JSON -> list -> table
            string json = JsonHelp.ToString(JsonHelp.DataTableChangeList<SaleFlow>(dt));
            DataTable back = JsonHelp.ToDataTable(JsonHelp.ToObject<List<SaleFlow>>(json));

            Assert.Equal(new[] { "flow_no", "sale_money", "oper_date", "flow_id" }, back.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // The rebuilt column is plain DateTime even though the property is DateTime?, so the
            // null date appears as DBNull.
            Assert.Equal(typeof(DateTime), back.Columns["oper_date"].DataType);
            Assert.Equal(10.25m, back.Rows[0]["sale_money"]);
            Assert.Equal(new DateTime(2024, 1, 2, 3, 4, 5), back.Rows[0]["oper_date"]);
            Assert.Equal(DBNull.Value, back.Rows[1]["oper_date"]);
            // flow_id comes back as int 8, following SaleFlow's type, not as the long 8L the
            // source table held.
            Assert.Equal(8, back.Rows[1]["flow_id"]);

            // download path: table -> JSON file -> rows of strings
            List<Dictionary<string, string>> rows = JsonHelp.ToObject<List<Dictionary<string, string>>>(JsonHelp.ToJson(dt));
            Assert.Equal("A02", rows[1]["flow_no"]);
            // ToJson writes the DBNull date as JSON null, and it arrives as a null string in the
            // dictionary.
            Assert.Null(rows[1]["oper_date"]);
        }
    }
}
