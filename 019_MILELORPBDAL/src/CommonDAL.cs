/*
 * Turns a DataTable into one string, either JSON or a tab- and newline-delimited grid; a null or
 * row-less table yields an empty string.
 */
using MILELOR.DBUtility;
using MILELOR.Utility;
using System;
using System.Data;
using System.Text;

namespace MILELOR.PB.DAL
{
    public class CommonDAL
    {
        #region 将Datatable转换为字符串,\t和\n隔开行列，\r代表NULL

        public static string DataTableTOString(DataTable dt, bool JsonData = true)
        {
            string str = string.Empty;
            StringBuilder sb = new StringBuilder();
            StringBuilder sb1 = new StringBuilder();
            if (dt != null && dt.Rows.Count > 0)
            {
                if (JsonData)
                {
                    str = JsonHelp.ToJson(dt);
                }
                else
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        sb1 = new StringBuilder();
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            // Tabs, newlines and carriage returns are stripped from values so they
                            // can't pose as delimiters; every cell, the last too, gets a trailing
                            // tab, so a row x, y becomes x\ty\t and then a newline.
                            sb1.Append(Tl.ToString(dt.Rows[i][j]).Replace("\t", "").Replace("\n", "").Replace("\r", "") + "\t");
                        }
                        sb.Append(sb1 + "\n");
                    }
                    str = sb.ToString();
                }
            }
            return str;
        }

        #endregion
    }
}
