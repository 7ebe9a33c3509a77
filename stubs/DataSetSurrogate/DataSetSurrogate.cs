// Stand-in for the published "DataSetSurrogate" sample class that CompressDataSet (031) used and no package serves.
// Written from CompressDataSet's two calls only: new DataSetSurrogate(ds) is binary-serialized, and ConvertToDataSet()
// rebuilds the DataSet. It carries the schema as XML and each table's rows as plain value arrays (DBNull kept);
// deleted rows are left out and the rebuilt rows are unchanged (AcceptChanges).
using System;
using System.Data;
using System.IO;

namespace MILELOR.Compress
{
    [Serializable]
    public class DataSetSurrogate
    {
        private readonly string schema;
        private readonly object[][][] rows;

        public DataSetSurrogate(DataSet ds)
        {
            StringWriter sw = new StringWriter();
            ds.WriteXmlSchema(sw);
            schema = sw.ToString();
            rows = new object[ds.Tables.Count][][];
            for (int t = 0; t < ds.Tables.Count; t++)
            {
                DataTable dt = ds.Tables[t];
                rows[t] = new object[dt.Rows.Count][];
                int n = 0;
                foreach (DataRow r in dt.Rows)
                {
                    if (r.RowState != DataRowState.Deleted) rows[t][n++] = r.ItemArray;
                }
                Array.Resize(ref rows[t], n);
            }
        }

        public DataSet ConvertToDataSet()
        {
            DataSet ds = new DataSet();
            ds.ReadXmlSchema(new StringReader(schema));
            bool enforce = ds.EnforceConstraints;
            ds.EnforceConstraints = false;
            for (int t = 0; t < rows.Length; t++)
            {
                DataTable dt = ds.Tables[t];
                foreach (object[] values in rows[t])
                {
                    foreach (DataColumn c in dt.Columns)
                    {
                        if (c.Expression.Length > 0) values[c.Ordinal] = null;
                    }
                    dt.LoadDataRow(values, true);
                }
            }
            ds.EnforceConstraints = enforce;
            return ds;
        }
    }
}
