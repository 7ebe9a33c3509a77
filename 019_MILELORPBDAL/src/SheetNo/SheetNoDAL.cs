/*
 * Fetches a new sheet number by running the get_new_sheetno stored procedure for a sheet type,
 * branch and date, then hands the single result row to CommonDAL to be rendered as JSON or
 * delimited text.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using MILELOR.Utility;
using MILELOR.DBUtility;


using System.Data.SqlClient;
using MILELOR.PB.Model.Transfer;
using MILELOR.PB.Model.SheetNo;

namespace MILELOR.PB.DAL.SheetNo
{
    /// <summary>
    /// 单号
    /// </summary>
    public class SheetNoDAL

    {
        /// <summary>
        /// 获取单号
        /// </summary>
        public string GetSheetNo(SheetNoModel condition)
        {
            string str = string.Empty;
            StringBuilder sb = new StringBuilder();
            // Sheet id and branch are both required; if either is null or empty no query runs and
            // an empty string comes back.
            if (!string.IsNullOrEmpty(condition.BranchJg) && !string.IsNullOrEmpty(condition.SheetId))
            {
                // The procedure returns its number through an output variable, so the batch
                // declares it and selects it afterwards, turning it into a one-row column named
                // new_sheetno.
                sb.Append(" declare @new_sheetno varchar(20) ");
                sb.Append(" exec get_new_sheetno @sheet_id,@branch_no,@oper_date,@new_sheetno output ");
                sb.Append("  select @new_sheetno as new_sheetno ");
                SqlParameter[] Params = new SqlParameter[]{
                new SqlParameter("@sheet_id", SqlDbType.VarChar,2),
                new SqlParameter("@branch_no", SqlDbType.VarChar,6),
                new SqlParameter("@oper_date", SqlDbType.DateTime)            };
                Params[0].Value = condition.SheetId;
                Params[1].Value = condition.BranchJg;
                Params[2].Value = condition.sDateTime == null ? null : Convert.ToDateTime(condition.sDateTime).ToString("yyyy-MM-dd HH:mm:ss");
                DbHelper db = new DbHelper(condition.DB);
                DataTable dt = db.QueryTableSqlTran(sb.ToStringEx(), Params);
                str = CommonDAL.DataTableTOString(dt, condition.JsonData);
            }
            return str;
        }

    }
}
