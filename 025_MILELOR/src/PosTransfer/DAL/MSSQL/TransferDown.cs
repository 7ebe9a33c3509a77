/*
 * Serves the server side of a download to POS terminals by counting the rows changed since a
 * terminal's last-seen local_change, building per-table descriptors with an upper change bound,
 * and returning one page of rows as a compressed DataSet. GetSvrDownTableDescs fills Count and
 * maxChange. GetSvrDBData then reads the window local_change > LocalChange and <= maxChange page
 * by page, so it expects descriptors produced by the former. Deleted records are gathered by a
 * stored procedure into a per-terminal staging table and sent next to the page. Helpers also read
 * the VIP server settings, count active promotions for a branch and test a branch's consign flag,
 * with string values quote-doubled by SqlValue before they go into SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;


using MILELOR.POSService.Model;
using MILELOR.POSService.DBUtility;
using MILELOR.POSService.Dal;
using MILELOR.Compress;
using MILELOR.POSService.DataUtility;
using DEncrypt = DataUtility.DEncrypt;

namespace MILELOR.PosTransfer.DAL.MSSQL
{
    /// <summary>
    /// 数据下传
    /// </summary>
    public class TransferDown
    {
        #region table

        #region 根据最后更新时间
        /// <summary>
        /// Sets Count on each descriptor to the number of rows matching the SvrDown where clause
        /// built from its LocalChange. An exception stops the loop, so descriptors before the
        /// failing table keep their new counts and later ones keep their old ones, and the result
        /// carries the exception message.
        /// </summary>
        public BizResult GetSvrTransTables(ref TableDesc[] tableDescs, TransType transType, bool isCurrentDate)
        {
            BizResult br = new BizResult();
            var sb = new StringBuilder();

            int iSum = 0;

            try
            {
                for (int i = 0; i < tableDescs.Length; i++)
                {
                    // A fresh builder per table keeps the previous table's query text from being
                    // prefixed to this one.
                    sb = new StringBuilder();
                    sb.AppendFormat("select count(1) from {0}  where 1=1 ", tableDescs[i].TableName);
                    sb.Append(DalCommand.GetWhere(TransType.SvrDown, isCurrentDate, tableDescs[i].LocalChange));

                    iSum = Tl.ToInt(DbHelperSQL.GetSingle(sb.ToString()));



                    // A zero count leaves the descriptor's existing Count as it was; it is not
                    // reset to 0.
                    if (iSum > 0)
                    {
                        tableDescs[i].Count = iSum;
                    }
                }
                br.bResult = true;
            }
            catch (Exception ex)
            {
                br.bResult = false;
                br.errMsg = ex.Message;
                MILELOR.POSService.DataUtility.Utils.Log("TransferDown", "GetSvrTransTables", ex);
            }
            return br;
        }
        #endregion

        /// <summary>
        /// 获取服务器数据
        /// </summary>
        /// <returns></returns>
        public BizResult GetSvrDBData(out byte[] buffers, string jh, bool isFirstDown, int iPageIndex, int iPageSize, TableDesc tablDesc)
        {
            // Returns one page of one table in buffers as a compressed DataSet; buffers stays null
            // on failure and on the initial-load skip of the delete log. Page n of size s covers
            // ROW_NUMBER rows (n-1)*s+1 to n*s, ordered by the table's primary key; for example,
            // page 3 with size 500 selects rows 1001 to 1500.
            BizResult br = new BizResult();
            DataSet ds = new DataSet();
            String sCmd = String.Empty;
            String sFileName = String.Empty;
            buffers = null;
            string sWhere = string.Empty;
            DataTable dtDelete = null;
            string sSql = string.Empty;
            string strTabName = string.Empty;

            try
            {
                strTabName = tablDesc.TableName;

                // The change window is strictly after LocalChange and up to and including
                // maxChange. Rows changed after GetSvrDownTableDescs read the maximum fall outside
                // every page of this round.
                sWhere = sWhere + " and local_change>" + tablDesc.LocalChange + " and local_change<=" + tablDesc.maxChange; 
                if (!string.IsNullOrEmpty(tablDesc.sWhere))
                {
                    // The descriptor's extra filter is appended verbatim, so it must begin with
                    // its own " and ...".
                    sWhere = sWhere + tablDesc.sWhere;
                }

                if (!isFirstDown)
                {
                    // For an incremental download of the delete log, this terminal's staging rows
                    // are cleared and then refilled by the procedure. A failed clear or a failed
                    // procedure call returns before any query runs, leaving buffers null.
                    if (tablDesc.TableName.ToUpper() == "BI_T_DATADELETE")     //获取删除数据
                    {
                        strTabName = "BI_T_DATADELETE";
                        sSql = string.Format("delete from bi_t_datadelete_jhtmp where jh_no='{0}'", SqlValue(jh));
                        if (!DbHelperSQL.ExecuteSql(sSql))
                        {
                            br.bResult = false;
                            br.errMsg = "删除bi_t_datadelete_jhtmp表记录失败！";
                            return br;
                        }

                        SqlParameter[] parameter ={
                                                  new SqlParameter("@jh_no",SqlDbType.VarChar,20),
                                                  new SqlParameter("@max_change",SqlDbType.Decimal)
                                              };
                        parameter[0].Value = jh;
                        // @max_change receives LocalChange, not maxChange.
                        parameter[1].Value = tablDesc.LocalChange;

                        if (!DbHelperSQL.RunProcedure("pr_Getall_DeleteData_pb", parameter, ref sCmd))
                        {
                            br.bResult = false;
                            br.errMsg = "获取删除数据失败，失败原因:" + sCmd;
                            return br;
                        }
                        // Despite its name, sFileName holds the SQL that reads this terminal's
                        // staging rows; they are loaded into dtDelete after the page query text is
                        // built.
                        sFileName = string.Format("select * from bi_t_datadelete_jhtmp where jh_no='{0}'", SqlValue(jh));
                        // The delete-log query has no ROW_NUMBER paging, so every page index
                        // returns the whole change window.
                        sSql = string.Format(" select {0} from {1} where 1=1 {2}  ",
                                                            DalCommand.GetColumns(tablDesc.Fields, strTabName),
                                                            strTabName, sWhere);

                        dtDelete = DbHelperSQL.Query(sFileName);
                    }
                    else if (tablDesc.TableName.ToLower() == "sys_t_image")
                    {

                    }
                    else
                    {
                        // This is the generic paged read. The num column that ROW_NUMBER adds is
                        // stripped again before compression.
                        sSql = string.Format("select * from (select ROW_NUMBER() OVER(ORDER BY  {0} ) AS num,{1} from {2} where 1=1 {3})aa where num BETWEEN {4} AND {5} ",
                                                            DalCommand.GetPrimaryKey(strTabName),
                                                            DalCommand.GetColumns(tablDesc.Fields, strTabName),
                                                            strTabName, sWhere, (iPageIndex - 1) * iPageSize + 1,
                                                            iPageIndex * iPageSize);
                    }
                }
                else
                {
                    // An initial load sends no delete log at all and reports success with an empty
                    // message and a null buffer.
                    if (tablDesc.TableName.ToUpper() == "BI_T_DATADELETE")     //如果是初始化，直接跳过删除表
                    {
                        br.bResult = true;
                        br.errMsg = ""; 
                        return br;
                    }
                    else if (tablDesc.TableName.ToLower() == "sys_t_image")
                    {
                        // On an initial load, images are limited to model_id 'I' and read with a
                        // fixed column list instead of the descriptor's Fields.
                        sSql = string.Format("select * from (select ROW_NUMBER() OVER(ORDER BY  {0} ) AS num,{1} from {2} where 1=1 {3})aa where num BETWEEN {4} AND {5} ",
                                                            DalCommand.GetPrimaryKey(strTabName),
                                                            " pic_id, model_id, image_id, other, flow_id, pic_name, pic_md5, local_change, local_date ",
                                                            strTabName, sWhere + " and model_id='I' ", (iPageIndex - 1) * iPageSize + 1,
                                                            iPageIndex * iPageSize);
                    }
                    else
                    {
                        sSql = string.Format("select * from (select ROW_NUMBER() OVER(ORDER BY  {0} ) AS num,{1} from {2} where 1=1 {3})aa where num BETWEEN {4} AND {5} ",
                                                            DalCommand.GetPrimaryKey(strTabName),
                                                            DalCommand.GetColumns(tablDesc.Fields, strTabName),
                                                            strTabName, sWhere, (iPageIndex - 1) * iPageSize + 1,
                                                            iPageIndex * iPageSize);
                    }
                }



                ds = DbHelperSQL.Query(sSql, ref sCmd);
                // When staging rows exist, the page table is renamed bi_t_datadelete and the
                // staging table is added as a second table. Without staging rows, the page keeps
                // the default table name Query gave it.
                if (dtDelete != null && dtDelete.Rows.Count > 0)
                {
                    ds.Tables[0].TableName = "bi_t_datadelete";
                    ds.Tables.Add(dtDelete);

                }
                // Removes the paging column from every table so receivers see only real table
                // columns.
                foreach (DataTable dt in ds.Tables)
                {
                    if (dt.Columns.Contains("num"))
                    {
                        dt.Columns.Remove("num");
                    }
                }
                buffers = CompressDataSet.GetCompress(ds);
                br.bResult = true;

            }
            catch (Exception ex)
            {
                br.bResult = false;
                br.errMsg = ex.Message;
                MILELOR.POSService.DataUtility.Utils.Log("TransferDown", "GetSvrDBData", ex);
            }
            return br;
        }

        /// <summary>
        /// 获取下传表数据
        /// </summary>
        /// <returns></returns>
        public bool GetSvrDownTableDescs(ref TableDesc[] tableDescs, string jh, TransType tranType, ref string errMsg)
        {
            // Replaces tableDescs with descriptors only for tables that have matching rows, each
            // with Count and maxChange set. Tables without changes are dropped, so the caller's
            // array can shrink or become empty. errMsg doubles as an input flag: the value "First"
            // marks an initial load and is then cleared.
            bool bRes = false;
            StringBuilder sb = new StringBuilder();
            string sWhere = string.Empty;
            int iSum = 0;

            string strTabName = string.Empty;
            bool bFirst = false;

            // The flag is read before the try block, so on failure errMsg is overwritten with the
            // exception message.
            if (errMsg == "First")
            {
                bFirst = true;
                errMsg = string.Empty;
            }

            List<TableDesc> lstDesc = new List<TableDesc>();

            try
            {

                for (int i = 0; i < tableDescs.Length; i++)
                {
                    strTabName = tableDescs[i].TableName;
                    sb = new StringBuilder();

                    // The count combines GetWhere, local_change > LocalChange and the descriptor's
                    // own filter. sWhere is cleared at the end of each pass so one table's filter
                    // never reaches the next.
                    sWhere = sWhere + " and local_change>" + tableDescs[i].LocalChange;
                    if (!string.IsNullOrEmpty(tableDescs[i].sWhere))
                    {
                        sWhere = sWhere + tableDescs[i].sWhere;
                    }

                    sb = sb.AppendFormat("select count(1) from {0} where 1=1 {1} {2}", strTabName, DalCommand.GetWhere(tranType, false, tableDescs[i].LocalChange), sWhere);

                    iSum = Tl.ToInt(DbHelperSQL.GetSingle(sb.ToString()));

                    if (iSum > 0)
                    {
                        //获取此条件的最大的local_Change
                        sb = new StringBuilder();
                        // On an initial load of bi_t_item_info, maxChange is taken without the
                        // descriptor's extra filter, although Count still used it. maxChange can
                        // therefore exceed the largest change among the counted rows.
                        if (bFirst && strTabName.ToLower().Trim() == "bi_t_item_info")
                            sb.AppendFormat("select max(local_change) from {0} where 1=1 {1} {2}", strTabName, DalCommand.GetWhere(tranType, false, tableDescs[i].LocalChange),string.Empty);
                        else
                            sb.AppendFormat("select max(local_change) from {0} where 1=1 {1} {2}", strTabName, DalCommand.GetWhere(tranType, false, tableDescs[i].LocalChange), tableDescs[i].sWhere);
                        // A new descriptor is built instead of editing the input, so LocalChange,
                        // Fields and sWhere are copied across with the new Count and maxChange.
                        lstDesc.Add(new TableDesc
                        {
                            Count = iSum,
                            Fields = tableDescs[i].Fields,
                            LocalChange = tableDescs[i].LocalChange,
                            TableName = strTabName,
                            sWhere = tableDescs[i].sWhere,
                            maxChange = Tl.ToInt(DbHelperSQL.GetSingle(sb.ToString()))
                        });


                    }
                    sWhere = "";
                }

                // The caller's array is replaced only after every table succeeds; on an exception
                // it keeps its original contents.
                tableDescs = new TableDesc[lstDesc.Count];
                tableDescs = lstDesc.ToArray();

                bRes = true;
            }
            catch (Exception ex)
            {
                bRes = false;
                errMsg = ex.Message;
                MILELOR.POSService.DataUtility.Utils.Log("MILELOR.PosTransfer.DAL.MSSQL.TransferDown", "GetDownTableDescs", ex);
            }
            return bRes;
        }
        #endregion
        //获取vip 域名和请求编码信息
        public string GetVipAddr(string branchNo)
        {
            // Returns "server,code", where the request code is encrypted with DEncrypt only when
            // it is not blank, and ",", if nothing was read. Position in the union result decides
            // meaning, so a missing Vip_ServerName row puts the request code into VipAddr. Errors
            // are logged and whatever was read so far is returned.
            string VipAddr = string.Empty;
            string VipCode = string.Empty;
            string Sql = string.Empty;
            try
            {
                Sql = @"select sys_var_value from sys_t_system where sys_var_id ='Vip_ServerName'
                        union all
                        select sys_var_value from sys_t_system where sys_var_id ='Vip_RequestCode'";
                DataTable dt = DbHelperSQL.Query(Sql);
                int rows = dt.Rows.Count;
                if (rows > 0)
                {
                    VipAddr = dt.Rows[0][0].ToString();
                }
                if (rows > 1)
                {
                    VipCode = dt.Rows[1][0].ToString();
                    if (!string.IsNullOrWhiteSpace(VipCode))
                    {
                        VipCode = DEncrypt.Encrypt(VipCode);
                    }
                }
            }
            catch (Exception ex)
            {

                MILELOR.POSService.DataUtility.Utils.Log("TransferDown", "GetVipAddr", ex);
            }
            return VipAddr + "," + VipCode;
        }
        //获取促销品
        public int GetPosSpecSum(string sBranchNo)
        {
            // Counts displayed promotion results for the branch whose start and end dates cover
            // today. Style 112 renders dates as yyyymmdd strings, which compare in date order and
            // ignore the time of day. This method has no try block, so database errors reach the
            // caller.
            int iCount = 0;
            string sql = "";
            sql = "SELECT COUNT(*) FROM pos_t_spec_result  where convert(varchar, end_date, 112) >= convert(varchar, getdate(), 112)  " +
                  "and convert(varchar, start_date, 112) <= convert(varchar, getdate(), 112) " +
                  "and display_flag='1' " +
                  "AND branch_no='" + SqlValue(sBranchNo) + "'";
            iCount = Tl.ToInt(DbHelperSQL.GetSingle(sql));

            return iCount;
        }
        //获取托管
        public bool isTrusteeship(string sBranchNo)
        {
            // Passes Exists a count over this branch with consign_flag '1'.
            string sql = "select count(*) from bi_t_branch_info where branch_no='" + SqlValue(sBranchNo) + "' and  consign_flag='1'";
            return DbHelperSQL.Exists(sql);
        }

        /// <summary>
        /// Doubling single quotes keeps the value inside a T-SQL string literal. Null is passed
        /// through, and String.Format renders it as an empty string.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
