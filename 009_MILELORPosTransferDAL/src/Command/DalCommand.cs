/*
 * Helpers for building transfer SQL. GetWhere picks the incremental filter for a transfer
 * direction. The two GetColumns overloads intersect a wanted column list with a table's real
 * schema and remember the answer in a process-wide dictionary. GetSheetNo hands out sheet numbers
 * from a per-branch, per-machine, per-date counter row in pos_t_sheetno.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MILELOR.PosTransfer.Model;
using MILELOR.DataSync.DBUtility;
using MILELOR.PosTransfer.DataUtility;
using System.Data;

namespace MILELOR.PosTransfer.DAL.Command
{
    /// <summary>
    /// All members are static, and the columns cache is created lazily on first use by either
    /// GetColumns overload.
    /// </summary>
    public class DalCommand
    {
        /// <summary>
        /// This cache is shared by every caller for the life of the process, keyed by lower-cased
        /// table name and the columns asked for, so a call with other columns gets its own list.
        /// It is not synchronised.
        /// </summary>
        static Dictionary<string, string> columns;
        /// <summary>
        /// 获取where条件
        /// </summary>
        /// <param name="transTaype">传输类型由远程到本地最小</param>
        /// <param name="condition"></param>
        /// <returns></returns>
        public static string GetWhere(TransType transTaype, bool isCurrentDate, int LocalChange)
        {
            string result = string.Empty;
            string strWhere = string.Empty;

            // Both bounds use the local clock, covering today from 00:00:00 to 23:59:59.
            string strBeginDate = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            string strEndDate = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // Only the two Ht transfer types get a filter; every other TransType returns an empty
            // string.
            switch (transTaype)
            {
                case TransType.LocaleToRemoteHt:// 本地传输至远程
                case TransType.RemoteToLocaleHt:
                    if (isCurrentDate)
                    {
                        strWhere = string.Format(" and local_date between '{0}' and  '{1}'", strBeginDate, strEndDate);
                    }
                    else
                    {
                        // Returned text starts with " and ", so the caller appends it to an
                        // existing WHERE. For example, LocalChange 120 gives " and
                        // local_change>120".
                        strWhere = (string.Format(" and local_change>{0}", LocalChange));
                    }
                    break;
            }
            return strWhere;
        }

        /// <summary>
        /// 获取在value中的字段
        /// </summary>
        /// <param name="colNames"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static string GetColumns(string colNames, string tableName)
        {
            string result = string.Empty;
            string strSql = string.Empty;
            string strCols = string.Empty;

            string strColName = string.Empty;
            DataTable dtCols = new DataTable();
            StringBuilder strSbCols = new StringBuilder();
            if (columns == null)
            {
                columns = new Dictionary<string, string>();
            }
            // For example, tableName "Pos_T_Item" and colNames "Item_No" give key
            // "pos_t_item:item_no". Keys differ only by case-folding, not by spaces or order in
            // colNames.
            string key = tableName.ToLower() + ":" + colNames.ToLower();
            if (!columns.ContainsKey(key))
            {
                strSql = string.Format("select * from {0} where 1=2", tableName.ToLower());
                //Get Table 结构
                dtCols = DbHelperSQL.QuerySchema(strSql).Tables[0];
                // Columns are kept in the table's own order and spelling, matched
                // case-insensitively against the trimmed comma-separated names. For example,
                // "Item_No, sheet_no" against a table with sheet_no, item_no, qty yields
                // "sheet_no,item_no".
                foreach (DataColumn column in dtCols.Columns)
                {
                    strColName = column.ColumnName;
                    //是否存在那列字段
                    if (colNames.Split(',').Any(c => c.Trim().ToLower() == strColName.ToLower()))
                    {
                        strSbCols.AppendFormat("{0},", strColName);
                    }
                }
                // Strips the trailing comma. If no column matched, the builder is empty, Remove
                // throws ArgumentOutOfRangeException and nothing is cached for that key.
                strCols = strSbCols.Remove(strSbCols.Length - 1, 1).ToString();
                columns.Add(key, strCols);
            }


            result = columns[key];

            return result;
        }
        /// <summary>
        /// 获取在value中的字段
        /// </summary>
        /// <param name="colNames">要查的列</param>
        /// <param name="autoIncrement">是否自增列</param>
        /// <param name="tableName">表名</param>
        /// <returns></returns>
        public static string GetColumns(DataTable colNames, bool autoIncrement, string tableName)
        {
            string result = string.Empty;
            string strSql = string.Empty;
            string strCols = string.Empty;

            string strColName = string.Empty;
            DataTable dtCols = new DataTable();
            StringBuilder strSbCols = new StringBuilder();
            if (columns == null)
            {
                columns = new Dictionary<string, string>();
            }
            // The key includes the autoIncrement flag and every column name of colNames, so the
            // same table asked with another flag or column set is looked up separately.
            string key = tableName.ToLower() + ":" + autoIncrement + ":" + string.Join(",", colNames.Columns.Cast<DataColumn>().Select(c => c.ColumnName.ToLower()));
            if (!columns.ContainsKey(key))
            {
                strSql = string.Format("select * from {0} where 1=2", tableName.ToLower());
                //Get Table 结构
                dtCols = DbHelperSQL.QuerySchema(strSql).Tables[0];
                foreach (DataColumn column in dtCols.Columns)
                {
                    // With autoIncrement false, identity columns of the target table are left out
                    // of the list.
                    if (!autoIncrement)
                    {
                        if (column.AutoIncrement)
                        {
                            continue;
                        }
                    }
                    
                    // Columns that are auto-increment in colNames itself are also ignored by
                    // isExitsCols, so such a column is never listed even when autoIncrement is
                    // true.
                    strColName = column.ColumnName;
                    //是否存在那列字段
                    if (isExitsCols(colNames, strColName))
                    {
                        strSbCols.AppendFormat("{0},", strColName);
                    }
                }
                // As in the string overload, an empty match throws here and leaves the cache
                // unchanged.
                strCols = strSbCols.Remove(strSbCols.Length - 1, 1).ToString();
                columns.Add(key, strCols);
            }


            result = columns[key];

            return result;
        }

        /// <summary>
        /// 检查是否存在columns字段
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="colName"></param>
        /// <returns></returns>
        private static bool isExitsCols(DataTable dt, string colName)
        {
            foreach (DataColumn item in dt.Columns)
            {
                // Matching is case-insensitive and skips the auto-increment columns of the given
                // DataTable.
                if (item.AutoIncrement)
                {

                    continue;
                }
                if (item.ColumnName.ToLower() == colName.ToLower())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 获取单号
        /// </summary>
        /// <param name="jh">机号</param>
        /// <param name="operDate">日期</param>
        /// <param name="branchNo">门店</param>
        /// <returns></returns>
        public static string GetSheetNo(string jh, string operDate, string branchNo)
        {
            string result = string.Empty;
            string strSql = string.Empty;
            // Starts at 1 for a branch/machine/date that has no counter row yet.
            int flowId = 1;
            strSql = string.Format("select count(*)  from pos_t_sheetno where branch_no = '{0}' and jh_no = '{1}' and oper_date ='{2}' ", SqlText(branchNo), SqlText(jh), SqlText(operDate));
            // A new counter row is inserted with htflow_id 1; if that insert reports failure, an
            // empty string is returned.
            if (!DbHelperSQL.Exists(strSql))
            {
                strSql = string.Format("insert into pos_t_sheetno(branch_no,jh_no,oper_date,htflow_id)values('{0}','{1}','{2}',1)", SqlText(branchNo), SqlText(jh), SqlText(operDate));
                if (!DbHelperSQL.ExecuteSql(strSql))
                {
                    return string.Empty;
                }
            }
            else
            {
                // An existing counter is read and incremented, so the value stored becomes the
                // number handed out.
                strSql = string.Format("select htflow_id   from pos_t_sheetno where branch_no ='{0}' and jh_no = '{1}' and oper_date ='{2}' ", SqlText(branchNo), SqlText(jh), SqlText(operDate));
                flowId = Tl.ToInt(DbHelperSQL.GetSingle(strSql));
                flowId++;
            }
            // The counter is written back in a separate statement from the read; an empty string
            // is returned if the update reports failure.
            strSql = string.Format("update pos_t_sheetno set htflow_id = {0} where branch_no ='{1}' and jh_no ='{2}'   and oper_date ='{3}'  ", flowId, SqlText(branchNo), SqlText(jh), SqlText(operDate));
            if (!DbHelperSQL.ExecuteSql(strSql))
            {
                return string.Empty;
            }
            // The sequence is zero-padded to six digits, so flowId 7 gives "000007" appended to
            // branchNo, jh and operDate. PadLeft never truncates, so values above 999999 add
            // digits, and the parts use the unescaped inputs.
            result = branchNo + jh + operDate + flowId.ToString().PadLeft(6, '0');
            return result;
        }

        /// <summary>
        /// 转义单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles single quotes for embedding in a quoted SQL literal; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }
        
    }
}
