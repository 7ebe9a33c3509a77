/*
 * Builds the list of tables a POS terminal should download, then imports the downloaded DataSets
 * into the local database reached through AnywhereDbHelper by a connection key. GetDownTableDescs
 * reads pos_t_tabledown for the transfer type. It adds a branch filter for some tables and a
 * column list from GetColumns, and passes on each table's stored max_change as LocalChange.
 * ImportTable writes one table's rows, queues a max_change update and runs follow-up SQL for item,
 * price, branch-item and promotion tables. It hands pos_t_jhctrl to ImportJhctrl for a row-by-row
 * merge and the delete-log table on to ImportDelTable, which calls GetDownTableDescs again to
 * decide which logged deletes apply. Column lists are cached in a static dictionary shared by
 * every instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using MILELOR.PosTransfer.Model;
using MILELOR.PosTransfer.DataUtility;
using MILELOR.DataSync;
using MILELOR.DataSync.DBUtility;
using MILELOR.Compress;

namespace MILELOR.PosTransfer.DAL.Anywhere
{
    public class TransferDown
    {
        /// <summary>
        /// Cache of comma-joined column names keyed by lower-cased table name, created lazily by
        /// GetColumns and kept for the life of the process.
        /// </summary>
        private static Dictionary<string, string> columns;

        /// <summary>
        /// Returns the table's columns as "col1,col2,..." by reading the catalog tables SYSTABLE
        /// and SYSCOLUMN, and caches the result. The cache key ignores strConKey, so the first
        /// lookup for a table name is reused for any later connection key.
        /// </summary>
        private string GetColumns(string strConKey,string tableName)
        {
            string sValue = string.Empty;
            string sSql = string.Empty;
            string str = string.Empty;
            DataTable tb = new DataTable();
            StringBuilder sbColumn = new StringBuilder();
            if (columns == null)
            {
                columns = new Dictionary<string, string>();
            }
            // A table with no catalog rows is cached as an empty string, so it is not queried
            // again and later calls return "" for it.
            if (!columns.ContainsKey(tableName.ToLower()))
            {
                //Anywhere
                sSql = string.Format(@"select column_name from SYSTABLE a,SYSCOLUMN b   where a.table_id=b.table_id    and a.table_name='{0}'", tableName.ToLower());
                tb = AnywhereDbHelper.QueryTable(strConKey,sSql);
                if (tb != null && tb.Rows.Count > 0)
                {
                    foreach (DataRow dr in tb.Rows)
                    {
                        sbColumn.AppendFormat("{0},", dr["column_name"]);
                    }
                    // Drops the trailing comma left by the loop, e.g. "a,b," becomes "a,b".
                    str = sbColumn.Remove(sbColumn.Length - 1, 1).ToString();
                }
                columns.Add(tableName.ToLower(), str);
            }
            sValue = columns[tableName.ToLower()];
            return sValue;
        }


        /// <summary>
        /// 获取要查询的表清单
        /// </summary>
        /// <param name="tableDescs">Out输出要查询的表清单</param>
        /// <param name="errMsg">输出的错误信息</param>
        /// <returns>true:成功，否则为false</returns>
        public bool GetDownTableDescs(string strConKey, out TableDesc[] tableDescs, string branchNo,string jhNo,TransType transType, ref string errMsg, bool isFirstDown = false)
        {
            // Returns true even when pos_t_tabledown yields no rows; in that case tableDescs stays
            // null.
            bool sbResult = false;
            tableDescs = null;
            DataTable dtt = null;
            string strTmp = string.Empty;
            string tableId = string.Empty;
            int i = 0;
            string sWhere = string.Empty;
            try
            {
                string sSql = string.Empty;

                // Down takes transType '0' rows plus BI_T_DATADELETE. DownVip takes types '1' and
                // '3', and it drops the member tables and BI_T_DATADELETE_VIP unless the
                // member-download check returns "1". Any other type leaves sSql empty.
                switch (transType)
                { 
                    case TransType.Down:
                        sSql = string.Format(@"  select table_id,max_change  from pos_t_tabledown where transType ='0' or table_id='BI_T_DATADELETE' ");
                        break;
                    case TransType.DownVip:
                        //判断是否处于会员下传状态
                        if (TransferCommand.GetIsDownVip(strConKey,branchNo, jhNo) == "1")
                        {
                            sSql = string.Format(@" select table_id,max_change  from pos_t_tabledown where transType in('1','3')");
                        }
                        else {
                            sSql = string.Format(@" select table_id,max_change  from pos_t_tabledown where transType in('1','3')and table_id not in('POS_T_VIP_INFO','POS_T_VIPCARD_INFO','POS_T_VIP_BRANCH_DETAIL','POS_T_VIP_BRANCH_MASTER','BI_T_DATADELETE_VIP')");
                        }
                        break;
                }
                dtt = AnywhereDbHelper.QueryTable(strConKey,sSql);
                if (dtt != null && dtt.Rows.Count > 0)
                {
                    tableDescs = new TableDesc[dtt.Rows.Count];
                    foreach (DataRow dr in dtt.Rows)
                    {
                        tableId = Tl.ToString(dr["table_id"]);
                        // Filters are matched on the lower-cased table id. Branch-specific tables
                        // are limited to this branch, and some also accept the '*' rows shared by
                        // all branches. Example: branchNo "01" on pos_t_spec_result gives " and
                        // (branch_no='01' or branch_no = '*')".
                        switch (tableId.ToLower())
                        {
                            case "bi_t_price_protect":
                                sWhere = string.Format(" and branch_no='{0}'", SqlText(branchNo));
                                break;
                            case "pos_t_spec_result":
                                sWhere = string.Format(" and (branch_no='{0}' or branch_no = '*')", SqlText(branchNo));
                                break;
                            case "bi_t_item_info":
                                // Item info is filtered only on the first download, which skips
                                // items whose display or sale flag is '0'.
                                if (isFirstDown) sWhere = " and ( display_flag<>'0'  and sale_flag<>'0') ";
                                break;
                            case "bi_t_branch_item":
                                sWhere = string.Format(" and branch_no='{0}'", SqlText(branchNo));
                                break;
                            case "vip_t_int_exchang_item_result":
                                sWhere = string.Format(" and (branch_no='{0}' or branch_no='*' )", SqlText(branchNo));
                                break;
                        }
                        tableDescs[i] = new TableDesc
                        {
                            LocalChange = Tl.ToInt(dr["max_change"]),
                            TableName = tableId,
                            Fields = GetColumns(strConKey,tableId),
                            sWhere = sWhere
                        };
                        // Resets the filter so it does not carry over to the next table, since
                        // only the tables listed above set one.
                        sWhere = string.Empty;
                        i++;
                    }
                }
                sbResult = true;
            }
            catch (Exception ex)
            {
                sbResult = false;
                errMsg = ex.Message;
                DataUtil.Log("MILELOR.PosTransfer.DAL.Anywhere.TransferDown", "GetDownTableDescs", ex);
            }
            return sbResult;
        }

        /// <summary>
        /// CS库POS下传导入数据
        /// </summary>
        /// <param name="strConKey">连接数据库的key</param>
        /// <param name="tableDesc">导入的TableDesc</param>
        /// <param name="transType">传输类型 Up/Down</param>
        /// <param name="ds">导入的数据</param>
        /// <param name="isChangeLocal">如果为下传数据导入是否修改max_change</param>
        /// <param name="errMsg">返回错误信息</param>
        /// <returns></returns>
        public bool ImportTable(string strConKey, TableDesc tableDesc,TransType transType,string branchNo, DataSet ds, bool isChangeLocal, ref string errMsg)
        {
            // Imports one downloaded table. The optional max_change update rides in sqlText with
            // the row import. Follow-up SQL depends on the table name, and the delete-log table is
            // finished by ImportDelTable.
            bool sbResult = false;
            string strSql = string.Empty;
            string strPK = string.Empty;
            string strName = string.Empty;
            DataTable tb = null;
            List<string> sqlText =new List<string>();
            string strWhere = string.Empty;
            try
            {
                // For bi_t_datadelete the DataSet must hold at least two tables. Table 0 is
                // imported here, and table 1 is read by ImportDelTable. No max_change update is
                // queued on this path, because ImportDelTable sets that itself.
                if (tableDesc.TableName.ToLower() == "bi_t_datadelete")
                {
                    if (ds.Tables.Count >= 2)
                        tb = ds.Tables[0];
                }
                else {
                    if (isChangeLocal)
                    {
                        // The max_change<{0} guard only ever raises the stored value. Example:
                        // stored 120 and maxChange 150 gives 150, while maxChange 100 leaves 120.
                        strSql = string.Format(@"update  pos_t_tabledown   set max_change={0} where table_id='{1}' and max_change<{0}", tableDesc.maxChange, tableDesc.TableName);
                        sqlText.Add(strSql);
                    }
                    tb = ds.Tables[0];
                }

                if (tb != null)
                {
                    // pos_t_jhctrl is merged by key instead of bulk-imported, and the queued
                    // max_change update runs in the same statement list.
                    if (tableDesc.TableName.ToLower() == "pos_t_jhctrl")
                    {
                        sbResult = ImportJhctrl(strConKey, ds, sqlText, ref errMsg);
                    }
                    else
                    {
                        sbResult = AnywhereDbHelper.ImportTable(strConKey, tb, tableDesc.TableName, sqlText,ref errMsg);
                    }
                }

                // After item, price or price-protection rows import successfully, the stored
                // procedure pr_updateitemprc is run for this branch.
                if (sbResult && (tableDesc.TableName.ToLower() == "bi_t_item_info"
                    || tableDesc.TableName.ToLower() == "bi_t_item_price" || tableDesc.TableName.ToLower() == "bi_t_price_protect"))
                {                    
                     sbResult = AnywhereDbHelper.ExecuteSql(strConKey,  string.Format(@"exec pr_updateitemprc '{0}'", SqlText(branchNo)), ref errMsg);
                }
                DataUtil.Debug("1", "TableName", tableDesc.TableName.ToLower());
                // Copies the branch's display and sale flags onto the items. The && skips this
                // when an earlier step failed and keeps the failure as the result.
                if (tableDesc.TableName.ToLower() == "bi_t_item_info" || tableDesc.TableName.ToLower().Trim() == "bi_t_branch_item")
                {

                    //修改当前的分公司品种的前台显示和销售标志
                    StringBuilder sbUpFlagSql = new StringBuilder();
                    sbUpFlagSql.Append("   update bi_t_item_info set display_flag = b.display_flag, sale_flag=b.sale_flag   ");
                    sbUpFlagSql.Append(" from bi_t_item_info a, bi_t_branch_item b    ");
                    sbUpFlagSql.AppendFormat(" where a.item_no = b.item_no and b.branch_no ='{0}'  ", SqlText(branchNo));
                    sbResult = sbResult && AnywhereDbHelper.ExecuteSql(strConKey, sbUpFlagSql.ToString(), ref errMsg);
                }

                if (tableDesc.TableName.ToLower() == "pos_t_spec_result")
                {
                    // Clears the list so the max_change update already run by the import is not
                    // executed twice.
                    sqlText.Clear();
                    // Removes hidden promotions, then widens each remaining period to whole days.
                    // Style 112 converts to yyyymmdd, so a start_date at 14:30 becomes 00:00 of
                    // that day and an end_date becomes 23:59:59 of its day.
                    strSql = "delete pos_t_spec_result where display_flag='0' ";
                    sqlText.Add(strSql);
                    strSql = " update pos_t_spec_result set start_date = convert(datetime, convert(varchar, start_date, 112))  where start_date <> convert(datetime, convert(varchar, start_date, 112))";
                    sqlText.Add(strSql);
                    strSql = "update pos_t_spec_result set end_date = convert(datetime, convert(varchar, end_date, 112) + ' 23:59:59') where end_date <> convert(datetime, convert(varchar, end_date, 112) + ' 23:59:59')";
                    sqlText.Add(strSql);
                    if (sbResult)
                        sbResult = AnywhereDbHelper.ExecuteSqlTranBoolean(strConKey, sqlText);
                }
                // For the delete log, ImportDelTable's result is what the method returns, in place
                // of sbResult.
                if (tableDesc.TableName.ToLower() == "bi_t_datadelete")
                {
                    return ImportDelTable(strConKey, tableDesc,transType, ds, isChangeLocal,ref errMsg);
                }
            }
            catch (Exception ex)
            {
                sbResult = false;
                errMsg = ex.Message;
                DataUtil.Log("MILELOR.PosTransfer.DAL.Anywhere.TransferDown", "ImportTable", ex);
            }
            return sbResult;
        }

        /// <summary>
        /// POS 下传类型是3数据清除 
        /// </summary>
        /// <param name="strConKey"></param>
        /// <param name="tableDesc"></param>
        /// <param name="ds"></param>
        /// <param name="isChangeLocal"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public bool ImportDelTable(string strConKey, TableDesc tableDesc, TransType transType,DataSet ds, bool isChangeLocal, ref string errMsg)
        {
            // Applies the delete log: each logged delete statement runs only if its table is in
            // this terminal's download list, and then bi_t_datadelete is emptied. All of this goes
            // to a single ExecuteSqlTran call.
            List<string> sqlText= new List<string>();
            bool sbResult = false;
            string tabName = string.Empty;
            TableDesc[] tableDescs = null;
            string strSql = string.Empty;
            try
            {
                // Loads the download list for this transfer type with placeholder branch and
                // terminal numbers "0"; it is used only to check table names.
                GetDownTableDescs(strConKey,out tableDescs, "0", "0",transType, ref errMsg, false);
                // For DownVip the position is saved on the BI_T_DATADELETE_VIP row, and for Down
                // on BI_T_DATADELETE. Unlike ImportTable there is no max_change< guard, and the
                // name must match the upper-case "BI_T_DATADELETE" exactly.
                if (transType == TransType.DownVip && tableDesc.TableName == "BI_T_DATADELETE")
                {
                    if (isChangeLocal)
                    {
                        strSql = string.Format(@"update  pos_t_tabledown   set max_change={0} where table_id='{1}'", tableDesc.maxChange, "BI_T_DATADELETE_VIP");
                        sqlText.Add(strSql);
                    }
                }
                else if (transType == TransType.Down && tableDesc.TableName == "BI_T_DATADELETE")
                {
                    if (isChangeLocal)
                    {
                        strSql = string.Format(@"update  pos_t_tabledown   set max_change={0} where table_id='{1}'", tableDesc.maxChange, "BI_T_DATADELETE");
                        sqlText.Add(strSql);
                    }
                }
                if (ds != null && ds.Tables.Count >= 2)
                {
                    // Each row of the second table carries a target table_name and the del_sql to
                    // run against it.
                    foreach (DataRow dr in ds.Tables[1].Rows)
                    {

                        tabName = Tl.ToString(dr["table_name"]);
                        strSql = Tl.ToString(dr["del_sql"]);
                        if (IsExistsTable(tabName, tableDescs))
                        {
                            sqlText.Add(strSql);
                        }
                    }
                }
                // Emptying the log is the last statement, so it runs after the logged deletes in
                // the same list.
                sqlText.Add("delete from bi_t_datadelete");
                // Success is taken as a positive return value from ExecuteSqlTran.
                sbResult = AnywhereDbHelper.ExecuteSqlTran(strConKey, sqlText) > 0;
            }
            catch (Exception ex)
            {
                sbResult = false;
                errMsg = ex.Message;
                DataUtil.Log("MILELOR.PosTransfer.DAL.Anywhere.TransferDown", "ImportDelTable", ex);
            }
            return sbResult;
        }

        /// <summary>
        /// 导入pos_t_jhctrl中的打印设置等信息
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="updateChange">更新pos_t_jhctrl表change字段</param>
        /// <returns></returns>
        public bool ImportJhctrl(string strConKey, DataSet ds, List<string> updateChange, ref string errMsg)
        {
            // Upserts terminal settings: each row is matched on branch_no and jh_no, updated if
            // found and inserted otherwise. The statements from updateChange are appended after
            // all row statements and everything is sent in one ExecuteSqlTran call. A null DataSet
            // returns false.
            bool sbResult = false;
            string sSql = string.Empty;
            // Printer, customer-display and cash-drawer columns. On update, an empty incoming
            // value for these columns leaves the local value as it is.
            string strInFields = "have_print,print_mode,have_driver,print_com,print_sj,printstyle_no,print_type,print_name,moreprint_name,print_bits,print_drawer,print_cut,print_bigbef,print_bigaft,print_widthbef,print_widthaft,print_heightbef,print_heightaft,print_redbef,print_redaft,print_barcodebef,print_barcodeaft,print_len,ordersale_no,sendsale_no,print_language,have_disp,clientdisp_no,clientdisp_name,clientdisp_com,client_bits,client_drawer,have_drawer,drawer_no,drawer_name,drawer_com,drawer_bits,drawer_comms,drawer_files";
            string[] sKeys = strInFields.Split(',');
             List<string> sqlTrans=new List<string>();
            string sqlT = string.Empty;
            try
            {
                if (ds != null)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        sSql = string.Format(@"select count(*) from pos_t_jhctrl where branch_no='{0}' and jh_no='{1}'", SqlText(Convert.ToString(dr["branch_no"])), SqlText(Convert.ToString(dr["jh_no"])));
                        // Exists runs a separate query for each row before the statement list is
                        // built.
                        if (AnywhereDbHelper.Exists(strConKey,sSql))  //判断是否存在查询语句
                            sqlT = GetJhCtrlUpdateSql(dr, "pos_t_jhctrl", sKeys);
                        else
                            sqlT = GetInsertSql(dr, "pos_t_jhctrl");
                        if (!string.IsNullOrWhiteSpace(sqlT))
                            sqlTrans.Add(sqlT);
                        // Cleared so a row that produces no statement cannot reuse the previous
                        // row's SQL.
                        sqlT = string.Empty;
                    }
                    if (updateChange != null)
                        sqlTrans.AddRange(updateChange);
                    sbResult = AnywhereDbHelper.ExecuteSqlTran(strConKey, sqlTrans) > 0;
                }
            }
            catch (Exception ex)
            {
                sbResult = false;
                errMsg = ex.Message;
                DataUtil.Log("TransferDown", "ImportJhctrl", ex);
            }
            return sbResult;
        }

        /// <summary>
        /// 生成插入的语句
        /// </summary>
        /// <param name="dr">DataRow对象</param>
        /// <param name="tableName">表名</param>
        private string GetInsertSql(DataRow dr, string tableName)
        {
            // Builds "INSERT INTO t(c1,c2) Values(v1,v2);" from every column of the row's table,
            // in column order.
            StringBuilder sb = new StringBuilder();
            sb.Append("  INSERT INTO " + tableName.Trim() + "(");
            for (int i = 0; i < dr.Table.Columns.Count; i++)
            {
                sb.Append(dr.Table.Columns[i].ColumnName + ",");
            }
            sb.Remove(sb.Length - 1, 1);
            sb.Append(" )Values( ");
            for (int i = 0; i < dr.Table.Columns.Count; i++)
            {
                // GetValue results are appended with no separator of their own, and the final
                // character is then cut at 344. So each value is taken to end with its own
                // separator, just as the column loop adds a comma.
                sb.Append(AnywhereDbHelper.GetValue(dr.Table.Columns[i], dr[i]));
            }
            sb.Remove(sb.Length - 1, 1);
            sb.Append(");");
            return sb.ToString();
        }

        /// <summary>
        /// 增加Branch_no,Jn_no两个字段相加的更新方式（供下传pos_t_jhctrl使用）
        /// </summary>
        /// <param name="dr">DataRow</param>
        /// <param name="tableName">表名</param>
        /// <param name="sKeys">需要特殊更新的fields</param>
        /// <returns></returns>
        private string GetJhCtrlUpdateSql(DataRow dr, string tableName, string[] sKeys)
        {
            // Builds an UPDATE of every column except the key pair branch_no and jh_no. The WHERE
            // clause reuses the same pair from the row, with quotes escaped.
            object obj = new object();
            string sV = string.Empty;
            StringBuilder sb = new StringBuilder();
            sb.Append("  UPDATE " + tableName.Trim() + " SET ");
            for (int i = 0; i < dr.Table.Columns.Count; i++)
            {
                sV = dr.Table.Columns[i].ColumnName.ToLower();
                if (sV == "branch_no" || sV == "jh_no")
                {
                    continue;
                }
                obj = AnywhereDbHelper.GetValue(dr.Table.Columns[i], dr[i]);
                if (sKeys.Contains(sV.ToLower().Trim()))
                {
                    // For listed device columns a null, DBNull or empty-string value is left out
                    // of the SET list, so the stored setting is kept.
                    if (object.Equals(dr[i], null) || object.Equals(dr[i], System.DBNull.Value) || object.Equals(dr[i], "")) continue;
                    sb.AppendFormat(" {0}={1}", dr.Table.Columns[i].ColumnName, obj);
                }
                else
                {
                    sb.AppendFormat(" {0}={1}", dr.Table.Columns[i].ColumnName, obj);
                }

            }
            // Cuts the last character of the final GetValue output, which relies on the same
            // trailing-separator rule as GetInsertSql.
            sb.Remove(sb.Length - 1, 1);
            sb.AppendFormat("  where branch_no='{0}' and jh_no='{1}'", SqlText(Convert.ToString(dr["branch_no"])), SqlText(Convert.ToString(dr["jh_no"])));
            return sb.ToString();
        }

        /// <summary>
        /// 判断表是否存在
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="tableDescs"></param>
        /// <returns></returns>
        private bool IsExistsTable(string tableName, TableDesc[] tableDescs)
        {
            // Compares names ignoring case and outer whitespace, so " BI_T_ITEM_INFO" matches
            // "bi_t_item_info".
            foreach (TableDesc sTableDesc in tableDescs)
            {
                if (sTableDesc.TableName.ToLower().Trim() == tableName.ToLower().Trim())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 判断是否已经下传过基本信息
        /// </summary>
        /// <param name="strConKey"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public bool GetFirstDownData(string strConKey, ref string errMsg)
        {
            // Returns true only when POS_T_PARM holds "1" for HaveDownFlag. A missing row or any
            // error gives false, and errMsg is left untouched.
            string sSql = string.Empty;
            bool sbResult = false;
            try
            {
                sSql = @"select SYS_VAR_VALUE  from POS_T_PARM where SYS_VAR_ID = 'HaveDownFlag'";
                if (Tl.ToString(AnywhereDbHelper.GetSingle(strConKey, sSql)) == "1") sbResult = true;
            }
            catch (Exception ex)
            {
                sbResult = false;
                DataUtil.Log("TransferDown", "GetFirstDownData", ex);
            }
            return sbResult;
        }

        /// <summary>
        /// 导入sys_t_system sa_t_branch_parameter
        /// </summary>
        /// <param name="strConKey"></param>
        /// <param name="dts"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public bool  ImportForSystem(string strConKey, DataSet dts, ref string errMsg)
        {
            // Replaces system and branch parameters row by row, deleting by key and then
            // inserting. All statements go into one ExecuteSqlTran call. On an exception it logs
            // and returns false without setting errMsg.
            bool sbResult = false;
            List<string> sqlText = new List<string>();
            string strSql = string.Empty;
            string var_no = string.Empty, var_id = string.Empty, var_name = string.Empty, var_value = string.Empty, var_memo = string.Empty;
            string branch_no = string.Empty, cm_branch = string.Empty, remote_flag = string.Empty;
            try
            {
                if (dts != null)
                {
                    foreach (DataTable dt in dts.Tables)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Resets every field per row so values cannot carry over from a row of
                            // the other table shape.
                            var_no = string.Empty;
                            var_id = string.Empty;
                            var_name = string.Empty;
                            var_value = string.Empty;
                            var_memo = string.Empty;
                            branch_no = string.Empty;
                            remote_flag = string.Empty;
                            cm_branch = string.Empty;
                            //sys_t_system
                            if (dt.TableName == "ds1")
                            {
                                var_no = Tl.ToString(dr["var_no"]);
                                var_id = Tl.ToString(dr["var_id"]);
                                var_name = Tl.ToString(dr["var_name"]);
                                var_value = Tl.ToString(dr["var_value"]);
                                var_memo = Tl.ToString(dr["var_memo"]);
                                strSql = string.Format(@"delete from sys_t_system where var_id='{0}'", SqlText(var_id));
                                sqlText.Add(strSql);

                                strSql = string.Format(@"insert sys_t_system( var_no,var_id,var_name,var_value,var_memo)values('{0}','{1}','{2}','{3}','{4}') ", SqlText(var_no), SqlText(var_id), SqlText(var_name), SqlText(var_value), SqlText(var_memo));
                                sqlText.Add(strSql);
                            }
                            else
                            {
                                branch_no = Tl.ToString(dr["branch_no"]);
                                var_no = Tl.ToString(dr["var_no"]);
                                var_value = Tl.ToString(dr["var_value"]);
                                remote_flag = Tl.ToString(dr["remote_flag"]);
                                cm_branch = Tl.ToString(dr["cm_branch"]);
                                // The delete matches var_no alone, so the parameter is removed for
                                // every branch before this branch's row is inserted.
                                strSql = string.Format(@"delete from sa_t_branch_parameter where var_no='{0}'", SqlText(var_no));
                                sqlText.Add(strSql);
                                strSql = string.Format(@"insert into sa_t_branch_parameter(branch_no,var_no,var_value,remote_flag,cm_branch)values('{0}','{1}','{2}','{3}','{4}')", SqlText(branch_no), SqlText(var_no), SqlText(var_value), SqlText(remote_flag), SqlText(cm_branch));
                                sqlText.Add(strSql);
                            }
                        }

                    }
                    sbResult = AnywhereDbHelper.ExecuteSqlTran(strConKey, sqlText) > 0;
                }
            }
            catch (Exception ex)
            {
                DataUtil.Log("MILELOR.PosTransfer.DAL.Anywhere.TransferDown", "ImportForSystem", ex);
            }
            return sbResult;
        }

        /// <summary>
        /// 获取SpecSum
        /// </summary>
        /// <param name="strConKey"></param>
        /// <param name="branchNo"></param>
        /// <returns></returns>
        public int GetPosSpecSum(string strConKey,string branchNo)
        {
            //先判断是否专柜活动.
            string sSql = string.Format(@"SELECT COUNT(*) FROM pos_t_spec_result  where convert(varchar, end_date, 112) >= convert(varchar, getdate(), 112)  and convert(varchar, start_date, 112) <= convert(varchar, getdate(), 112) and display_flag='1' AND branch_no='{0}'", SqlText(branchNo));
            // Counts this branch's visible promotions running today. Both sides are yyyymmdd
            // strings, so string comparison orders them as dates and ignores the time of day.
            object obj =new object();
            obj= AnywhereDbHelper.GetSingle(strConKey, sSql);
            return Tl.ToInt(obj);
        }

        /// <summary>
        /// 设置新品的
        /// </summary>
        /// <param name="strConKey"></param>
        /// <param name="sBranchNo"></param>
        /// <returns></returns>
        public bool SetGdsDisalayFlag(string strConKey, string sBranchNo)
        {
            // Copies only display_flag from this branch's branch-item rows, and only where it
            // differs from the item row.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update bi_t_item_info set  display_flag=b.display_flag  from bi_t_item_info a, bi_t_branch_item b ");
            sbSql.AppendFormat(" where a.item_no = b.item_no  and b.branch_no='{0}' and  a.display_flag<>b.display_flag ", SqlText(sBranchNo));
            return AnywhereDbHelper.ExecuteSql(strConKey, sbSql.ToString());
        }

        /// <summary>
        /// 如果下传 pos_t_tabledown 表中没有bi_t_branch_item 则自动增加
        /// </summary>
        public bool AddBranchItemDown(string strConKey)
        {
            // Inserts the row with transtype '0' so the Down query in GetDownTableDescs picks it
            // up, and with max_change 0 so its LocalChange starts at 0. It does nothing if the row
            // already exists.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" if not exists(select * from pos_T_tabledown where table_id='bi_t_branch_item') ");
            sbSql.Append(" insert into pos_T_tabledown(table_id,max_change,transtype)values('bi_t_branch_item',0,'0') ");
            return AnywhereDbHelper.ExecuteSql(strConKey, sbSql.ToString());
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. a'b becomes
        /// a''b. Null is returned as null, which string.Format writes as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }   
}
