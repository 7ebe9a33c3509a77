/*
 * Round-trip tests for CompressDataSet. GetCompress turns a DataSet into bytes, and GetDecompress
 * rebuilds it or returns null for damaged or null input instead of throwing. The first test checks
 * that table order, column types, decimal and DateTime values, negative numbers and DBNull cells
 * all survive.
 */
using System;
using System.Data;
using MILELOR.Compress;
using Xunit;

namespace Shared.Lib.Tests
{
    public class CompressDataSetTests
    {
        [Fact]
        public void DataSetWithTwoTablesSurvivesCompressAndDecompress()
        {
            DataSet ds = new DataSet("down");
            DataTable item = ds.Tables.Add("bi_t_item_info");
            item.Columns.Add("item_no", typeof(string));
            item.Columns.Add("price", typeof(decimal));
            item.Columns.Add("build_date", typeof(DateTime));
            // A leap-day time with seconds and a three-decimal price check that neither value is
            // rounded on the way through.
            item.Rows.Add("0001", 12.345m, new DateTime(2024, 2, 29, 13, 45, 10));
            // Both null cells must come back as DBNull, not as type defaults.
            item.Rows.Add("0002", DBNull.Value, DBNull.Value);
            DataTable flow = ds.Tables.Add("pos_t_saleflow");
            flow.Columns.Add("flow_no", typeof(string));
            flow.Columns.Add("sale_qnty", typeof(decimal));
            flow.Rows.Add("A01", -1.5m);

            byte[] zipped = CompressDataSet.GetCompress(ds);
            DataSet back = CompressDataSet.GetDecompress(zipped);

            Assert.Equal(new[] { "bi_t_item_info", "pos_t_saleflow" }, new[] { back.Tables[0].TableName, back.Tables[1].TableName });
            DataTable t = back.Tables["bi_t_item_info"];
            Assert.Equal(typeof(decimal), t.Columns["price"].DataType);
            Assert.Equal(12.345m, t.Rows[0]["price"]);
            Assert.Equal(new DateTime(2024, 2, 29, 13, 45, 10), t.Rows[0]["build_date"]);
            Assert.Equal(DBNull.Value, t.Rows[1]["price"]);
            Assert.Equal(DBNull.Value, t.Rows[1]["build_date"]);
            Assert.Equal(-1.5m, back.Tables["pos_t_saleflow"].Rows[0]["sale_qnty"]);
        }

        [Fact]
        public void DecompressOfDamagedBytesGivesNull()
        {
            // Three arbitrary bytes and null must both yield null, not an exception.
            Assert.Null(CompressDataSet.GetDecompress(new byte[] { 1, 2, 3 }));
            Assert.Null(CompressDataSet.GetDecompress(null));
        }
    }
}
