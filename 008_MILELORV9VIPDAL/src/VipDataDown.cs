/*
 * Serves the data a client downloads. GetSvrDownTableDescs first narrows a list of tables to those
 * with rows above each table's LocalChange and records each one's count and maxChange.
 * GetSvrDBData then returns one compressed page of a table within that LocalChange to maxChange
 * range, or, for bi_t_datadelete after the first download, the whole range plus deletion rows
 * gathered through a stored procedure and a temp table keyed by jh. GetSvrTransTables and
 * GetSystemInfo give counts and system settings. GetWhere and GetColumns build the SQL fragments
 * the other methods share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MILELOR.V9VIP.DataUtility;
using MILELOR.V9VIP.DAL.Model;

namespace MILELOR.V9VIP.DAL
{
    /// <summary>
    /// 下传会员数据下载外的其它数据
    /// </summary>
    public class VipDataDown
    {
        /// <summary>
        /// 下传数据获取外的其它数据
        /// </summary>
        /// <param name="tableDescs">要下载的表</param>
        /// <param name="jh">机号</param>
        /// <param name="tranType">交互类型</param>
        /// <param name="errMsg">返回信息</param>
        /// <returns></returns>
        public bool GetSvrDownTableDescs(ref TableDesc[] tableDescs, string jh, TransType tranType, ref string errMsg)
        {
            bool bResult = false;
            StringBuilder sb = new StringBuilder();
            string datasql = string.Empty;
            int count = 0;
            string tableName = string.Empty;
            bool isFisrt = false;
             // The caller marks a first download by passing the text "First" in errMsg. It is
             // cleared here so that it doesn't come back as an error message.
             if(errMsg=="First")   //是否为第一次下载
            {
                 isFisrt=true;
                 errMsg = string.Empty;
            }
            List<TableDesc> lstTableDesc = new List<TableDesc>();
            try
            {
                // sWhere is appended to the SQL as is, so it must begin with its own " and ...".
                // Only tables whose count is above zero are kept.
                for (int i = 0; i < tableDescs.Length; i++)
                {
                    tableName = tableDescs[i].TableName;
                    sb = new StringBuilder();
                    datasql = datasql + " and local_change>" + tableDescs[i].LocalChange;
                    if (!string.IsNullOrEmpty(tableDescs[i].sWhere))
                    {
                        datasql += tableDescs[i].sWhere;  
                    }
                    // Example: with LocalChange 120 and sWhere " and branch_no='01'", the query
                    // ends "where 1=1  and local_change>120 and branch_no='01'". Under VipDown,
                    // GetWhere adds the same local_change filter a second time, which leaves the
                    // count unchanged.
                    sb = sb.AppendFormat("select count(1) from {0} where 1=1 {1} {2}", tableName, GetWhere(tranType, false, tableDescs[i].LocalChange), datasql);
                    count = Tl.ToInt(DBUtility.DbHelperSQL.GetSingle(sb.ToString()), ref errMsg);
                    if (count > 0)
                    {
                        sb = new StringBuilder();
                        // On a first download, bi_t_item_info takes its max without sWhere, while
                        // every other table, and every later download, applies sWhere. Except
                        // through GetWhere, neither max query has the LocalChange lower bound, so
                        // the max covers every matching row and is never below a counted row's
                        // value.
                        if (isFisrt && tableName.ToLower().Trim() == "bi_t_item_info")
                        {
                            sb.AppendFormat("select max(local_change) from {0} where 1=1 {1} {2}", tableName, GetWhere(tranType, false, tableDescs[i].LocalChange), string.Empty);
                        }
                        else
                        {
                        sb.AppendFormat("select max(local_change) from {0} where 1=1 {1} {2}", tableName, GetWhere(tranType, false, tableDescs[i].LocalChange), tableDescs[i].sWhere);
                        }
                        // maxChange becomes the upper bound GetSvrDBData applies, so rows counted
                        // here and rows downloaded there share the same range.
                        lstTableDesc.Add(new TableDesc() { Count = count, Fields = tableDescs[i].Fields, LocalChange = tableDescs[i].LocalChange, TableName = tableName, PrimaryKey = tableDescs[i].PrimaryKey, sWhere = tableDescs[i].sWhere, maxChange = Tl.ToInt(DBUtility.DbHelperSQL.GetSingle(sb.ToString()), ref errMsg) });
                    }
                    // datasql is built by appending, so it is reset here. Without this, each
                    // table's query would carry the filters of all earlier tables.
                    datasql = "";
                }
                // The caller's array is replaced only after every table has been processed. It
                // keeps input order and drops tables with no rows; if an exception is thrown, the
                // array stays as passed in.
                tableDescs = new TableDesc[lstTableDesc.Count];
                tableDescs = lstTableDesc.ToArray();
                bResult = true;
            }
            catch (Exception ex)
            {
                bResult = false;
                errMsg = ex.Message;
                Utils.Log("GetDownTableDescs:" + ex);
            }
            return bResult;
        }
        /// <summary>
        /// 下载会员数据外的其它数据
        /// </summary>
        /// <param name="buffers"></param>
        /// <param name="jh"></param>
        /// <param name="isFirstDown"></param>
        /// <param name="iPageIndex"></param>
        /// <param name="iPageSize"></param>
        /// <param name="tablDesc"></param>
        /// <returns></returns>
        public Model.BizResult GetSvrDBData(out byte[] buffers, string jh, bool isFirstDown, int iPageIndex, int iPageSize, TableDesc tablDesc)
        {
            Model.BizResult result = new Model.BizResult();
            DataSet ds = new DataSet();
            string strError = string.Empty;
            string strsql = string.Empty;
            buffers = null;
            string datawhere = string.Empty;
            DataTable dtdelete = null;
            string strsql1 = string.Empty;
            string tableName = string.Empty;
            try
            {
                tableName = tablDesc.TableName;
                // Example: LocalChange 100 and maxChange 250 give " and local_change>100 and
                // local_change<=250".
                datawhere = datawhere + " and local_change>" + tablDesc.LocalChange+" and local_change<="+tablDesc.maxChange;
                if (!string.IsNullOrEmpty(tablDesc.sWhere))
                {
                    datawhere += tablDesc.sWhere;
                }
                // The name is compared in upper case, so any casing of bi_t_datadelete takes this
                // branch, but only when isFirstDown is false. On a first download the table is
                // paged like any other.
                if (!isFirstDown && tablDesc.TableName.ToUpper() == "BI_T_DATADELETE")  //如果不是第一次下载 读取 bi_t_datadelete的数据
                {
                    tableName = "BI_T_DATADELETE";
                    // Single quotes are doubled so jh can sit inside a quoted SQL literal. A null
                    // jh becomes an empty string here, while the procedure parameter below gets jh
                    // as passed.
                    string safeJh = (jh ?? string.Empty).Replace("'", "''");
                    strsql = string.Format("delete from bi_t_datadelete_jhtmp where jh_no='{0}'", safeJh);
                    // The order matters: this jh's rows in the temp table are cleared, the
                    // procedure runs, and only then is the temp table read back for the same jh.
                    // This keeps rows from an earlier call from mixing in.
                    if (!DBUtility.DbHelperSQL.ExecuteSql(strsql, ref strError))   //先删除tmp中的数据 默认是删除机号下的数据 怕出错
                    {
                        result.bResult = false;
                        result.errMsg = "删除bi_t_datadelete_jhtmp表记录失败！";
                        return result;
                    }
                        SqlParameter[] parameters = new SqlParameter[] { 
                                                                     new SqlParameter("@jh_no", SqlDbType.VarChar,20),
                                                                     new SqlParameter("@max_change", SqlDbType.Decimal)
                                                                      };
                        parameters[0].Value = jh;
                        // @max_change receives LocalChange, the lower bound of the range, not
                        // maxChange.
                        parameters[1].Value = tablDesc.LocalChange;
                        if (!DBUtility.DbHelperSQL.RunProcedure("pr_Getall_DeleteData_pb", parameters, ref strError)) //获取删除数据的记录
                        {
                            result.bResult = false;
                            result.errMsg = "获取删除数据失败，失败原因:" + strError;
                            return result;
                        }
                        strsql1 = string.Format("select * from bi_t_datadelete_jhtmp where jh_no='{0}'", safeJh);
                        // This branch reads the whole range without paging, so iPageIndex and
                        // iPageSize have no effect on it.
                        strsql = string.Format(" select {0} from {1} where 1=1 {2}  ", GetColumns(tablDesc.Fields, tableName), tableName, datawhere);  //获取除删除数据外的记录
                        dtdelete = DBUtility.DbHelperSQL.Query(strsql1);
 
                } 
                else
                {
                    // Rows are numbered by local_change, and BETWEEN cuts out one page with both
                    // ends inclusive. Example: page 3 of size 500 gives rows 1001 to 1500, and
                    // page 1 gives rows 1 to 500.
                    strsql = "select * from (select ROW_NUMBER() OVER(ORDER BY local_change) AS num,{0} from {1} where 1=1 {2})aa where num BETWEEN {3} AND {4} ";
                    strsql = string.Format(strsql, GetColumns(tablDesc.Fields, tableName), tableName, datawhere, (iPageIndex - 1) * iPageSize + 1, iPageIndex * iPageSize);
                }
                ds = DBUtility.DbHelperSQL.Query(strsql, ref strError);    //查询数据
                // Deletion rows travel as a second table only when there are any. The main result
                // is then renamed bi_t_datadelete.
                if (dtdelete != null&&dtdelete.Rows.Count>0)
                {
                    ds.Tables[0].TableName = "bi_t_datadelete";
                    ds.Tables.Add(dtdelete);
                }
                // The helper num column from the paged query is dropped, so only the requested
                // columns are compressed.
                foreach (DataTable item in ds.Tables)
                {
                    if (item.Columns.Contains("num"))
                    {
                        item.Columns.Remove("num");
                    }
                }
                buffers = MILELOR.Compress.CompressDataSet.GetCompress(ds);   //压缩数据
                result.bResult = true;
            }
            catch (Exception ex)
            {
                // On failure, and on both early returns above, buffers stays null as set at the
                // start.
                result.bResult = false;
                result.errMsg = ex.Message;
                Utils.Log("GetSvrDBData:" + ex);
            }
            return result;
        }

        /// <summary>
        /// 各表按最后更新时间需下传的记录数
        /// </summary>
        public Model.BizResult GetSvrTransTables(ref TableDesc[] tableDescs, TransType transType, bool isCurrentDate)
        {
            Model.BizResult result = new Model.BizResult();
            string errMsg = string.Empty;
            try
            {
                // TableDesc has to be a class, since Count is set through the foreach variable.
                // The new counts therefore land in the objects of the caller's array, and a count
                // of zero leaves the old Count untouched.
                foreach (TableDesc table in tableDescs)
                {
                    // GetWhere with SvrDown returns an empty condition, so this counts every row
                    // in the table. isCurrentDate and LocalChange have no effect here.
                    int count = Tl.ToInt(DBUtility.DbHelperSQL.GetSingle(string.Format("select count(1) from {0} where 1=1 {1}", table.TableName, GetWhere(TransType.SvrDown, isCurrentDate, table.LocalChange))), ref errMsg);
                    if (count > 0) table.Count = count;
                }
                result.bResult = true;
            }
            catch (Exception ex)
            {
                result.bResult = false;
                result.errMsg = ex.Message;
                Utils.Log("GetSvrTransTables:" + ex);
            }
            return result;
        }

        /// <summary>
        /// 下传系统参数：ds1 为 sys_t_system，ds2 为 sa_t_branch_parameter，压缩后返回
        /// </summary>
        public bool GetSystemInfo(out byte[] buffer, ref string errMsg)
        {
            buffer = null;
            try
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(DBUtility.DbHelperSQL.Query("select var_no,var_id,var_name,var_value,var_memo from sys_t_system"));
                // Each table is renamed right after it is added, so position 0 is ds1 and position
                // 1 is ds2 in the compressed set.
                ds.Tables[0].TableName = "ds1";
                ds.Tables.Add(DBUtility.DbHelperSQL.Query("select branch_no,var_no,var_value,remote_flag,cm_branch from sa_t_branch_parameter"));
                ds.Tables[1].TableName = "ds2";
                buffer = MILELOR.Compress.CompressDataSet.GetCompress(ds);
                return true;
            }
            catch (Exception ex)
            {
                // On failure, buffer stays null and the method returns false with the exception
                // text.
                errMsg = ex.Message;
                Utils.Log("GetSystemInfo:" + ex);
                return false;
            }
        }

        /// <summary>
        /// 获取更新条件
        /// </summary>
        /// <param name="transTaype"></param>
        /// <param name="isCurrentDate"></param>
        /// <param name="LocalChange"></param>
        /// <returns></returns>
        public static string GetWhere(TransType transTaype, bool isCurrentDate, int LocalChange)
        {
            string strValue = string.Empty;
            string updatesql = string.Empty;
            // Today's first and last second, taken from the local clock and written as date-time
            // text for the SQL literal.
            string stime = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            string etime = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            // Only VipDown produces a condition; SvrDown and every other type return an empty
            // string. Each condition starts with " and", so it can follow "where 1=1" directly.
            // Example: VipDown with isCurrentDate false and LocalChange 120 gives " and
            // local_change>120".
            switch (transTaype)
            {
                case TransType.SvrDown:
                    break;
                case TransType.VipDown:
                    if (isCurrentDate)
                    {
                        updatesql = string.Format(" and local_date between '{0}' and  '{1}'", stime, etime);
                    }
                    else
                    {
                        updatesql = string.Format(" and local_change>{0}", LocalChange);
                    }
                    break;
                default:
                    break;
            }
            return updatesql;
        }

        /// <summary>
        /// 获取字段名
        /// </summary>
        /// <param name="colNames"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static string GetColumns(string colNames, string tableName)
        {
            string columns = string.Empty;
            string strsql = string.Empty;
            string strColName = string.Empty;
            string realName = string.Empty;
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            string[] arrcol = null;

            // The where 1=2 condition returns no rows, only the table's column schema.
            strsql = string.Format("select * from {0} where 1=2", tableName.ToLower());
            dt = DBUtility.DbHelperSQL.QuerySchema(strsql).Tables[0];
            // Requested names are lower-cased but not trimmed, so "item_no, price" matches only
            // item_no. Matching is case-insensitive, but the output keeps the table's casing and
            // column order. Example: "PRICE,item_no" on a table with item_no, item_name and price
            // gives "item_no,price".
            arrcol = colNames.ToLower().Split(',');
            foreach (DataColumn item in dt.Columns)
            {
                strColName = item.ColumnName;
                if (arrcol.Contains(strColName.ToLower()))
                {
                    sb.AppendFormat("{0},", strColName);
                }
            }
            // Drops the trailing comma. If no column matched, the builder is empty and Remove
            // throws ArgumentOutOfRangeException, which reaches the caller's catch.
            realName = sb.Remove(sb.Length - 1, 1).ToString();
            columns = realName;
            return columns;

        }
    }
}
