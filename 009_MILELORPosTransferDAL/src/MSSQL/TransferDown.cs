/*
 * Reads change-tracked tables from the SQL Server database so their rows can be downloaded to a
 * POS. GetSvrDownTableDescs counts the rows past each table's LocalChange, keeps only the tables
 * that have rows and records each one's highest local_change as maxChange. GetSvrDBData then
 * selects a table's rows between LocalChange and maxChange and returns them as a compressed
 * DataSet. GetSvrTransTables only fills in row counts. Deletion tables take a separate path
 * through a stored procedure and a temporary table keyed by jh, and errors are logged and reported
 * through the result instead of thrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MILELOR.DataSync.DBUtility;
using MILELOR.Compress;
using System.Data;
using System.Data.SqlClient;

using MILELOR.PosTransfer.Model;
using MILELOR.PosTransfer.DAL.Command;
using MILELOR.PosTransfer.DataUtility;

namespace MILELOR.PosTransfer.DAL.MSSQL
{
    /// <summary>
    /// 传输下载
    /// </summary>
    public class TransferDown
    {
        /// <summary>
        /// 获取服务器数据库信息
        /// </summary>
        /// <param name="tableDescs">获取的表集</param>
        /// <param name="transType">传输类型</param>
        /// <param name="isCurrentDate">是否当天数据</param>
        /// <returns></returns>
        public BizResult GetSvrTransTables(ref TableDesc[] tableDescs, TransType transType, bool isCurrentDate)
        {
            BizResult result = new BizResult();
            StringBuilder strSql = null;
            int count = 0;
            try
            {
                // Each table gets its own count query, filtered by DalCommand.GetWhere from the
                // date flag and the table's LocalChange.
                for (int i = 0; i < tableDescs.Length; i++)
                {
                    strSql = new StringBuilder();
                    strSql.AppendFormat("select count(1) from {0}  where 1=1 ", tableDescs[i].TableName);
                    strSql.Append(DalCommand.GetWhere(TransType.Basic, isCurrentDate, tableDescs[i].LocalChange));
                    count = Tl.ToInt(DbHelperSQL.GetSingle(strSql.ToString()));
                    // Count is written only when it is positive, so a table with no matching rows
                    // keeps whatever Count it arrived with.
                    if (count > 0)
                    {
                        tableDescs[i].Count = count;
                    }
                }
                result.bResult = true;
                return result;
            }
            catch (Exception ex)
            {
                // An exception on any table stops the loop; earlier tables keep their new counts
                // and the result carries the exception message.
                result.bResult = false;
                result.ErrMsg = ex.Message;
                DataUtil.Log("TransferDown", "GetSvrTransTables", ex);
                return result;
            }
        }

        /// <summary>
        /// 获取服务器数据
        /// </summary>
        /// <param name="buffers"></param>
        /// <param name="jh"></param>
        /// <param name="isFirstDown"></param>
        /// <param name="tablDesc"></param>
        /// <returns></returns>
        public BizResult GetSvrDBData(out byte[] buffers, string jh, bool isFirstDown, TableDesc tablDesc)
        {
            BizResult result = new BizResult();
            DataSet dsResult = new DataSet();
            string errMsg = string.Empty;
            string strsql = string.Empty;
            buffers = null;

            string strSqlWhere = string.Empty;

            try
            {
                // The rows form a window above LocalChange up to and including maxChange; for
                // example, LocalChange 100 and maxChange 250 select rows with local_change greater
                // than 100 and at most 250.
                strSqlWhere += " and local_change>" + tablDesc.LocalChange + " and local_change<=" + tablDesc.maxChange;

                // The plain select runs on a first download or for any table other than the two
                // deletion tables; the name comparison is case-sensitive, so only these exact
                // upper-case names take the deletion path.
                if (isFirstDown || (tablDesc.TableName != "BI_T_DATADELETE_VIP" && tablDesc.TableName != "BI_T_DATADELETE"))
                {
                    strsql = string.Format("select {0} from {1} where 1=1 {2} ", DalCommand.GetColumns(tablDesc.Fields, tablDesc.TableName), tablDesc.TableName, strSqlWhere);
                }
                else
                {
                    // Doubling single quotes keeps jh a valid string literal in the delete and
                    // select below; a null jh becomes an empty string here, but the procedure
                    // still receives the raw value.
                    string jhLiteral = (jh ?? string.Empty).Replace("'", "''");
                    // This jh's old temp rows are cleared first, so the final select returns only
                    // what the procedure writes in this call.
                    strsql = string.Format("delete from bi_t_datadelete_jhtmp where jh_no='{0}'", jhLiteral);
                    if (!DbHelperSQL.ExecuteSql(strsql))
                    {
                        result.bResult = false;
                        result.ErrMsg = "删除bi_t_datadelete_jhtmp表记录失败！";
                        return result;
                    }

                    SqlParameter[] prams = {
                       new SqlParameter("@jh_no", SqlDbType.VarChar,20),
                       new SqlParameter("@max_change", SqlDbType.Decimal)
                   };
                    prams[0].Value = jh;
                    // The @max_change parameter receives the table's LocalChange, not its
                    // maxChange.
                    prams[1].Value = tablDesc.LocalChange;
                    if (!DbHelperSQL.RunProcedure("pr_Getall_DeleteData_pb", prams, ref errMsg))
                    {
                        result.bResult = false;
                        result.ErrMsg = "获取删除数据失败，失败原因:" + errMsg;
                        return result;
                    }
                    strsql = string.Format("select * from bi_t_datadelete_jhtmp where jh_no='{0}'", jhLiteral);
                }
                // Whatever the query returns is compressed into buffers; on every early return and
                // on exception, buffers stays null.
                dsResult = DbHelperSQL.Query(strsql, ref errMsg);
                buffers = CompressDataSet.GetCompress(dsResult);
                result.bResult = true;
                return result;
            }
            catch (Exception ex)
            {
                result.bResult = false;
                result.ErrMsg = ex.Message;
                DataUtil.Log("TransferDown", "GetSvrDBData", ex);
                return result;
            }
        }

        public bool GetSvrDownTableDescs(ref TableDesc[] tableDescs, string jh, TransType tranType, ref string errMsg)
        {
            bool result = false;
            string strSql = string.Empty;
            string errFlag = string.Empty;
            int count = 0;
            string tableName = string.Empty;
            List<TableDesc> newTables = new List<TableDesc>();
            try
            {
                for (int i = 0; i < tableDescs.Length; i++)
                {
                    tableName = tableDescs[i].TableName;
                    // The VIP deletion table is counted from BI_T_DATADELETE, and the returned
                    // descriptor carries that name instead.
                    if (tableDescs[i].TableName.ToUpper() == "BI_T_DATADELETE_VIP")
                    {
                        tableName = "BI_T_DATADELETE";
                    }
                    // The filter joins GetWhere for the given transfer type with the table's own
                    // sWhere text, which is appended as written.
                    strSql = string.Format("select count(1) from {0} where 1=1 {1} {2}", tableName, DalCommand.GetWhere(tranType, false, tableDescs[i].LocalChange), tableDescs[i].sWhere);
                    count = Tl.ToInt(DbHelperSQL.GetSingle(strSql));
                    if (count > 0)
                    {
                        strSql = string.Format("select max(local_change) from {0} where 1=1 {1} {2}", tableName, DalCommand.GetWhere(tranType, false, tableDescs[i].LocalChange), tableDescs[i].sWhere);
                        // The new descriptor copies Fields and LocalChange, takes maxChange from
                        // the largest local_change under the same filter, and leaves sWhere unset.
                        newTables.Add(new TableDesc() { Count = count, Fields = tableDescs[i].Fields, LocalChange = tableDescs[i].LocalChange, TableName = tableName, maxChange = Tl.ToInt(DbHelperSQL.GetSingle(strSql)) });
                    }
                }
                // On success the caller's array is replaced by one holding only the tables that
                // have rows, which may be empty; after an exception it stays as passed.
                tableDescs = newTables.ToArray();
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                DataUtil.Log("MILELOR.PosTransfer.DAL.MSSQL.TransferDown", "GetDownTableDescs", ex);
            }
            return result;
        }
    }
}
