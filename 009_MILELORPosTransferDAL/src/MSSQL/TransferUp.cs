/*
 * Moves sale, attendance, payment and other transaction rows from a local database into a SQL
 * Server back end. On the sending side, GetTransferTableUp lists groups of tables, each led by a
 * master table. GetLocalDBData writes the keys of one batch into pos_t_needupsheet and reads every
 * table of the group by those keys into a DataSet. After the transfer, CopyToBakTable moves those
 * rows to _bak tables or deletes them and clears the staging table, so it must follow
 * GetLocalDBData on the same connection key. On the receiving side, UploadData decompresses the
 * DataSet and ImportTable inserts it in one transaction through per-table temp tables. The
 * remaining methods fetch pending VIP SQL statements and record how each one ran.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using MILELOR.DataSync.DBUtility;
using MILELOR.PosTransfer.Model;
using MILELOR.PosTransfer.DAL.Anywhere;
using MILELOR.PosTransfer.DataUtility;
using MILELOR.Compress;
using MILELOR.PosTransfer.DAL.Command;

namespace MILELOR.PosTransfer.DAL.MSSQL
{
    /// <summary>
    /// Has no fields, so every method works only from its arguments and the databases behind
    /// SQLHelper and AnywhereDbHelper.
    /// </summary>
    public class TransferUp
    {
        #region 处理来自岗位机上传的数据
        /// <summary>
        /// 处理来自岗位机上传的数据
        /// </summary>
        /// <param name="buffer">上传的数据</param>
        /// <returns></returns>
        public BizResult UploadData(byte[] buffer, TableDesc [] tableDescs)
        {
            BizResult result = null;
            DataSet importDb = null;
            string strSql = string.Empty;

            try
            {
                result = new BizResult();
                // The uploaded bytes are decompressed back into a DataSet. ImportTable catches its
                // own errors and reports them in the BizResult it returns, so this catch mainly
                // sees decompression failures.
                importDb = CompressDataSet.GetDecompress(buffer);
                result = ImportTable(importDb);
            }
            catch (Exception ex)
            {
                result.bResult = false;
                result.ErrMsg = ex.Message;                
                DataUtil.Log("TransferUp", "UploadSaleData", ex);
            }

            return result;
        }


        #endregion


        #region 导入后台库销售和入库数据
        /// <summary>
        /// Imports every non-empty table of the DataSet into the same-named server table, all on
        /// one connection and in one transaction. Each table is first loaded into a temp table
        /// named #_ plus the table name. Rows are filtered or renumbered there, then copied into
        /// the real table. Any exception rolls back every table imported so far, and the result
        /// reports the message instead of throwing.
        /// </summary>
        private BizResult ImportTable(DataSet importDb)
        {
            BizResult result = null;
            SQLHelper dbHelper = new SQLHelper();
            string strColumn = string.Empty;
            string strColumnValue = string.Empty;
            string strSql = string.Empty;

            DataTable dataTable = null;
            string sheetNo = string.Empty;

            string branch_no = string.Empty;
            string oper_txt = string.Empty;
            string jh_no=string.Empty;
            string tempTable = string.Empty;
            try
            {
                result = new BizResult();
                // The temp tables are local (#) tables, so they exist only in this connection's
                // session. That is why every statement below passes the same connection and
                // transaction.
                using (SqlConnection tran = dbHelper.Open())
                {
                    SqlTransaction trans = tran.BeginTransaction();
                    try
                    {
                        //遍历每张表
                        foreach (DataTable dt in importDb.Tables)
                        {
                            // Tables that are null or have no rows are skipped entirely: no temp
                            // table is created and nothing is inserted for them.
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                // Runs first so that a DataTable column missing from the server
                                // table throws here, before the temp table is created. The throw
                                // rolls back the whole upload.
                                CheckColumns(dbHelper, tran, trans, dt);
                                strColumn = DalCommand.GetColumns(dt, false, dt.TableName);
                                tempTable = QuoteName("#_" + dt.TableName);

                                // SELECT INTO with a predicate that is never true copies only the
                                // structure of the server table into an empty temp table. The bulk
                                // load then has matching columns to fill.
                                dbHelper.ExecuteSql(tran,trans,string.Format("select * into {1} from {0} where 1=2",QuoteName(dt.TableName), tempTable));
                                //bulk dt导入到主表临时表
                                dbHelper.ImportDB(tran,tempTable, trans,dt);


                                //销售数据临时表如果离线流水存在清理                           
                                if (dt.TableName == "pos_t_sale_master")
                                {
                                    //如果本地离线，并且和后台流水存在
                                    strSql = string.Format("select count(1) from {0} a inner join pos_t_sale_master b on  (a.sheet_no = b.sheet_no)", tempTable);
                                 

                                    // The count only decides whether the duplicate handling below
                                    // runs. When no uploaded sheet_no already exists on the
                                    // server, the temp rows go straight to the insert at the end.
                                    if (Tl.ToInt(dbHelper.GetSingle(tran, trans, strSql)) > 0)
                                    {
                                        // Picks uploaded sheets that match a server sheet on
                                        // sheet_no or disconn_no and also share the same
                                        // oper_date. These are treated as sheets uploaded before,
                                        // and are removed rather than renumbered.
                                        strSql = string.Format("select a.sheet_no from {0} a" +
                                            "  inner join pos_t_sale_master b" +
                                            " on  (a.sheet_no = b.sheet_no or a.sheet_no =b.disconn_no) and a.oper_date=b.oper_date", tempTable);

                                     
                                        dataTable = dbHelper.Query(tran, trans, strSql);

                                        //需要先清理已上传过的数据，
                                        foreach (DataRow row in dataTable.Rows)
                                        {
                                           

                                            // The same sheet_no is removed from the master,
                                            // detail, pay and cust temp tables by their fixed #_
                                            // names. This keeps a sheet's header and its lines
                                            // together.
                                            strSql = string.Format("delete from #_pos_t_sale_master where sheet_no='{0}'",
                                                SqlValue(row["sheet_no"]));
                                            dbHelper.ExecuteSql(tran, trans, strSql);

                                            strSql = string.Format("delete from #_pos_t_sale_detail where sheet_no='{0}'",
                                                 SqlValue(row["sheet_no"]));
                                            dbHelper.ExecuteSql(tran, trans, strSql);

                                            strSql = string.Format("delete from #_pos_t_sale_pay where sheet_no='{0}'",
                                              SqlValue(row["sheet_no"]));
                                            dbHelper.ExecuteSql(tran, trans, strSql);

                                            strSql = string.Format("delete from #_pos_t_sale_cust where sheet_no='{0}'",
                                               SqlValue(row["sheet_no"]));
                                            dbHelper.ExecuteSql(tran, trans, strSql);

                                         
                                        }

                                        //需要先清理已上传过的数据，将上传过的数据  重新生成插入新单号处理
                                        dataTable = new DataTable();
                                        // The rows still matching after the deletions clash by
                                        // number only, so each one gets a new sheet number. The
                                        // join here ignores oper_date, unlike the query above.
                                        // right(oper_txt, 6) keeps the last six characters, for
                                        // example 'ABC123456' becomes '123456'.
                                        strSql = string.Format("select  right(a.oper_txt,6) as oper_txt,a.jh_no,a.oper_date,a.branch_jg,a.sheet_no from {0} a" +
                                           "  inner join  pos_t_sale_master b" +
                                           " on  (a.sheet_no = b.sheet_no or a.sheet_no =b.disconn_no)", tempTable);


                                        dataTable = dbHelper.Query(tran, trans, strSql);

                                        foreach (DataRow row in dataTable.Rows)
                                        {
                                            jh_no = Tl.ToString(row["jh_no"]);                                        
                                            branch_no=Tl.ToString(row["branch_jg"]);
                                            oper_txt = Tl.ToString(row["oper_txt"]);

                                            // The new number comes from DalCommand.GetSheetNo
                                            // using the row's jh_no, the shortened oper_txt and
                                            // branch_jg.
                                            sheetNo = DalCommand.GetSheetNo(jh_no, oper_txt, branch_no);

                                            // An empty number throws, which rolls back the whole
                                            // transaction. No sheet is inserted under a blank or
                                            // clashing sheet_no.
                                            if (string.IsNullOrWhiteSpace(sheetNo))
                                            {
                                                throw new Exception("流水单号生成失败，请重新上传!");
                                               
                                            }

                                            

                                            // The old sheet_no is replaced by the new one in all
                                            // four sale temp tables. Detail, pay and cust rows
                                            // then stay linked to their renumbered master.
                                            strSql = string.Format("update  #_{0} set sheet_no='{1}' where sheet_no='{2}'"
                                                ,"pos_t_sale_master", SqlValue(sheetNo), SqlValue(row["sheet_no"]));
                                            dbHelper.ExecuteSql(tran, trans, strSql);

                                            strSql = string.Format("update  #_{0} set sheet_no='{1}' where sheet_no='{2}'"
                                                , "pos_t_sale_detail", SqlValue(sheetNo), SqlValue(row["sheet_no"]));
                                            dbHelper.ExecuteSql(tran, trans, strSql);

                                            strSql = string.Format("update  #_{0} set sheet_no='{1}' where sheet_no='{2}'"
                                                , "pos_t_sale_pay", SqlValue(sheetNo), SqlValue(row["sheet_no"]));
                                            dbHelper.ExecuteSql(tran, trans, strSql);

                                            strSql = string.Format("update  #_{0} set sheet_no='{1}' where sheet_no='{2}'"
                                                , "pos_t_sale_cust", SqlValue(sheetNo), SqlValue(row["sheet_no"]));
                                            dbHelper.ExecuteSql(tran, trans, strSql);

                                        }
                                        
                                    }

                                }


                                //console清理未删除的分支
                                if (dt.TableName == "pos_t_deal_now")
                                {                              

                                    // Drops uploaded pos_t_deal_now rows whose sheet_no already
                                    // exists on the server, so only new sheets reach the insert
                                    // below.
                                    strSql = "delete #_pos_t_deal_now from  #_pos_t_deal_now a,pos_t_deal_now b where a.sheet_no=b.sheet_no";
                                       
                                    dbHelper.ExecuteSql(tran, trans, strSql);

                                }


                                // Inserts only the columns listed in strColumn, which is built
                                // from the DataTable. Server columns outside that list keep their
                                // defaults.
                                strSql = string.Format("insert into  {0}({1}) select {1}  from {2}", QuoteName(dt.TableName), strColumn, tempTable);

                                //插入到正式表
                                dbHelper.ExecuteSql(tran, trans, strSql);


                            }
                        }

                        // Commit happens only after every table has been inserted, so the upload
                        // is applied all together or not at all.
                        trans.Commit();
                        result.bResult = true;
                    }
                    catch (Exception ex)
                    {
                        // Rolls back every table of this upload. The message is returned in the
                        // result, not logged here.
                        trans.Rollback();
                        result.bResult = false;
                        result.ErrMsg = ex.Message;

                    }
                    finally
                    {
                        // Runs whether the commit succeeded or not, so the connection is released
                        // on both paths.
                        dbHelper.Close(tran);
                    }
                }

            }
            catch (Exception ex)
            {
                // Reached mainly when the connection cannot be opened or the transaction cannot
                // start. Only this path logs.
                result.bResult = false;
                result.ErrMsg = ex.Message;
                DataUtil.Log("TransferUp", "ImportSvrDB", ex);
            }

            return result;
        }

        #endregion

        #region 查询上传数据
        /// <summary>
        /// 查询上传数据
        /// </summary>
        /// <param name="ds">返回数据集</param>
        /// <returns></returns>
        public BizResult GetLocalDBData(string strConKey, out DataSet ds, TableDesc[] tableDescs)
        {
            // Returns false with ErrMsg "-1" when there is nothing to send. Callers therefore have
            // to tell "no data" apart from a real error message.
            BizResult result = new BizResult();

            string strSql = string.Empty;

            ds = new DataSet();
            DataTable dataTable = null;
            int iCounts;
            string errMsg = string.Empty;
            string bs_branch_no = string.Empty;

            try
            {     
                // The first loop stages keys for one batch. It acts only on the first master
                // entry, apart from pos_t_deal_flow, and the break below ends it after that entry.
                foreach (TableDesc tb in tableDescs)
                {
                    if (tb.isMaster)
                    {
                        if (tb.TableName == "pos_t_deal_flow")
                        {
                            continue;
                        }

                        // Clears the keys left from an earlier batch. If the clear fails, this
                        // entry is skipped but the break still applies, so the read loop runs
                        // against whatever the staging table holds.
                        strSql = @"delete from  pos_t_needupsheet";
                        if (AnywhereDbHelper.ExecuteSql(strConKey, strSql))
                        {


                            //重复数据直接放入另外一个表。
                            if (tb.TableName == "pos_t_sale_master")
                            {
                                // Before sale keys are staged, sales already present in
                                // pos_t_sale_master_bak are written to files and removed, so
                                // sheets sent before are not staged again.
                                if (!ExitsSaleInfosBak(strConKey, ref errMsg))
                                {
                                    result.bResult = false;
                                    result.ErrMsg = "将重复数据导出到本地时出现错误,错误信息为：" + errMsg;
                                    result.ErrMsg = "-1";
                                    return result;
                                }
                            }

                            //取得上传数据的数量
                            strSql = string.Format(@"select count(*)  from {0}  {1}", tb.TableName, tb.sWhere);
                            // Counts rows matching the master's sWhere filter, for example sale
                            // sheets of type 0, 3 or 4 that have detail lines. Zero ends the call
                            // with "-1" before anything is staged.
                            iCounts = Tl.ToInt(AnywhereDbHelper.GetSingle(strConKey, strSql));

                            if (iCounts <= 0)
                            {
                                result.bResult = false;
                                result.ErrMsg = "-1";
                                return result;
                            }

                            if (tb.TableName == "hr_t_brushcard")
                            {
                                // For attendance, only one value is staged: the highest flow_id
                                // currently present, or 0 when the table is empty. The read and
                                // CopyToBakTable later use it as the upper bound of the batch.
                                strSql = string.Format(@"insert into pos_t_needupsheet(sheet_no)  select isnull(max(flow_id),0) from hr_t_brushcard");
                            }
                            else
                            {

                                // Stages at most 10000 primary-key values per call. For example,
                                // 25000 matching rows need at least three upload rounds, because
                                // each round removes or moves the rows it sent.
                                strSql = string.Format(@"insert into pos_t_needupsheet(sheet_no) select top  10000 {0} from {1}  {2}", tb.PrimaryKey, tb.TableName, tb.sWhere);
                            }

                            if (!(AnywhereDbHelper.ExecuteSql(strConKey, strSql)))
                            {
                                result.bResult = false;
                                result.ErrMsg = "无法获取上传数据，请重试!";
                                return result;
                            }
                        }

                        break;
                    }

                }
                // The second loop reads every table in the group, detail tables included, by the
                // staged keys. Child tables share the master's key column in the IN clause.
                foreach (TableDesc tb in tableDescs)
                {
                    dataTable = new DataTable();
                    if (tb.TableName == "hr_t_brushcard")
                    {
                        // Attendance rows are read as a range. It runs from just above the
                        // KQ_UpFlag value stored in pos_t_parm up to the staged maximum. For
                        // example, flag 100 and staged 180 return flow_id 101 through 180.
                        strSql = string.Format("select * from {0} where flow_id<=(select sheet_no from pos_t_needupsheet  ) and flow_id>(select isnull(max(sys_var_value),0) from pos_t_parm where sys_var_id='KQ_UpFlag')",
                          tb.TableName, tb.sWhere);
                    }
                    else
                    {
                        strSql = string.Format(@"select * from {0} where {1} in(select sheet_no from pos_t_needupsheet  )",
                        tb.TableName, tb.PrimaryKey);
                    }



                    dataTable = AnywhereDbHelper.QueryTable(strConKey, strSql);


                    // Each table is added under its TableName. ImportTable on the server uses that
                    // name as the target table, so the names must match the server schema.
                    if (dataTable != null)
                    {
                        dataTable.TableName = tb.TableName;
                        ds.Tables.Add(dataTable);
                    }

                   
                }

                // Only the first table, which is the master, decides whether anything was found.
                // Empty detail tables do not stop the upload.
                if (  ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                {
                    result.bResult = false;
                    result.ErrMsg = "-1";//代表没有上传数据
                    return result;
                }



                result.bResult = true;
            }
            catch (Exception ex)
            {
                result.bResult = false;
                result.ErrMsg = ex.Message;
                DataUtil.Log("TransferUp", "GetLocalDBData", ex);
            }

            return result;
        }


        /// <summary>
        /// Handles local sales that also appear in pos_t_sale_master_bak. For each such sheet it
        /// writes the master, detail, pay and cust rows to tab-separated files, and each export is
        /// followed by a delete. It returns true unless an exception is thrown, and each handled
        /// sheet_no is appended to errMsg in 【】 brackets.
        /// </summary>
        public bool ExitsSaleInfosBak(string strConKey,ref string errMsg)
        {
            string strSql=string.Empty;
            bool result = false;
            DataTable dts = new DataTable();
            string path=string.Empty;
            string filePath=string.Empty;

            try
            {
                // Runs the join once to decide whether any work is needed. The export directory is
                // created only in that case.
                strSql = "  select count(1) from pos_t_sale_master a ,pos_t_sale_master_bak b  where a.sheet_no=b.sheet_no ";
                if (AnywhereDbHelper.Exists(strConKey, strSql))
                {
                    // Files go under UpError in the base directory, in a folder per day named in
                    // yyyyMMdd form.
                    path = Path.Combine(Tl.GetBaseDirectory, "UpError", DateTime.Now.ToString("yyyyMMdd"));

                    if(!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }

                    strSql = "select a.branch_jg,a.sheet_no from pos_t_sale_master a ,pos_t_sale_master_bak b  where a.sheet_no=b.sheet_no";
                    dts = AnywhereDbHelper.Query(strConKey,strSql);

                    // foreach keeps the enumerator of the first query's rows. Assigning new tables
                    // to dts inside the loop therefore does not change which sheets are visited.
                    foreach (DataRow row in dts.Rows)
                    {
                        dts = new DataTable();
                        strSql = string.Format("select a.* from pos_t_sale_master a ,pos_t_sale_master_bak b  where a.sheet_no=b.sheet_no and a.sheet_no='{0}'"
                            ,SqlValue(row["sheet_no"]));
                        dts = AnywhereDbHelper.Query(strConKey, strSql);
                        dts.TableName = "Master";
                        // File names join a prefix, branch_jg and sheet_no. For example, branch 01
                        // and sheet S9 give Master_01_S9.txt in the day's folder.
                        filePath =string.Format("Master_{0}_{1}.txt",row["branch_jg"],row["sheet_no"]);
                        WriteTxt(dts,Path.Combine(path,filePath));

                        // The master row of this sheet is deleted right after its export. The
                        // detail, pay and cust steps below follow the same export-then-delete
                        // pattern.
                        strSql = string.Format("delete  pos_t_sale_master from pos_t_sale_master a ,pos_t_sale_master_bak b  where a.sheet_no=b.sheet_no and a.sheet_no='{0}'"
                        , SqlValue(row["sheet_no"]));
                        AnywhereDbHelper.ExecuteSql(strConKey, strSql);


                        dts = new DataTable();
                        strSql = string.Format("select a.* from pos_t_sale_detail a ,pos_t_sale_master_bak b  where a.sheet_no=b.sheet_no and a.sheet_no='{0}'"
                            , SqlValue(row["sheet_no"]));
                        dts = AnywhereDbHelper.Query(strConKey, strSql);
                        dts.TableName = "detail";
                        filePath = string.Format("Detail_{0}_{1}.txt", row["branch_jg"], row["sheet_no"]);
                        WriteTxt(dts, Path.Combine(path, filePath));

                        strSql = string.Format("delete  pos_t_sale_detail from pos_t_sale_master a ,pos_t_sale_master_bak b  where a.sheet_no=b.sheet_no and a.sheet_no='{0}'"
                        , SqlValue(row["sheet_no"]));
                        AnywhereDbHelper.ExecuteSql(strConKey, strSql);



                        dts = new DataTable();
                        strSql = string.Format("select a.* from pos_t_sale_pay a ,pos_t_sale_master_bak b  where a.sheet_no=b.sheet_no and a.sheet_no='{0}'"
                            , SqlValue(row["sheet_no"]));
                        dts = AnywhereDbHelper.Query(strConKey, strSql);
                        dts.TableName = "pay";
                        filePath = string.Format("Pay_{0}_{1}.txt", row["branch_jg"], row["sheet_no"]);
                        WriteTxt(dts, Path.Combine(path, filePath));

                        strSql = string.Format("delete  pos_t_sale_pay from pos_t_sale_master a ,pos_t_sale_master_bak b  where a.sheet_no=b.sheet_no and a.sheet_no='{0}'"
                        , SqlValue(row["sheet_no"]));
                        AnywhereDbHelper.ExecuteSql(strConKey, strSql);

                        dts = new DataTable();
                        strSql = string.Format("select a.* from pos_t_sale_cust a ,pos_t_sale_master_bak b  where a.sheet_no=b.sheet_no and a.sheet_no='{0}'"
                            , SqlValue(row["sheet_no"]));
                        dts = AnywhereDbHelper.Query(strConKey, strSql);
                        dts.TableName = "cust";
                        filePath = string.Format("Cust_{0}_{1}.txt", row["branch_jg"], row["sheet_no"]);
                        WriteTxt(dts, Path.Combine(path, filePath));


                        strSql = string.Format("delete  pos_t_sale_cust from pos_t_sale_master a ,pos_t_sale_master_bak b  where a.sheet_no=b.sheet_no and a.sheet_no='{0}'"
                        , SqlValue(row["sheet_no"]));
                        AnywhereDbHelper.ExecuteSql(strConKey, strSql);

                        result = true;

                        // errMsg collects each handled sheet, for example 【S9】,【S10】, and is
                        // returned through the ref parameter.
                        errMsg = errMsg + string.Format("【{0}】,",row["sheet_no"]);
                    }
                }

                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg=ex.Message;
                DataUtil.Log("AnywhereDbHelper.TransferUp", "ExitsSaleInfosBak", ex);
            }

            return result;
        }

        /// <summary>
        /// Writes each row as its column values, each followed by a tab. It makes one
        /// FileManager.WriteFile call per row and writes nothing for a null or empty table.
        /// Exceptions are logged, not rethrown.
        /// </summary>
        private bool WriteTxt(DataTable dts, string filePath)
        {
            bool result = false;
            StringBuilder contnetBuilder = new StringBuilder();
            try
            {
                if (dts != null && dts.Rows.Count > 0)
                {
                    for (int i = 0; i < dts.Rows.Count; i++)
                    {
                        contnetBuilder = new StringBuilder();
                        for (int j = 0; j < dts.Columns.Count; j++)
                        {
                            // Values are concatenated with "+", so a DBNull becomes an empty
                            // string. A row of 5 and "a" is written as "5\ta\t".
                            contnetBuilder.Append(dts.Rows[i][j] + "\t");
                        }

                        FileManager.WriteFile(contnetBuilder, filePath);
                    }
                }

            }
            catch (Exception ex)
            {
                DataUtil.Log("TransferUp", "WriteTxt", ex);
            }

            return result;
        }
        #endregion

        #region 将上传的数据拷贝至备份表
        /// <summary>
        /// Finishes a batch staged by GetLocalDBData. It collects the statements for each table
        /// into a list and runs them in one ExecuteSqlTran call, ending with a statement that
        /// clears pos_t_needupsheet. True means ExecuteSqlTran reported more than zero. On failure
        /// errMsg starts with a comma so it can be appended to another message.
        /// </summary>
        public bool CopyToBakTable(string strConKey, TableDesc [] tableDescs, ref string errMsg )
        {
            bool result = false;

            List<string> lsSql = new List<string>();
            string sql = string.Empty;

            try
            {
                foreach (TableDesc tb in tableDescs)
                {
                    // FinishOper decides the cleanup: Move copies rows into the table's _bak twin
                    // and then deletes them, Del only deletes, and Nothing runs no statement of
                    // its own.
                    switch (tb.FinishOper)
                    {
                        case FinishType.Move:
                            switch (tb.TableName)
                            {
                                case "pos_t_deal_flow":
                                    // pos_t_deal_flow is matched on sheet_no, app_type and pay_way
                                    // rather than on staged keys. The three statements delete
                                    // matching _bak rows, copy the flow rows into _bak, and then
                                    // delete from pos_t_deal_flow.
                                    sql = "  delete pos_t_deal_flow_bak   from pos_t_deal_flow  a , pos_t_deal_flow_bak b where a.sheet_no=b.sheet_no and "
                                          +" a.app_type=b.app_type and "
                                          + "a.pay_way=b.pay_way";
                                    lsSql.Add(sql);

                                    sql = "insert into pos_t_deal_flow_bak  select a.* from pos_t_deal_flow  a left join pos_t_deal_flow_bak b on a.sheet_no=b.sheet_no and "
                                          + " a.app_type=b.app_type and "
                                          + "a.pay_way=b.pay_way and isnull(b.sheet_no,'')=''";
                                    lsSql.Add(sql);

                                    sql = "  delete pos_t_deal_flow   from pos_t_deal_flow  a left join pos_t_deal_flow_bak b on a.sheet_no=b.sheet_no and "
                                          + " a.app_type=b.app_type and "
                                          + "a.pay_way=b.pay_way";
                                    lsSql.Add(sql);


                                    break;
                                // pos_t_deal_now gets no statements here, so its rows stay in the
                                // local table.
                                case "pos_t_deal_now":
                                    break;


                                default:
                                    // The copy must come before the delete, because both select
                                    // rows by the staged keys and the delete would leave nothing
                                    // to copy.
                                    sql = string.Format(@" insert into {0}_bak select *from {0} where {1} in(select sheet_no from pos_t_needupsheet  )",
                                                 tb.TableName, tb.PrimaryKey);

                                    lsSql.Add(sql);


                                    sql = string.Format(@" delete from {0}   where {1} in(select sheet_no from pos_t_needupsheet  )",
                                        tb.TableName, tb.PrimaryKey);
                                    lsSql.Add(sql);
                                    break;

                            }
                            break;
                        case FinishType.Del:
                            sql = string.Empty;

                            // Removes the staged rows without keeping a copy.
                            sql = string.Format(@" delete from {0}   where {1} in(select sheet_no from pos_t_needupsheet  )",
                                         tb.TableName, tb.PrimaryKey);
                            lsSql.Add(sql);
                            break;
                        case FinishType.Nothing:
                            sql = string.Empty;
                            if (tb.TableName == "hr_t_brushcard")
                            {
                                
                                // For attendance, the staged maximum flow_id becomes the new
                                // KQ_UpFlag, so the next batch starts above it. This call runs
                                // immediately, before the statement list is executed.
                                string maxKQ= Tl.ToString(AnywhereDbHelper.GetSingle(strConKey, "select isnull(max(sheet_no),0) from pos_t_needupsheet"));
                                Anywhere.TransferCommand.SetPosParmValue(strConKey, "KQ_UpFlag", maxKQ);
                            }
                            lsSql.Add(sql);
                            break;

                    }

                }


                // Added last so the staged keys stay in place until every statement above has used
                // them.
                sql = @"delete from  pos_t_needupsheet";
                lsSql.Add(sql);

                //发起事务
                result = AnywhereDbHelper.ExecuteSqlTran(strConKey,lsSql,ref errMsg) > 0;

                // The failure text is placed after a leading comma so callers can append it to
                // their own message.
                if (!result)
                    errMsg = ",将数据拷贝至备份表失败，失败原因:" + errMsg;
            }
            catch (Exception ex)
            {

                result = false;
                errMsg =",将数据拷贝至备份表失败，失败原因:"+ ex.Message;
                DataUtil.Log("TransferUp", "CopyToBakTable", ex);
            }

            return result;
        }
        #endregion




        #region 获取当前需要上传的表
        /// <summary>
        /// Returns the groups of tables to send, with the master of each group first.
        /// GetLocalDBData stages its keys from that master. When isPd is true only the stock-count
        /// group is returned. Exceptions are logged and yield whatever groups were added so far.
        /// </summary>
        public List<TableDesc[]> GetTransferTableUp(bool isPd,bool isCurrentDate)
        {            
            List<TableDesc []> result = new List<TableDesc []> ();

            try
            {

                #region 获取盘点
                // Stock-count data is sent alone: returning here leaves out all sale and other
                // groups.
                if (isPd)
                {
                    result.Add(new TableDesc[] {new TableDesc()
                    {
                        TableName="pd_t_input_master",
                        Fields="*",
                        isMaster=true,
                        FinishOper=FinishType.Del
                    },
                     new TableDesc()
                    {
                        TableName="pd_t_input_detail",
                        Fields="*",
                        isMaster=false,
                        FinishOper=FinishType.Del

                    },
                     new TableDesc()
                    {
                        TableName="pd_t_input_detail_more",
                        Fields="*",
                        isMaster=false,
                        FinishOper=FinishType.Del

                    }
                    });
                
                   return result;
                }
                #endregion

                // The sale master filter sends only sheet types 0, 3 and 4 that have at least one
                // detail row, so sheets without lines stay local.
                result.Add(new TableDesc[] {new TableDesc()
                    {
                        TableName="pos_t_sale_master",
                        Fields="*",
                        isMaster=true,
                        sWhere=" where  sheet_type in ('0', '3', '4') and  sheet_no in(select  distinct sheet_no from   pos_t_sale_detail )",
                        FinishOper=FinishType.Move
                    },
                    new TableDesc()
                    {
                        TableName="pos_t_sale_detail",
                        Fields="*",
                        isMaster=false,
                        FinishOper=FinishType.Move

                    },
                     new TableDesc()
                    {
                        TableName="pos_t_sale_pay",
                        Fields="*",
                        isMaster=false,
                        FinishOper=FinishType.Move

                    },
                      new TableDesc()
                    {
                        TableName="pos_t_sale_cust",
                        Fields="*",
                        isMaster=false,
                        FinishOper=FinishType.Move

                    }
                });

                result.Add(new TableDesc[] {
                     new TableDesc()
                    {
                        // Attendance uses FinishType.Nothing because its rows stay local. Progress
                        // is kept by advancing KQ_UpFlag instead.
                        TableName="hr_t_brushcard",
                        Fields="*",
                        isMaster=true,
                        sWhere=" where  flow_id >(select isnull(max(sys_var_value),0) from pos_t_parm where sys_var_id='KQ_UpFlag' ) ",
                        FinishOper=FinishType.Nothing
                    }
                });

         
    
                result.Add(new TableDesc[] {
                    new TableDesc()
                    {
                        TableName="pos_t_deal_upamt",
                        Fields="*",
                        isMaster=true,
                         sWhere="  ",
                         FinishOper=FinishType.Del
                    }
               });



                result.Add(new TableDesc[] {
                new TableDesc() {
                       // Only finished deals (is_finish = '1') that have flow rows are sent. The
                       // flow table is the detail of this group.
                       TableName="pos_t_deal_now",
                        Fields="*",
                        isMaster=true,
                        sWhere="  where sheet_no in(select distinct sheet_no from pos_t_deal_flow )and is_finish='1'",
                        FinishOper=FinishType.Move
                    },
                    new TableDesc()
                    {
                        TableName="pos_t_deal_flow",
                        Fields="*",
                        isMaster=false,
                        sWhere=" ",
                        FinishOper=FinishType.Move

                    }
                });

                // These single-table groups set PrimaryKey explicitly, either flow_id or sheet_no,
                // which is used in the IN clauses against pos_t_needupsheet.
                result.Add(new TableDesc[] {
                    new TableDesc()
                    {
                        TableName="pos_t_operator_log",
                        Fields="*",
                        isMaster=true,                        
                        sWhere=" ",
                        PrimaryKey="flow_id",
                        FinishOper=FinishType.Del
                    }
                });

                result.Add(new TableDesc[] {
                      new TableDesc()
                    {
                        TableName="pos_t_sale_otheroper",
                        Fields="*",
                        isMaster=true,                        
                        sWhere=" ",
                        PrimaryKey="flow_id",
                        FinishOper=FinishType.Del
                    }
                });

                result.Add(new TableDesc[] {
                      new TableDesc()
                    {
                        TableName="pos_t_inout_money",
                        Fields="*",
                        isMaster=true,                        
                        sWhere=" ",
                        PrimaryKey="flow_id",
                        FinishOper=FinishType.Move
                    }
                });

                result.Add(new TableDesc[] {
                      new TableDesc()
                    {
                        TableName="pos_t_invoice_apply",
                        Fields="*",
                        isMaster=true,                        
                        sWhere=" ",
                        PrimaryKey="sheet_no",
                        FinishOper=FinishType.Move
                    }
                });

                result.Add(new TableDesc[] {
                      new TableDesc()
                    {
                        TableName="pos_t_epaylinks",
                        Fields="*",
                        isMaster=true,                        
                        sWhere=" ",
                        PrimaryKey="sheet_no",
                        FinishOper=FinishType.Move
                    }
                });

                result.Add(new TableDesc[] {
                      new TableDesc()
                    {
                        // Barcode-print and points-exchange groups follow the sales pattern:
                        // masters are sent only when they have detail rows.
                        TableName="pos_t_barcodeprint_master",
                        Fields="*",
                        isMaster=true,                        
                        sWhere=" where  sheet_no in(select  distinct b.sheet_no from pos_t_barcodeprint_detail b )",
                        FinishOper=FinishType.Move
                    },
                    new TableDesc()
                    {
                        TableName="pos_t_barcodeprint_detail",
                        Fields="*",
                        isMaster=false,
                        FinishOper=FinishType.Move

                    },
                     
                   });


                result.Add(new TableDesc[] {
                      new TableDesc()
                    {
                        TableName="vip_t_intexchange2_master",
                        Fields="*",
                        isMaster=true,                        
                        sWhere=" where  sheet_no in(select  distinct b.sheet_no from vip_t_intexchange2_detail b )",
                        FinishOper=FinishType.Move
                    },
                    new TableDesc()
                    {
                        TableName="vip_t_intexchange2_detail",
                        Fields="*",
                        isMaster=false,
                        FinishOper=FinishType.Move

                    },
                     
                   });



            }
            catch (Exception ex)
            {

                DataUtil.Log("TransferUp", "GetTransferTableUp", ex);
            }
            return result;

        }

        #endregion

        #region 获取vip执行补上传的sql
        /// <summary>
        /// Reads pending VIP statements, meaning those whose exec_flag is null or '0', oldest
        /// oper_date first. Each comes back as a VipUpSql with its sheet number and SQL text. A
        /// failed query is logged and gives an empty list.
        /// </summary>
        public List<VipUpSql> GetTransferSqlUp(string strConkey)
        {
            string strSql=string.Empty;
            List<VipUpSql> result = new List<VipUpSql>();

            VipUpSql upSql = null;

            DataTable dataTable = null;


            try
            {
                // Ordering by oper_date keeps the returned statements in the order they were
                // recorded.
                strSql = "select sheet_no,oper_date,update_sql from  vip_t_upsql where isnull(exec_flag,'0')='0' order by oper_date";
                dataTable=AnywhereDbHelper.QueryTable(strConkey,strSql);

                if (dataTable != null)
                {
                    foreach (DataRow row in dataTable.Rows)
                    {
                        upSql = new VipUpSql();
                        upSql.sheeNo=Tl.ToString(row["sheet_no"]);
                        upSql.sqlstr=Tl.ToString(row["update_sql"]);

                        result.Add(upSql);
                    }


                }
            }
            catch (Exception ex)
            {
                
                DataUtil.Log("TransferUp", "GetTransferSqlUp", ex);
            }
            return result;
        }


        /// <summary>
        /// Records the outcome of one VIP statement from upSql.upFlag. "0" deletes the row. "1"
        /// stores the error but leaves exec_flag unset, so GetTransferSqlUp returns it again. Any
        /// other value stores the error and sets exec_flag to '1', which stops further retries.
        /// Errors are only logged.
        /// </summary>
        public void UpdateTransferSqlState(VipUpSql upSql,string strConKey,string errMsg)
        {
            string strSql = string.Empty;

            try
            {
                
                //执行正确处理
                if(upSql.upFlag=="0")
                {
                    strSql = string.Format("delete vip_t_upsql where sheet_no='{0}' ",SqlValue(upSql.sheeNo));                   
                }
                else if (upSql.upFlag == "1")
                {
                    //执行错误
                    strSql = string.Format("update vip_t_upsql  set exec_err='{0}' where sheet_no='{1}' ",SqlValue(errMsg),SqlValue(upSql.sheeNo));
                }
                else
                {
                    //执行,并且不再重执行
                    strSql = string.Format("update vip_t_upsql  set exec_err='{0}',exec_flag='1' where sheet_no='{1}' ",  SqlValue(errMsg),SqlValue(upSql.sheeNo));
                
                }

                AnywhereDbHelper.ExecuteSql(strConKey,strSql);
            }
            catch (Exception ex)
            {               

                DataUtil.Log("TransferUp", "UpdateTransferSqlState", ex);
            }
            
        }
        #endregion

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal. For example ab'c
        /// becomes ab''c, and null or DBNull become an empty string.
        /// </summary>
        private static string SqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket. For example
        /// #_pos_t_sale_master becomes [#_pos_t_sale_master], and a]b becomes [a]]b].
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Checks every DataTable column against the server table. col_length returns NULL for a
        /// column the table does not have, and that case throws with the table and column names.
        /// </summary>
        private static void CheckColumns(SQLHelper dbHelper, SqlConnection tran, SqlTransaction trans, DataTable dt)
        {
            foreach (DataColumn col in dt.Columns)
            {
                // The bracketed table name is passed as the object-name argument of col_length,
                // with quotes doubled by SqlValue so the literal stays well formed.
                object len = dbHelper.GetSingle(tran, trans, string.Format("select col_length('{0}','{1}')",
                    SqlValue(QuoteName(dt.TableName)), SqlValue(col.ColumnName)));
                if (len == null || len == DBNull.Value)
                {
                    throw new Exception(string.Format("表{0}中不存在列{1}", dt.TableName, col.ColumnName));
                }
            }
        }
    }
}
