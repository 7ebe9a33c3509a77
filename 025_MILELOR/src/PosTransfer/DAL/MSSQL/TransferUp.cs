/*
 * Imports a compressed DataSet uploaded by a terminal into the server database within a single
 * transaction. UploadData decompresses the buffer and hands it to ImportTable. ImportTable first
 * bulk-writes each table that exists on the server into a matching #_ temp table, then filters or
 * renumbers the staged rows per table, and inserts what remains into the real table. Sales flows
 * are checked for resent records and renumbered on flow number clashes, and deal rows are merged
 * with or deduplicated against existing rows. A failure at any step rolls back the whole upload.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;


using MILELOR.POSService.Model;
using MILELOR.POSService.DBUtility;
using MILELOR.POSService.Dal;
using MILELOR.Compress;
using MILELOR.POSService.DataUtility;
using System.Xml.Serialization;

namespace MILELOR.PosTransfer.DAL.MSSQL
{
    /// <summary>
    /// 数据上传
    /// </summary>
    public class TransferUp
    {
        /// <summary>
        /// 数据处理
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="tableDescs"></param>
        /// <returns></returns>
        public BizResult UploadData(byte[] buffer, TableDesc[] tableDescs)
        {
            // tableDescs plays no part here; the column lists come from the uploaded tables
            // themselves through DalCommand.GetColumns.
            BizResult br = null;
            DataSet dsTrans = null;
            //数据上传，服务器数据

            string sFileName = string.Empty;

            try
            {
                // br is created before decompression, so the catch can report into it if
                // GetDecompress throws; on success ImportTable's result replaces it.
                br = new BizResult();
                dsTrans = CompressDataSet.GetDecompress(buffer);
                br = ImportTable(dsTrans);
            }
            catch (Exception ex)
            {
                br.bResult = false;
                br.errMsg = ex.Message;
                MILELOR.POSService.DataUtility.Utils.Log("TransferUp", "UploadSaleData", ex);
            }

            return br;
        }

        #region 导入数据到【数据库】指定的表

        /// <summary>
        /// 导入数据库
        /// </summary>
        /// <param name="importDb"></param>
        /// <returns></returns>
        private BizResult ImportTable(DataSet importDb)
        {
            // Runs every statement on one connection and one transaction. Temp tables are session
            // scoped, so staging, filtering and the final insert must all share cn.
            BizResult br = null;
            SQLHelper dh = new SQLHelper();
            String sCmd = String.Empty;     // cmd

            string sColi = string.Empty;
            string strAccOldName = string.Empty;
            string sSql_Upd = string.Empty, sSql_Ins = string.Empty;
            string sSql = string.Empty;
            string sJh = string.Empty, sJSQH = string.Empty;
            string sSheetDate = string.Empty, sShopNo = string.Empty;

            DataTable dt = null;
            try
            {
                br = new BizResult();
                // The connection is closed in the inner finally as well as disposed by using.
                using (SqlConnection cn = dh.CreateSqlConnetion())
                {
                    SqlTransaction sqlt = cn.BeginTransaction();
                    try
                    {
                        #region 没问题
                        //创建临时表  
                        HashSet<string> tempTables = new HashSet<string>();
                        foreach (DataTable tab in importDb.Tables)
                        {
                            // A table that does not exist on the server, or that yields no column
                            // list, is never staged, and its rows are dropped without any error.
                            sCmd = DalCommand.GetColumns(tab, false,tab.TableName);
                            if (!DbHelperSQL.TabExists(tab.TableName))
                            {
                                continue;
                            }
                            if (string.IsNullOrWhiteSpace(sCmd))
                            {
                                continue;
                            }
                            // Select into with an always-false condition copies the table's
                            // structure into the temp table without copying any rows.
                            dh.ExecuteSql(cn, sqlt, string.Format("select * into #_{0} from {0} where 1=2", tab.TableName));
                            //获取数据
                            dh.ImportDB(cn, string.Format("#_{0}", tab.TableName), sqlt, tab);//写入临时数据表
                            tempTables.Add(tab.TableName);
                        }

                        #endregion

                        foreach (DataTable tab in importDb.Tables)
                        {
                            // Tables with no rows are skipped, so their staged temp tables stay
                            // empty and no insert runs for them.
                            if (tab.Rows.Count <= 0 || tab == null) continue;
                            sCmd = DalCommand.GetColumns(tab, false, tab.TableName);
                            if (!tempTables.Contains(tab.TableName)) continue;

                            if (tab.TableName == "pos_t_saleflow")       //pos_t_saleflow
                            {
                                // This checks whether any uploaded flow number already exists in
                                // pos_v_saleflow before doing the costlier cleanup.
                                sSql = string.Format("select count(1) from {0} a where exists(select 1 from pos_v_saleflow where flow_no = a.flow_no)", string.Format("#_{0}", tab.TableName));//to h新加编号已存在的数据
                                if (Tl.ToInt(dh.GetSingle(cn, sqlt, sSql)) > 0)
                                {
                                    // Rows matching on flow_no, flow_id and oper_date were already
                                    // uploaded, so they are dropped from the staged sale and pay
                                    // rows. Customer rows are matched on flow_no and flow_id, and
                                    // consume rows on flow_no only.
                                    sSql = @"delete a from #_pos_t_saleflow a where exists (select 1 from pos_v_saleflow where flow_no = a.flow_no and flow_id = a.flow_id and oper_date = a.oper_date)";
                                    dh.ExecuteSql(cn, sqlt, sSql);
                                    sSql = @"delete a from #_pos_t_payflow  a where exists (select 1 from pos_v_payflow where flow_no = a.flow_no and flow_id = a.flow_id and oper_date = a.oper_date)";
                                    dh.ExecuteSql(cn, sqlt, sSql);
                                    if (DbHelperSQL.TabExists("pos_t_salecust_info"))
                                    {
                                        sSql = @"delete a from #_pos_t_salecust_info  a where exists (select 1 from pos_t_salecust_info where flow_no = a.flow_no and flow_id = a.flow_id)";
                                        dh.ExecuteSql(cn, sqlt, sSql);
                                    }
                                    if (DbHelperSQL.TabExists("pos_t_sale_consume"))
                                    {
                                        sSql = @"delete a from #_pos_t_sale_consume  a where exists (select 1 from pos_t_sale_consume where flow_no = a.flow_no)";
                                        dh.ExecuteSql(cn, sqlt, sSql);
                                    }

                                    // Any clash that remains gets a candidate number made from the
                                    // first 12 characters, the letter A and the last 3 characters.
                                    // For example, 'ABCDEFGHIJKL0001' becomes 'ABCDEFGHIJKLA001'.
                                    // The isnull wrapping lets null flow numbers match each other
                                    // as '0'.
                                    sSql = @" select distinct a.flow_no,left(a.flow_no,12) + 'A' + right(a.flow_no,3) as new_flow,a.oper_date
                                                    into #flow_no_tmp
                                                    from #_pos_t_saleflow a 
                                                    where exists (select 1 from pos_v_saleflow where (isnull(flow_no,'0') = isnull(a.flow_no,'0')))";
                                    dh.ExecuteSql(cn, sqlt, sSql);

                                    // If the renamed number already exists with the same date and
                                    // flow_id, the row was uploaded before under that number, so
                                    // the staged copy is dropped.
                                    sSql = @"delete a from #_pos_t_saleflow a where exists (select 1 from pos_v_saleflow b,#flow_no_tmp c where b.flow_no = c.new_flow and b.oper_date = c.oper_date and a.flow_no = c.flow_no and a.flow_id = b.flow_id )";
                                    dh.ExecuteSql(cn, sqlt, sSql);
                                    sSql = @"delete a from #_pos_t_payflow  a where exists (select 1 from pos_v_payflow b,#flow_no_tmp c where b.flow_no = c.new_flow and b.oper_date = c.oper_date and a.flow_no = c.flow_no and a.flow_id = b.flow_id )";
                                    dh.ExecuteSql(cn, sqlt, sSql);

                                    // A taken A number moves to B, and a taken B number moves to
                                    // C; no letter is tried after C.
                                    sSql = @" update a set new_flow = left(a.new_flow,12) + 'B' + right(a.new_flow,3)
                                                    from #flow_no_tmp a
                                                    where exists (select 1 from pos_v_saleflow where flow_no = a.new_flow)";
                                    dh.ExecuteSql(cn, sqlt, sSql);

                                    sSql = @"delete a from #_pos_t_saleflow a where exists (select 1 from pos_v_saleflow b,#flow_no_tmp c where b.flow_no = c.new_flow and b.oper_date = c.oper_date and a.flow_no = c.flow_no and a.flow_id = b.flow_id )";
                                    dh.ExecuteSql(cn, sqlt, sSql);
                                    sSql = @"delete a from #_pos_t_payflow  a where exists (select 1 from pos_v_payflow b,#flow_no_tmp c where b.flow_no = c.new_flow and b.oper_date = c.oper_date and a.flow_no = c.flow_no and a.flow_id = b.flow_id )";
                                    dh.ExecuteSql(cn, sqlt, sSql);

                                    sSql = @" update a set new_flow = left(a.new_flow,12) + 'C' + right(a.new_flow,3)
                                                    from #flow_no_tmp a
                                                    where exists (select 1 from pos_v_saleflow where flow_no = a.new_flow)";
                                    dh.ExecuteSql(cn, sqlt, sSql);

                                    sSql = @"delete a from #_pos_t_saleflow a where exists (select 1 from pos_v_saleflow b,#flow_no_tmp c where b.flow_no = c.new_flow and b.oper_date = c.oper_date and a.flow_no = c.flow_no and a.flow_id = b.flow_id )";
                                    dh.ExecuteSql(cn, sqlt, sSql);
                                    sSql = @"delete a from #_pos_t_payflow  a where exists (select 1 from pos_v_payflow b,#flow_no_tmp c where b.flow_no = c.new_flow and b.oper_date = c.oper_date and a.flow_no = c.flow_no and a.flow_id = b.flow_id )";
                                    dh.ExecuteSql(cn, sqlt, sSql);


                                    // Staged sale and pay rows take the final number, and the sale
                                    // rows record the old and new numbers in other1.
                                    dh.ExecuteSql(cn, sqlt, "update a set a.flow_no=b.new_flow,a.other1='POS服务自动更改单号，原单号为:'+b.flow_no+'更改之后:'+b.new_flow+'' from #_pos_t_saleflow a,#flow_no_tmp b where a.flow_no=b.flow_no");
                                    dh.ExecuteSql(cn, sqlt, "update a set a.flow_no=b.new_flow from #_pos_t_payflow a,#flow_no_tmp b where a.flow_no=b.flow_no");
                                }

                                // After renumbering, each sale row registers its sheet number from
                                // jh, the yyMMdd date, the first two characters of branch_no and
                                // flow_no from position 12 onward. A flow_no shorter than 12
                                // characters or a branch_no shorter than 2 throws, which rolls
                                // back the whole upload.
                                foreach (DataRow dr in tab.Rows)
                                {
                                    sJh = Tl.ToString(dr["jh"]);

                                    sShopNo = Tl.ToString(dr["branch_no"]);
                                    sSheetDate = Tl.ToDateTime2(dr["oper_date"]).ToString("yyMMdd");
                                    sJSQH = Tl.ToString(dr["flow_no"]);
                                    sJSQH = sJSQH.Substring(12);
                                    DalCommand.SetSheetNo(sJh, sSheetDate, sShopNo.Substring(0, 2), sJSQH);
                                }
                            }
                            else if (tab.TableName == "pos_t_deal_now")       //pos_t_deal_now
                            {
                                // Existing deals whose approve_flag or end_time differ are updated
                                // from the upload. The staged rows for every existing deal_no are
                                // then deleted, so only new deals reach the insert.
                                sSql = @"update  pos_t_deal_now set pos_t_deal_now.approve_flag=a.approve_flag ,pos_t_deal_now.end_time=a.end_time
                                                    from  #_pos_t_deal_now a ,pos_t_deal_now b  where a.deal_no=b.deal_no  
                                                    and (a.approve_flag<>b.approve_flag or a.end_time<>b.end_time) ";
                                dh.ExecuteSql(cn, sqlt, sSql);
                                sSql = string.Format(@"delete #_pos_t_deal_now from  #_pos_t_deal_now a,pos_t_deal_now b where a.deal_no=b.deal_no", "");
                                dh.ExecuteSql(cn, sqlt, sSql);
                            }
                            //删除促销主单s
                            else if (tab.TableName == "pos_t_deal_flow")
                            {
                                // Promotion flow rows already present with the same deal_no,
                                // app_type and pay_way are dropped from staging.
                                sSql = @"delete #_pos_t_deal_flow from  #_pos_t_deal_flow a,pos_t_deal_flow b  where a.deal_no=b.deal_no and a.app_type=b.app_type and a.pay_way=b.pay_way ";
                                dh.ExecuteSql(cn, sqlt, sSql);
                            }
                            //删除促销主单e


                            //导入表至本地数据库
                            sSql = string.Format("insert into  {0}({1}) select {1}  from #_{0}", tab.TableName, sCmd);

                            // sCmd supplies the same column list on both sides, so columns outside
                            // it take the table's defaults.
                            dh.ExecuteSql(cn, sqlt, sSql);

                        }

                        // Commits only after every table is inserted, so the upload is stored all
                        // at once or not at all.
                        sqlt.Commit();
                        br.bResult = true;

                    }
                    catch (Exception ex)
                    {
                        // Rolling back discards every insert and update made by this upload,
                        // including those for tables already processed.
                        sqlt.Rollback();
                        br.bResult = false;
                        br.errMsg = ex.Message;
                        MILELOR.POSService.DataUtility.Utils.Log("TransferUp", "ImportSvrDB", ex);
                    }
                    finally
                    {
                        dh.Close(cn);
                    }
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers failures when opening the connection or starting the
                // transaction.
                br.bResult = false;
                br.errMsg = ex.Message;
                MILELOR.POSService.DataUtility.Utils.Log("TransferUp", "ImportSvrDB", ex);
            }

            return br;
        }
        #endregion

    }
}
