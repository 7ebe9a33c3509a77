using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace MILELOR.DataSync.DBUtility
{
    /// <summary>
    /// The shop's local SQL Anywhere database through ODBC: ODBCHelper's calls (the key is the
    /// database file, turned into a DSN by ODBCHelper.GetOdbcConStr), plus the forms the transfer code uses.
    /// </summary>
    public abstract class AnywhereDbHelper : ODBCHelper
    {
        /// <summary>
        /// The value as an SQL literal followed by a comma, for INSERT ... VALUES and UPDATE ... SET
        /// texts: 'text' (quotes doubled), null for a blank text or date, numbers in invariant form.
        /// </summary>
        public static string GetValue(DataColumn col, object value)
        {
            string literal;
            if (value == null || value == DBNull.Value)
            {
                literal = "null";
            }
            else
            {
                switch (col.DataType.Name.ToLower())
                {
                    case "string":
                        string text = Convert.ToString(value);
                        literal = string.IsNullOrWhiteSpace(text) ? "null" : "'" + text.Replace("'", "''") + "'";
                        break;
                    case "datetime":
                        literal = "'" + Convert.ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
                        break;
                    case "boolean":
                        literal = Convert.ToBoolean(value) ? "1" : "0";
                        break;
                    case "byte[]":
                        literal = "0x" + BitConverter.ToString((byte[])value).Replace("-", "");
                        break;
                    default:
                        literal = Convert.ToString(value, CultureInfo.InvariantCulture);
                        break;
                }
            }
            return literal + ",";
        }

        /// <summary>
        /// Inserts the table's rows and then runs sqlstrs, in one transaction.
        /// </summary>
        public static bool ImportTable(string strConkey, DataTable dt, string tableName, List<string> sqlstrs, ref string errMsg)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(dt.Copy());
            return ImportTable(strConkey, ds, tableName, sqlstrs, ref errMsg);
        }
    }
}
