/*
 * Static data-access helpers for a point-of-sale service. Each public method builds a SQL Server
 * statement or stored-procedure call, runs it through DbHelperSQL, and reports the outcome as a
 * bool return value. Values go back through ref parameters, and exception text goes into ref
 * errMsg and Utils.Log. Read methods flatten result sets into tab-separated, newline-terminated
 * text through GetResult, and callers must parse that text by column position. Write methods
 * either run one statement or gather a list of statements, often built from XML by
 * XMLProcess.GetInsertSQL, and run the list as one transaction. GetSheetNo and SetSheetNo each
 * hold a static lock while they read and then rewrite the per-machine counters in pos_t_sheetno.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using MILELOR.POSService.DBUtility;
using MILELOR.POSService.DataUtility;
using DEncrypt = DataUtility.DEncrypt;
using MILELOR.POSService.Model;
using MILELOR.Compress;
using System.IO;
using System.Xml;


namespace MILELOR.POSService.Dal
{
    /// <summary>
    /// Every member is static, and the class keeps no per-call state. Its only fields are the two
    /// lock objects used by the sheet-number methods.
    /// </summary>
    public class DalCommand
    {
        /// <summary>
        /// Lock object taken only by GetSheetNo. SetSheetNo locks objFlowId instead, so the two
        /// methods do not block each other even though both touch pos_t_sheetno.
        /// </summary>
        private static object objSeetNo = new object();

        /// <summary>
        /// 判断当前该部门是否寄售专柜
        /// </summary>
        /// <param name="sBranch">机号</param>
        /// <param name="sValue">返回的值，0或1</param>
        /// <param name="errMsg">异常信息</param>
        /// <returns></returns>
        public static bool BranchIsConsign(string sBranch, ref string sValue, ref string errMsg)
        {
            bool result = false;
            string sSQL = string.Empty;

            try
            {
                // isnull maps a NULL consign_flag to '0'. When no branch row matches, sValue
                // becomes whatever Tl.ToString produces for the value GetSingle returns.
                sSQL = string.Format("select isnull(consign_flag, '0') from bi_t_branch_info where branch_no ='{0}'", sBranch);
                sValue = Tl.ToString(DbHelperSQL.GetSingle(sSQL));
                // The return value is true whenever the query does not throw, including when the
                // branch does not exist. Callers must inspect sValue, not the return value, to
                // learn the flag.
                result = true;
            }
            catch (Exception ex)
            {				
                result = false;
                errMsg = ex.Message;
                Utils.Log("DalCommand", "BranchIsConsign", ex.ToString());
            }

            return result;
        }


        /// <summary>
        /// 获取总部服务器时间
        /// </summary>
        /// <param name="SrvDate"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool GetServerDate(ref string SrvDate, ref string errMsg)
        {
            bool result = false;
            string sSQL = string.Empty;

            try
            {
                // No database is queried. The time comes from this service host's local clock and
                // is formatted as a 24-hour "yyyy-MM-dd HH:mm:ss" string, then logged.
                SrvDate = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                Utils.Log(SrvDate);
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                Utils.Log("DalCommand", "BranchIsConsign", ex.ToString());
            }

            return result;
        }


        /// <summary>
        /// 获取门店限量销售
        /// </summary>
        /// <param name="sBranchNo">销售部门</param>
        /// <param name="sSheetNo">销售单号</param>
        /// <param name="iSheetSort">销售序号</param>
        /// <param name="sDate">限量日期</param>
        /// <param name="dSaleQty">销售数量</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns></returns>
        public static bool GetLimitAllSale(string sBranchNo, string sSheetNo, int iSheetSort, string sDate, ref double dSaleQty, ref string errMsg)
        {
            bool result = false;
            string sSQL = string.Empty;

            try
            {
                // Matches on four keys: sheet, sequence, date and branch. iSheetSort is inserted
                // inside quotes, so SQL Server converts the text '3' back to the column's type
                // when comparing.
                sSQL = string.Format("select sale_qtynum from pos_t_spec_allsale where sheet_no = '{0}' and "
                    + " sheet_sort = '{1}' and oper_date = '{2}' and branch_no = '{3}' ", sSheetNo, iSheetSort, sDate, sBranchNo);
                dSaleQty = Tl.ToDouble(DbHelperSQL.GetSingle(sSQL));
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                Utils.Log("DalCommand", "BranchIsConsign", ex.ToString());
            }

            return result;
        }


        /// <summary>
        /// 获取会员限量销售
        /// </summary>
        /// <param name="sBranchNo"></param>
        /// <param name="sVipNo"></param>
        /// <param name="sSheetNo"></param>
        /// <param name="iSheetSort"></param>
        /// <param name="sDate"></param>
        /// <param name="dSaleQty"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool GetLimitVIPSale(string sBranchNo, string sVipNo, string sSheetNo, int iSheetSort, string sDate, ref double dSaleQty, ref string errMsg)
        {
            bool result = false;
            string sSQL = string.Empty;

            try
            {
                // Same lookup as GetLimitAllSale, but against the per-member table and with vip_no
                // as a fifth key, so each member's quantity is tracked separately for the same
                // sheet line.
                sSQL = string.Format("select sale_qtynum from pos_t_spec_vipday where sheet_no = '{0}' and "
                    + " sheet_sort = '{1}' and oper_date = '{2}' and branch_no = '{3}' and vip_no ='{4}'  ", sSheetNo, iSheetSort, sDate, sBranchNo, sVipNo);
                dSaleQty = Tl.ToDouble(DbHelperSQL.GetSingle(sSQL));
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                Utils.Log("DalCommand", "BranchIsConsign", ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// 保存门店限量销售
        /// </summary>
        /// <param name="sBranchNo"></param>
        /// <param name="sSheetNo"></param>
        /// <param name="iSheetSort"></param>
        /// <param name="sDate"></param>
        /// <param name="dSaleQty"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool SaveLimitAllSale(string sBranchNo, string sSheetNo, int iSheetSort, string sDate, double dSaleQty, ref string errMsg)
        {
            bool result = false;
            string sSQL = string.Empty;

            try
            {
                // The parameters are filled by array index on the lines below, so the order here
                // must match those assignments. oper_date is limited to 10 characters, which fits
                // a "yyyy-MM-dd" string, and sheet_no to 20.
                SqlParameter[] prams = {
					                   new SqlParameter("@sheet_no", SqlDbType .VarChar, 20),
					                   new SqlParameter("@sheet_sort", SqlDbType .Int),
					                   new SqlParameter("@oper_date", SqlDbType .VarChar, 10),
					                   new SqlParameter("@branch_no", SqlDbType .VarChar, 15),
					                   new SqlParameter("@sale_qtynum", SqlDbType .Decimal)};
                prams[0].Value = sSheetNo;
                prams[1].Value = iSheetSort;
                prams[2].Value = sDate;
                prams[3].Value = sBranchNo;
                prams[4].Value = dSaleQty;

                // The stored procedure pr_posspec_allsale does the actual save. Both the bool
                // outcome and any error text come straight from RunProcedure.
                result = DbHelperSQL.RunProcedure("pr_posspec_allsale", prams, ref errMsg);

            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                Utils.Log("DalCommand", "SaveLimitAllSale", ex.ToString());
            }

            return result;
        }


        /// <summary>
        /// 保存会员限量销售
        /// </summary>
        /// <param name="sBranchNo"></param>
        /// <param name="sVipNo"></param>
        /// <param name="sSheetNo"></param>
        /// <param name="iSheetSort"></param>
        /// <param name="sDate"></param>
        /// <param name="dSaleQty"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool SaveLimitVIPSale(string sBranchNo, string sVipNo, string sSheetNo, int iSheetSort, string sDate, double dSaleQty, ref string errMsg)
        {
            bool result = false;
            string sSQL = string.Empty;

            try
            {
                // The parameter layout is the member-level counterpart of SaveLimitAllSale, with
                // @vip_no at index 4, which shifts @sale_qtynum to index 5.
                SqlParameter[] prams = {
					                   new SqlParameter("@sheet_no", SqlDbType.VarChar, 20),
					                   new SqlParameter("@sheet_sort", SqlDbType.Int),
					                   new SqlParameter("@oper_date", SqlDbType.VarChar, 10),
					                   new SqlParameter("@branch_no", SqlDbType.VarChar, 15),
					                   new SqlParameter("@vip_no", SqlDbType.VarChar, 50),
					                   new SqlParameter("@sale_qtynum", SqlDbType.Decimal)};
                prams[0].Value = sSheetNo;
                prams[1].Value = iSheetSort;
                prams[2].Value = sDate;
                prams[3].Value = sBranchNo;
                prams[4].Value = sVipNo;
                prams[5].Value = dSaleQty;

                // Saves through pr_posspec_viplimit. The result and errMsg come from RunProcedure
                // unless an exception is thrown first.
                result = DbHelperSQL.RunProcedure("pr_posspec_viplimit", prams, ref errMsg);

            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                Utils.Log("DalCommand", "pr_posspec_viplimit", ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Decides whether a stocktake batch can still be used. bStatus and the return value are
        /// true together only when a pd_t_check_init row exists, its cancel flag is '0', and its
        /// approval flag is not '99'. Every other outcome sets both to false and puts a message in
        /// errMsg.
        /// </summary>
        public static bool CheckPDStatus(string sPCNo, ref bool bStatus, ref string errMsg)
        {
            bool result = false;
            string sSql = string.Empty;
            DataSet dataSet = new DataSet();
            string sCancel = string.Empty;
            string sAppro = string.Empty;

            try
            {
                // approve_flag2 is aliased to approve_flag, and the row is read below through that
                // alias. Both flags default to '0' when NULL.
                sSql = string.Format(" select isnull(approve_flag2, '0') as approve_flag, "
                    + " isnull(cancel_flag, '0')as cancel_flag "
                    + " from pd_t_check_init where check_no ='{0}'", sPCNo);
                dataSet = DbHelperSQL.Query(sSql, ref errMsg);
                if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                {
                    sCancel = Tl.ToString(dataSet.Tables[0].Rows[0]["cancel_flag"]);
                    sAppro = Tl.ToString(dataSet.Tables[0].Rows[0]["approve_flag"]);

                    // The cancel check runs before the approval check, so a batch that is both
                    // cancelled and approved reports the cancellation message. Any non-empty value
                    // other than '0' counts as cancelled.
                    if (sCancel != "0" && !string.IsNullOrEmpty(sCancel))
                    {
                        errMsg = "信息为盘点批次已取消";
                        bStatus = result = false;
                        return result;
                    }

                    // Only the exact value '99' counts as approved. Values such as '1' pass, and
                    // the batch is reported as usable.
                    if (sAppro == "99")
                    {
                        errMsg = "盘点批次已审核";
                        bStatus = result = false;
                        return result;
                    }

                    bStatus = result = true;
                }
                else
                {
                    // No row for the batch number gives a message containing sPCNo, for example
                    // "[PC001]", and false in both outputs.
                    errMsg = string.Format("没有属于该[{0}]批次相关信息", sPCNo);
                    bStatus = result = false;
                    return result;
                }

            }
            catch (Exception ex)
            {
                bStatus = result = false;
                errMsg = ex.Message;
                Utils.Log("DalCommand", "BranchIsConsign", ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// 检查单据是否存在
        /// </summary>
        /// <param name="sDealNo">单据号</param>
        /// <param name="sBranchNo">部门</param>
        /// <param name="sJh">机号</param>
        /// <param name="sWorkNo">班次</param>
        /// <param name="sOperId">操作人</param>
        /// <param name="dtStart">开始时间</param>
        /// <param name="dtEdn">结束时间</param>
        /// <param name="sPayWay">付款方式</param>
        /// <param name="dCoinRate">折算率</param>
        /// <param name="dAtm">折算金额</param>
        /// <param name="sFini">结束标记 1是 0不是</param>
        /// <param name="sAppr">审核标记 1是 0不是</param>
        /// <param name="bDelFlag">是否可以删除之前单据</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns></returns>
        public static bool CheckDealExists(string sDealNo, string sBranchNo, string sJh, string sWorkNo, string sOperId,
            string dtStart, string dtEdn, string sPayWay, double dCoinRate, double dAtm, string sFini, string sAppr,
            ref bool bDelFlag, ref string errMsg) 
        {
            bool result = false;
            string sSql = string.Empty;

            try
            {
                // DbHelperSQL.Exists decides on this count(*) query. The max(is_Finish) column is
                // selected but not read here.
                sSql = string.Format("select count(*), max(is_Finish)from pos_t_deal_now where sheet_no ='{0}'", sDealNo);
                if (!DbHelperSQL.Exists(sSql))
                {
                    // Runs only when the sheet is not already recorded. It inserts a fresh
                    // pos_t_deal_now row from the caller's values. The numeric rate and amount are
                    // placed unquoted, and every other field is quoted.
                    sSql = string.Format("   insert into pos_t_deal_now"
                        + "       (sheet_no, branch_no, jh_no, work_no, oper_id,"
                        + "       start_date, end_date, pay_way, coin_rate, coin_amt,"
                        + "       is_finish, approve_flag)"
                        + "   values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}',"
                        + "       {8},{9},'{10}','{11}')",
                        sDealNo, sBranchNo, sJh, sWorkNo, sOperId, dtStart, dtEdn, sPayWay, dCoinRate, dAtm, sFini, sAppr);
                    // On this path bDelFlag receives the insert's success, while result stays
                    // false. A false return with an empty errMsg therefore means "sheet was new",
                    // not "failed".
                    bDelFlag = DbHelperSQL.ExecuteSql(sSql);
                }
                else
                {
                    // An existing sheet returns true with bDelFlag true, and nothing is written.
                    result = true;
                    bDelFlag = true;
                }
               
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                Utils.Log("DalCommand", "CheckDealExists", ex.ToString());
            }

            return result;
        }



		/// <summary>
		/// 测试端执行语句，跳转服务端执行
		/// </summary>
		/// <param name="sSQL">SQL语句</param>
		/// <param name="errMsg">错误信息</param>		
		/// <returns></returns>
		public static bool ExecSQL(string sSQL, ref string errMsg) 
		{
			bool result = false;
			string sCheck = string.Empty;
			string sSql = string.Empty;

			try 
			{
				//校验非法SQL，update delete 后都需有初始化单号条件
				if (sSQL != null && (sSQL.ToLower().IndexOf("update") >=0 || sSQL.ToLower().IndexOf("delete") >= 0)) 
				{
					// The check works on lower-cased substrings. Any occurrence of "update" or
					// "delete" anywhere in the text, for example inside a column name like
					// is_updated, requires "where" to appear somewhere. A "where" in any position,
					// including a subquery, satisfies it.
					if (sSQL.ToLower().IndexOf("where") < 0) 
					{
						errMsg = "SQL语句非法，不包含任何条件";
						Utils.Log("DalCommand", "ExecSQL", sSQL);
						// The rejected statement is logged before returning false, so refused
						// commands can be traced.
						return false;
					}
				}

                // The single statement is wrapped in a list so it runs through ExecuteSqlTran.
                // Success requires a positive return from ExecuteSqlTran; anything else yields the
                // generic syntax message.
                List<string> lstSql = new List<string>();
                
                lstSql.Add(sSQL);

				if (DbHelperSQL.ExecuteSqlTran(lstSql) > 0)
					result = true;
				else
					errMsg = "执行错误，请检查执行命令语法。";
			}
			catch (Exception ex)
			{
				result = false;				
				errMsg = ex.Message;
				Utils.Log("DalCommand", "ExecSQL", ex.ToString());
			}

			return result;
		}



		/// <summary>
		/// 批次号录入，获取库存
		/// </summary>
		/// <param name="sBranchNo">部门</param>
		/// <param name="bAll">是否所有单位</param>
		/// <param name="sItemNo">商品</param>
        /// <param name="sJhGroup">机号组</param>
		/// <param name="errMsg">错误信息</param>		
		/// <returns></returns>
		public static bool GetBatchData (string sBranchNo, bool bAll, string sItemNo, string sJhGroup, ref string sRetuData, ref string errMsg) 
		{
			bool result = false;
			StringBuilder sSql = new StringBuilder();
			DataSet dataSet = new DataSet();

			try 
			{
                // With bAll set, every batch-stock row of the item is returned for branches whose
                // code starts with sBranchNo, because LIKE '{0}%' is a prefix match. Otherwise
                // rows are limited to counters belonging to the given machine group.
                if (bAll)
                {
                    sSql.Append("    select a.factory_date, a.valid_date, a.stock_qty, a.batch_no, b.branch_name, b.dept_no, a.branch_no ");
                    sSql.Append("      from ic_t_branch_stock_more a, bi_t_branch_info b ");
                    sSql.AppendFormat("      where a.branch_no = b.branch_no and a.branch_no like '{0}%' ", sBranchNo);
                    sSql.AppendFormat("      and a.item_no = '{0}'", sItemNo);
                }
                else
                {
                    sSql.Append("    select a.factory_date, a.valid_date, a.stock_qty, a.batch_no, b.branch_name, b.dept_no, a.branch_no ");
                    sSql.Append("  from ic_t_branch_stock_more a, bi_t_branch_info b, bi_t_counter_item c  ");
                    sSql.AppendFormat("  where a.branch_no = b.branch_no and a.branch_no like '{0}%' ", sBranchNo);
                    // The stock branch must be the leading part of the counter's branch code. For
                    // example, stock branch '0101' matches counter '0101003' because
                    // substring(c.branch_no, 1, 4) is '0101'.
                    sSql.AppendFormat("  and a.item_no = '{0}' and a.item_no = c.item_no and a.branch_no = substring(c.branch_no, 1, len(a.branch_no)) ", sItemNo);
                    sSql.Append("  and c.branch_no in (select counter_no from pos_t_jhgroup_detail ");
                    sSql.AppendFormat("  where branch_no = '{0}' and jhgroup_no = '{1}') ", sBranchNo, sJhGroup);
                }
					
				// The rows become tab-separated text through GetResult. No matching rows give an
				// empty string, and the method still returns true.
				dataSet = DbHelperSQL.Query(sSql.ToString(), ref errMsg);

                sRetuData = GetResult(dataSet);

                result = true;

            }
			catch (Exception ex)
			{
				result = false;				
				errMsg = ex.Message;
                Utils.Log("DalCommand", "GetBatchData", ex.ToString());
			}

			return result;
		}

        public static void Test()
        {
            // Writes a fixed marker line under the GetBatchData labels, which only shows that
            // logging works.
            Utils.Log("DalCommand", "GetBatchData", "lalalal");
        }

		/// <summary>
		/// 条码录入，获取库存
		/// </summary>
		/// <param name="sBranchNo">部门</param>
		/// <param name="sItemNo">商品</param>
		/// <param name="errMsg">错误信息</param>		
		/// <returns></returns>
		public static bool GetItemStock (string sBranchNo, string sItemNo, string sColorNo, string sCmNo, string sBatchNo, ref double dStock, ref string errMsg) 
		{
			bool result = false;
            string sSql = string.Empty;
            object stock = new object();

			try 
			{
                // Inputs for the stored procedure pr_getrealstock_pb. item_no is capped at 8
                // characters and batch_no at 30, so longer values are cut to fit the parameter
                // size.
                SqlParameter[] prams = {
					                   new SqlParameter("@branch_no", SqlDbType .VarChar, 15),
					                   new SqlParameter("@item_no", SqlDbType .VarChar, 8),
					                   new SqlParameter("@color_no", SqlDbType .VarChar, 10),
					                   new SqlParameter("@cm_no", SqlDbType .VarChar, 10),
					                   new SqlParameter("@batch_no", SqlDbType .VarChar, 30)};
                prams[0].Value = sBranchNo;
                prams[1].Value = sItemNo;
                prams[2].Value = sColorNo;
                prams[3].Value = sCmNo;
                prams[4].Value = sBatchNo;

                result = DbHelperSQL.ProcedureExecuteScalar("pr_getrealstock_pb", prams, ref stock, ref errMsg);

                dStock = Tl.ToDouble(stock);

                // result is set to true here regardless of what ProcedureExecuteScalar returned,
                // so the return value only signals that no exception occurred. errMsg may still
                // hold text from the procedure call.
                result = true;

            }
			catch (Exception ex)
			{
				result = false;				
				errMsg = ex.Message;
                Utils.Log("DalCommand", "GetItemStock", ex.ToString());
			}

			return result;
		}
        

        /// <summary>
        /// 查询所有门店库存
        /// </summary>
        /// <param name="bAll">true:查询所有门店 ；false:查询该服务器所属门店</param>
        /// <param name="sBranchNo">门店</param>
        /// <param name="sJhGroup">机号组</param>
        /// <param name="sItemNo">商品</param>
        /// <param name="sColorNo">颜色</param>
        /// <param name="sCmNo">尺码</param>
        /// <param name="sData">输出数据</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns></returns>
        public static bool GetItemAllStock (bool bAll, string sBranchNo, string sJhGroup, string sItemNo, string sColorNo, string sCmNo, ref string sData, ref string errMsg)
        {
            bool result = false;
            StringBuilder sSql = new StringBuilder();
            DataSet dataSet = new DataSet();

            string sBranchname = string.Empty;
            double dStock = 0;

            try
            {
                // With bAll set, the query lists store branches (is_branch = '1') whose code
                // starts with sBranchNo. Otherwise it takes the branches tied to this server's
                // machine group.
                if (bAll)
                {
                    sSql.AppendFormat(" select branch_no, branch_name from bi_t_branch_info "
                        + " where is_branch = '1' and branch_no like '{0}%' ", sBranchNo);
                }
                else
                {
                    sSql.AppendFormat("    select b.branch_no, a.branch_name from bi_t_branch_info a, pos_t_jhgroup_detail b");
                    // The counter code minus its last three characters gives the branch code. For
                    // example, counter '0101003' gives '0101', which is joined to bi_t_branch_info
                    // for the name. The selected branch_no column is the group's own branch,
                    // b.branch_no.
                    sSql.AppendFormat("  where b.branch_no = '{0}' and a.branch_no = substring(b.counter_no, 1, len(b.counter_no) - 3)", sBranchNo);
                    sSql.AppendFormat("  and b.jhgroup_no = '{0}' ", sJhGroup);
                    result = false;
                }
                
                dataSet = DbHelperSQL.Query(sSql.ToString(), ref errMsg);

                if(dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                {
                    // Only the first returned row is used. sBranchNo is overwritten with that
                    // row's branch, and stock is looked up for batch "0".
                    sBranchNo = Tl.ToString(dataSet.Tables[0].Rows[0]["branch_no"]);
                    sBranchname = Tl.ToString(dataSet.Tables[0].Rows[0]["branch_name"]);

                    // The return value comes from GetItemStock, which is true unless it threw.
                    // When the query returns no rows, result stays false, sData is left untouched,
                    // and errMsg may be empty.
                    result = GetItemStock(sBranchNo, sItemNo, sColorNo, sCmNo, "0", ref dStock, ref errMsg);

                    // The output is a single record, "branch\tname\tstock\t", with no trailing
                    // newline, unlike GetResult's row format.
                    sData = string.Format("{0}\t{1}\t{2}\t", sBranchNo, sBranchname, dStock);

                    Utils.Log("GetItemAllStock", "调试日志", string.Format("sBranchNo:{0},sBranchName:{1},dStock:{2}", sBranchNo,sBranchname ,dStock));
                }


            }
            catch(Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                Utils.Log("DalCommand", "GetItemAllStock", ex.ToString());
            }

            return result;
        }


		/// <summary>
		/// 服务端执行只返回语句
		/// </summary>
		/// <param name="sSQL">SQL语句</param>
		/// <param name="errMsg">错误信息</param>		
		/// <returns></returns>
		public static bool GetSQLData(string sSQL, ref string sData, ref string errMsg) 
		{
			bool result = false;
			string sCheck = string.Empty;
            string sSql = string.Empty;
            DataSet dataSet = new DataSet();
            string sTemp = string.Empty;

			try 
			{

                // Each forbidden word is replaced in a lower-cased copy. If the copy then differs
                // from the lower-cased original, the text contained one of update, insert, commit,
                // truncate or delete as a substring. That includes names such as deleted_flag,
                // which causes rejection.
                sTemp = sSQL.ToLower().Replace("update", " ").Replace("insert", " ").Replace("commit", " ")
                    .Replace("truncate", " ").Replace("delete", " ");
                // A null sSQL throws at ToLower. The catch below turns that into a false return
                // carrying the exception message.
                if (!sSQL.ToLower().Equals(sTemp))
                {
                    errMsg = "含有非法字符!";
                    Utils.Log("DalCommand", "GetSQLData", sSQL);
                    return false;
                }

				dataSet = DbHelperSQL.Query (sSQL, ref errMsg);

                // Any SELECT accepted by the filter is returned in GetResult format. Only the
                // first result set is kept.
                sData = GetResult(dataSet);

                result = true;

            }
			catch (Exception ex)
			{
				result = false;				
				errMsg = ex.Message;
				Utils.Log("DalCommand", "GetSQLData", ex.ToString());
			}

			return result;
		}

		/// <summary>
		/// 获取门店机构号
		/// </summary>
		/// <param name="errMsg">错误信息</param>		
		/// <returns></returns>
		public static bool GetPosBranchJg(ref string sBranch, ref string errMsg) 
		{
			bool result = false;
			string sSQL = string.Empty;

			try 
			{
				// max() collapses the table to one value. With several rows, the branch code that
				// sorts highest as a string is returned.
				sSQL = "select max(branch_no) from sys_t_customer_i";
				sBranch = Tl.ToString(DbHelperSQL.GetSingle(sSQL)); 
				result = true; 
			}
			catch (Exception ex)
			{
				result = false;				
				errMsg = ex.Message;
				Utils.Log("DalCommand", "GetPosBranchJg", ex.ToString());
			}

			return result;
		}

		/// <summary>
		/// 获取订单查询数据
		/// </summary>
		/// <param name="sSheet">单号</param>
		/// <param name="sVip">会员</param>
		/// <param name="sCustName">姓名</param>
		/// <param name="sTel">电话</param>
		/// <param name="sAddr">地址</param>
		/// <param name="sBranchNo">门店</param>
		/// <param name="sStatus">订单状态</param>
		/// <param name="sData">返回结果</param>
		/// <param name="errMsg">错误信息</param>		
		/// <returns></returns>
		public static bool GetOrderSearchData(string sSheet, string sVip, string sCustName, string sTel, string sAddr,
			string sBranchNo, string sStatus, ref string sData, ref string errMsg) 
		{
			bool result = false;
			DataSet dataSet = new DataSet();
			StringBuilder sSql = new StringBuilder ();

			try 
			{
				sSql.Append (" select a.sheet_no, a.sheet_type, a.branch_jg, a.send_jg, a.order_status, a.oper_date, a.presend_date, a.prepay_amt, a.work_no, ");
				sSql.Append("   a.disconn_no, a.voucher_no, a.work_class, a.oper_month, a.oper_txt, a.oper_id, a.jh_no, a.card_no, a.card_type, a.vip_no,");
				sSql.Append(" a.total_amt, a.deal_no, a.approve_flag, a.invoice_no, a.orgi_amt, a.pay_amt, a.ml_amt, a.speczk_amt, a.vipzk_amt, a.lszk_amt,");
				sSql.Append(" a.stamp_amt, a.stampreal_amt, a.is_del, a.del_date, a.del_man, a.delsheet_no, a.send_man, a.send_date, a.sale_man, a.sale_date,");
				sSql.Append(" a.salesheet_no, a.sour_flag, a.memo, a.other1, a.other2, a.other3, a.other4, a.other5, a.num1, a.num2, a.num3,");
				// The tab characters embedded in this text act as whitespace to SQL Server and do
				// not affect the query.
				sSql.Append(" a.num4, a.num5,\tb.cust_name, b.cust_man, b.cust_tel\tfrom pos_t_order_master a, pos_t_order_cust b");
				sSql.Append(" where a.sheet_no = b.sheet_no");
				// The sheet filter is always a contains-match. An empty sSheet becomes LIKE '%%',
				// which matches every sheet.
				sSql.AppendFormat(" and a.sheet_no like '%{0}%' ", sSheet);
				// Each optional filter is added only when its value is non-empty. The value is
				// used as a LIKE pattern exactly as given, so without % wildcards it behaves as an
				// equality match.
				if (!string.IsNullOrEmpty(sVip)) 
				{
					sSql.AppendFormat ("   and isnull(a.vip_no, '') like '{0}' ", sVip);
				}
				if (!string.IsNullOrEmpty (sCustName)) 
				{
					sSql.AppendFormat ("  and b.cust_name like '{0}' ", sCustName);
				}
				if (!string.IsNullOrEmpty (sAddr)) 
				{
					sSql.AppendFormat ("  and isnull(b.cust_addr, '') like '{0}' ", sAddr);
				}
				if (!string.IsNullOrEmpty (sTel)) 
				{
					sSql.AppendFormat ("   and isnull(b.cust_tel, '') like '{0}' ", sTel);
				}
				// sStatus is a LIKE pattern, such as '%' for any status. Statuses '2' to '5' are
				// always excluded, whatever the pattern allows.
				sSql.AppendFormat (" and order_status like '{0}' and order_status not in ('2', '3', '4', '5')", sStatus);
				// Orders are further limited to those whose send_jg equals the given branch.
				sSql.AppendFormat (" and send_jg = '{0}'", sBranchNo);

				dataSet = DbHelperSQL.Query (sSql.ToString(), ref errMsg);

                sData = GetResult(dataSet);

				result = true;
			}
			catch (Exception ex)
			{
				result = false;				
				errMsg = ex.Message;
				Utils.Log("DalCommand", "GetPosBranchJg", ex.ToString());
			}

			return result;
		}

        /// <summary>
        /// 取dataset里的所有数据
        /// </summary>
        /// <param name="soureData"></param>
        /// <returns></returns>
        private static string GetResult(DataSet soureData)
        {
            // Only the first table of the DataSet is read. A null set, no tables or zero rows give
            // an empty string.
            string result = string.Empty;
            StringBuilder sData = new StringBuilder();
            StringBuilder sb = new StringBuilder();

            if (soureData != null && soureData.Tables.Count > 0 && soureData.Tables[0].Rows.Count > 0)
            {
                // Each row becomes one line. Every column value is followed by a tab and the line
                // ends with "\n". For example, the row ("A01", "Cola", 3) becomes
                // "A01\tCola\t3\t\n".
                for (int i = 0; i < soureData.Tables[0].Rows.Count; i++)
                {
                    sb = new StringBuilder();

                    for (int j = 0; j < soureData.Tables[0].Columns.Count; j++)
                    {
                        // Tabs, line feeds and carriage returns are stripped from each value so
                        // they cannot split a field or row. For example, "Cola\tZero" is emitted
                        // as "ColaZero".
                        sb.Append(Tl.ToString(soureData.Tables[0].Rows[i][j]).Replace("\t", "").Replace("\n", "").Replace("\r", "") + "\t");
                    }
                    sData.Append(sb + "\n");
                }

                result = sData.ToString();
            }

            return result;
        }

        /// <summary>
        /// Produces the same row layout as the DataSet overload, but values are concatenated
        /// directly. DBNull becomes an empty string, and embedded tabs or newlines are not removed,
        /// so such a value shifts the fields of its row.
        /// </summary>
        public static string GetResult(DataTable soureData)
        {
            string result = string.Empty;
            StringBuilder sData = new StringBuilder();
            StringBuilder sb = new StringBuilder();

            if (soureData != null && soureData.Rows.Count > 0)
            {
                for (int i = 0; i < soureData.Rows.Count; i++)
                {
                    sb = new StringBuilder();

                    for (int j = 0; j < soureData.Columns.Count; j++)
                    {
                        sb.Append(soureData.Rows[i][j] + "\t");
                    }
                    sData.Append(sb + "\n");
                }

                result = sData.ToString();
            }

            return result;
        }

		/// <summary>
		/// 获取所有门店指定会员暂存
		/// </summary>
		/// <param name="sBranchNo">门店</param>
        /// <param name="sVipNo">会员</param>
        /// <param name="isAllBranch">是否查询所有门店暂存信息</param>
		/// <param name="sData">返回结果</param>
		/// <param name="errMsg">错误信息</param>
		/// <returns></returns>
        public static bool GetAllBranchVipPause(string sBranchNo, string sVipNo, bool isAllBranch, ref string sData, ref string errMsg)
		{
			bool result = false;
			StringBuilder sSql = new StringBuilder ();
			DataSet dataSet = new DataSet ();

			try 
			{
				sSql.Append (" select b.item_no, b.item_barcode, b.item_name, b.item_subno, pause_qty, out_qty ");
				sSql.Append (" from pos_t_pauseitem_total a, bi_t_item_info b ");
				sSql.Append (" where a.item_no = b.item_no ");
                // Only items with an outstanding quantity (pause_qty - out_qty > 0) are listed.
                // For example, pause 5 and out 5 gives 0 and the row is dropped.
                sSql.AppendFormat(" and a.vip_no = '{0}' and (a.pause_qty - a.out_qty) > 0 ", sVipNo);
                // When isAllBranch is false, the result is limited to the one store. When it is
                // true, the member's paused items from every store are returned.
                if (!isAllBranch)
                    sSql.AppendFormat(" and a.branch_no = '{0}' ", sBranchNo);

				dataSet = DbHelperSQL.Query (sSql.ToString (), ref errMsg);

                sData = GetResult(dataSet);

				result = true;
			}
			catch (Exception ex)
			{
				result = false;				
				errMsg = ex.Message;
				Utils.Log("DalCommand", "GetAllBranchVipPause", ex.ToString());
			}

			return result;
		}
        /**
         * 获取所有门店会员暂存信息
         */
        public static bool GetAllVIPPause(string sVipNo, ref string sData, ref string errMsg)
        {
            bool result = false;
            StringBuilder sSql = new StringBuilder();
            DataSet dataSet = new DataSet();

            try
            {
                sSql.Append(" select b.item_no, b.item_barcode, b.item_name, b.item_subno, pause_qty, out_qty ");
                sSql.Append(" from pos_t_pauseitem_total a, bi_t_item_info b ");
                sSql.Append(" where a.item_no = b.item_no ");
                // Same query as GetAllBranchVipPause with isAllBranch true. There is no branch
                // filter at all.
                sSql.AppendFormat(" and a.vip_no = '{0}'  and (a.pause_qty - a.out_qty) > 0 ", sVipNo);

                dataSet = DbHelperSQL.Query(sSql.ToString(), ref errMsg);

                sData = GetResult(dataSet);

                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                Utils.Log("DalCommand", "GetAllVIPPause", ex.ToString());
            }

            return result;
        }

		/// <summary>
		/// 获取当前流水号已暂存的商品数量
		/// </summary>
		/// <param name="sSheetNo">单号</param>
		/// <param name="sBranchNo">门店</param>
		/// <param name="sItemNo">商品</param>
		/// <param name="dQty">返回数量</param>
		/// <param name="errMsg">错误信息</param>
		/// <returns></returns>
		public static bool GetItemSheetPause(string sSheetNo, string sBranchNo, string sItemNo, ref double dQty, ref string errMsg)
		{
			bool result = false;
			StringBuilder sSql = new StringBuilder ();

			try 
			{
                // The inner isnull treats NULL quantities as 0. The outer isnull turns the NULL
                // sum of an empty match into 0, so dQty is 0 when nothing is paused.
                sSql.AppendFormat(" select isnull(sum(isnull(oper_qty, 0)),0) as  ld_qty  from pos_t_pauseitem_detail where sheet_no = '{0}'", sSheetNo);
				sSql.AppendFormat ("      and branch_no = '{0}' and item_no = '{1}' ", sBranchNo, sItemNo);
				dQty = Tl.ToDouble(DbHelperSQL.GetSingle(sSql.ToString()));

				result = true;
			}
			catch (Exception ex)
			{
				result = false;				
				errMsg = ex.Message;
				Utils.Log("DalCommand", "GetItemSheetPause", ex.ToString());
			}

			return result;
		}

		/// <summary>
		/// 插入处理单主单
		/// </summary>
		/// <param name="sSheetNo">单号</param>
		///<param name="sBranchNo">门店</param>
		///<param name="sJh">机号</param>
		///<param name="sWork">班次</param>
		///<param name="sOperId">操作人</param>
		///<param name="dtNow">当前时间</param>
		///<param name="dAmt">金额</param>
		///<param name="errMsg">错误信息</param>
		/// <returns></returns>
		public static bool InsDealData(string sSheetNo, string sBranchNo, string sJh, string sWork, string sOperId,
			string dtNow, double dAmt, ref string errMsg)
		{
			bool result = false;
			StringBuilder sSql = new StringBuilder ();

			try 
			{
				sSql.Append ("  insert into pos_t_deal_now(sheet_no, branch_no, jh_no, work_no, oper_id, ");
				sSql.Append ("    start_date, end_date, pay_way, coin_rate, coin_amt, is_finish, approve_flag)");
                // Fixed values fill the remaining columns: end_date NULL, pay_way '01', coin_rate
                // '1', is_finish '0' and approve_flag '0'. Only dAmt, as coin_amt, is left
                // unquoted.
                sSql.AppendFormat("   values('{0}','{1}','{2}','{3}','{4}','{5}',Null,'{6}','{7}',{8},'{9}','{10}')",
					sSheetNo, sBranchNo, sJh, sWork, sOperId, dtNow, "01", "1", dAmt, "0", "0");

				// The outcome is whatever ExecuteSql reports for the insert. A duplicate sheet
				// number surfaces as a database error.
				result = DbHelperSQL.ExecuteSql (sSql.ToString ());
			}
			catch (Exception ex)
			{
				result = false;				
				errMsg = ex.Message;
				Utils.Log("DalCommand", "GetItemSheetPause", ex.ToString());
			}

			return result;
		}

		/// <summary>
		/// 插入订单相关信息
		/// </summary>
		/// <param name="sMaster">主单信息</param>
		/// <param name="sDetail">明细单信息</param>
		/// <param name="sPay">付款信息</param>
		/// <param name="sCust">客户信息</param>
		/// <param name="bSucc">成功标记</param>
		/// <param name="errMsg">返回信息</param>
		/// <returns></returns>
		public static bool InsOrderData(string sMaster, string sDetail, string sPay, string sCust, ref bool bSucc,
			ref string errMsg)
		{
			bool result = false;
			SerializeHelper sh = new SerializeHelper ();
			StringBuilder sSql = new StringBuilder ();
			List<string> lstSql = new List<string> ();
			List<string> lstTemp = new List<string> ();

			bSucc = false;

			try 
			{
                //master
				lstTemp = new List<string> ();
                // The master, detail, pay and customer XML payloads are each turned into INSERT
                // statements and appended in that order. Within the transaction, the master row is
                // therefore written before its child rows.
                XMLProcess.GetInsertSQL(sMaster, ref lstTemp, ref errMsg);
				lstSql.AddRange (lstTemp);

                //detail
				lstTemp = new List<string> ();
                XMLProcess.GetInsertSQL(sDetail, ref lstTemp, ref errMsg);
				lstSql.AddRange (lstTemp);

                //pay
				lstTemp = new List<string> ();
                XMLProcess.GetInsertSQL(sPay, ref lstTemp, ref errMsg);
				lstSql.AddRange (lstTemp);

                //cust
				lstTemp = new List<string> ();
                XMLProcess.GetInsertSQL(sCust, ref lstTemp, ref errMsg);
				lstSql.AddRange (lstTemp);

				lstTemp = new List<string> ();

				// All collected statements run in one transaction. bSucc and the return value are
				// both true only when ExecuteSqlTran returns a positive number.
				result = bSucc = DbHelperSQL.ExecuteSqlTran (lstSql) > 0;
			}
			catch (Exception ex)
			{
				bSucc = false;
				result = false;				
				errMsg = ex.Message;
				Utils.Log("DalCommand", "InsOrderData", ex.ToString());
			}

			return result;
		}
                

		/// <summary>
		/// 获取订单相关信息
		/// </summary>
		/// <param name="sSheetNo">订单号</param>
		/// <param name="sorderMaster">主单数据</param>
		/// <param name="sorderDetail">明细数据</param>
		/// <param name="sorderPay">付款信息</param>
		/// <param name="sorderCust">客户信息</param>
		/// <param name="errMsg">错误信息</param>
		/// <returns></returns>
		public static bool GetOrderData(string sSheetNo, ref string sorderMaster, ref string sorderDetail, ref string sorderPay,
			ref string sorderCust, ref string errMsg)
		{
			bool result = false;
			StringBuilder sSql = new StringBuilder ();
			DataSet dataSet = new DataSet ();

			try 
			{
                //master
                sSql = new StringBuilder();
                dataSet = new DataSet();

                sSql.Append("   select sheet_no, sheet_type, branch_jg, oper_date, work_no, disconn_no, voucher_no, work_class, oper_month, oper_txt, ");
                sSql.Append("         oper_id, jh_no, card_no, card_type, vip_no, total_amt, deal_no, approve_flag, invoice_no, orgi_amt, pay_amt, ");
                sSql.Append("  ml_amt, speczk_amt, vipzk_amt, lszk_amt, stamp_amt, stampreal_amt, is_del, del_date, del_man, delsheet_no, memo, ");
                sSql.Append("  other1, other2, other3, other4, other5, num1, num2, num3, num4, num5, local_change, local_date, cm_branch, ");
                sSql.Append("  remote_flag, old_change, send_jg, order_status, presend_date, prepay_amt, send_man, send_date, sale_man, ");
                sSql.AppendFormat("  sale_date, salesheet_no, sour_flag from pos_t_order_master where sheet_no ='{0}' ", sSheetNo);

                dataSet = DbHelperSQL.Query(sSql.ToString(), ref errMsg);
                sorderMaster = GetResult(dataSet);

                //detail
                sSql = new StringBuilder();
                dataSet = new DataSet();
                sSql.Append("   select  sheet_no, sheet_sort, deal_no, oper_date, branch_no, dept_no, branch_jg, sell_way, a.item_no as item_no, ");
                sSql.Append("   a.item_flag as item_flag, org_price, org_amt, org_nprice, org_namt, real_price, real_nprice, sub_qty, unit_name, ");
                sSql.Append("   unit_type, unit_pack, sub_amt, sub_namt, grant_oper, grant_type, deal_man, barcode, special_type, spec_sheet, ");
                sSql.Append("   vip_integral, batch_no, factory_date, valid_date, cm_no, color_no, approve_flag, voucher_no, voucher_id, ml_amt, ");
                sSql.Append("   sparepay_amt, lszk_amt, vipzk_amt, speczk_amt, stamp_amt, nkpay_amt, wkpay_amt, retupay_amt, counter_no, tax_rate, ");
                sSql.Append("   tax_amt, pact_no, a.sup_no as sup_no, mlsheet_sort, mlitem_no,  pack_no, pack_sort, mx_memo, mx_other1, mx_other2, ");
                sSql.Append("   mx_other3, mx_other4, mx_other5, mx_num1, mx_num2, mx_num3, mx_num4, mx_num5, a.local_change as local_change, ");
                sSql.Append("   a.local_date as local_date, a.remote_flag as remote_flag, a.cm_branch as cm_branch, a.old_change as old_change, ");
                sSql.Append("   item_subno, item_barcode, item_name, cls_no, brand_no, item_size, item_unit_no, item_mid_unit, item_mid_pack, ");
                sSql.Append("   item_max_unit, item_max_pack,  item_area, item_factory, item_grade,  season_no, item_in_price, item_sale_price, ");
                sSql.Append("   item_pf_price, item_vip_price, ps_price, in_tax_rate, out_tax_rate, item_valid_day, item_valid_tipday, item_memo, ");
                sSql.Append("   item_trade, top_price, low_price, combine_sta, item_dc, fix_sex, name_en, stat_no, fix_age, reg_brand, main_from, ");
                sSql.Append("   item_xz, birth_doc, exec_sta, sup_subno, bulk_length, bulk_width, bulk_high, store_type, sale_grade, item_shape, ");
                sSql.Append("   display_flag, py_code, allow_discount, change_price, create_date, create_man, modify_date, modify_man, data_lock, ");
                sSql.Append("   other_no1, other_no2, other_no3, other_no4, other_no5, item_other1, item_other2, item_other3, item_other4, ");
                sSql.Append("   item_other5, item_other6, item_other7, item_other8, item_other9, item_num1, item_num2, item_num3, item_num4, ");
                sSql.Append("   item_num5, testday_count, cg_flag, ret_flag, ps_flag, yh_flag, bh_flag, sale_flag, tj_flag, create_branch, ");
                // Empty placeholder columns spectip and flag1 to flag3 are appended, so every
                // detail row carries these slots for the caller to fill.
                sSql.Append("   cast('' as varchar(2000)) as spectip,cast('' as varchar(50)) as flag1, cast('' as varchar(50)) as flag2, ");
                sSql.Append("   cast('' as varchar(50)) as flag3  ");
                // This is an inner join with bi_t_item_info, so a detail line whose item_no has no
                // item row is left out of sorderDetail.
                sSql.AppendFormat("   from pos_t_order_detail a, bi_t_item_info b where a.item_no = b.item_no and a.sheet_no = '{0}' ", sSheetNo);
                dataSet = DbHelperSQL.Query(sSql.ToString(), ref errMsg);
                sorderDetail = GetResult(dataSet);

                //pay  
                sSql = new StringBuilder();
                dataSet = new DataSet();
                sSql.Append("  select sheet_no, flow_id, deal_no, branch_jg, oper_date, amt_type, pay_type, pay_way, vip_no, card_no, coin_rate, ");
                sSql.Append("   pay_amt, stamp_amt, approve_flag, spec_sheet, spec_sort, pay_other1, pay_other2, pay_other3, pay_num1, pay_num2, ");
                sSql.Append("  pay_num3, local_change, local_date, remote_flag, cm_branch, old_change  ");
                sSql.AppendFormat("  from pos_t_order_pay where sheet_no ='{0}'", sSheetNo);
                dataSet = DbHelperSQL.Query(sSql.ToString(), ref errMsg);
                sorderPay = GetResult(dataSet);

                //cust
                sSql = new StringBuilder();
                dataSet = new DataSet();
                sSql.Append("   SELECT sheet_no, branch_jg, deal_no, oper_date,cust_name, cust_man, cust_addr, cust_tel, cust_memo, cust_other1, ");
                sSql.Append("  cust_other2,cust_other3,cust_other4, cust_other5,cust_num1, cust_num2,cust_num3,cust_num4,cust_num5, local_date,");
                sSql.AppendFormat("  local_change, cm_branch, remote_flag, old_change  FROM pos_t_order_cust where sheet_no ='{0}'", sSheetNo);
                dataSet = DbHelperSQL.Query(sSql.ToString(), ref errMsg);
                sorderCust = GetResult(dataSet);

				// The return value is true even when the sheet does not exist. In that case all
				// four outputs are empty strings.
				result = true;
			}
			catch (Exception ex)
			{
				result = false;				
				errMsg = ex.Message;
				Utils.Log("DalCommand", "InsOrderData", ex.ToString());
			}

			return result;
		}



		/// <summary>
		/// 保存盘点单数据
		/// </summary>
		/// <param name="sPdData">盘点单SQL语句</param>
		/// <param name="bSucc">操作标记</param>
		/// <param name="errMsg">错误信息</param>
		/// <returns></returns>
		public static bool SavePdData (string sPdData, ref bool bSucc, ref string errMsg) 
		{
			bool result = false;
			List<string> lstSql;
			List<string> lstSend = new List<string> ();
            string sSheetNo = string.Empty;

			try 
			{
				// The payload is a list of XML documents separated by "||". Empty pieces, such as
				// those from a trailing separator, are skipped below.
				string[] sData = sPdData.Split (new string[] { "||" }, StringSplitOptions.None);
				if (sData == null || sData.Length <= 0) 
				{
					errMsg = "参数格式错误!";
					return false;
				}
				foreach (string item in sData) 
				{
					if (string.IsNullOrEmpty (item))
						continue;
					lstSql = new List<string> ();
                    // Backslashes are removed and whitespace trimmed before parsing. This overload
                    // also sets sSheetNo, and since it is passed on every call, the value after
                    // the loop is whatever the last call left.
                    if (XMLProcess.GetInsertSQL(item.Replace("\\", "").Trim(), ref lstSql, ref sSheetNo, ref errMsg))
					{
						lstSend.AddRange (lstSql);
						result = true;
					} 
					else 
					{
						errMsg = "参数解析错误!";
						result = false;
						// The first piece that fails to parse stops the loop with a parse message.
						// Nothing has been executed at that point, so no partial data is written.
						break;
					}
				}

				if (result) 
				{
                    if(!string.IsNullOrEmpty(sSheetNo))
                    {
                        // If an input master with the parsed sheet number already exists, the
                        // method reports success without running anything. Resending the same
                        // stocktake sheet therefore does not insert it twice.
                        if (DbHelperSQL.Exists(string.Format("select count(1) from  pd_t_input_master where sheet_no='{0}'", sSheetNo)))
                        {
                            bSucc = result = true;
                            return result;
                        }
                    }

					// All parsed statements run as one transaction. Success requires a positive
					// return from ExecuteSqlTran, and errMsg receives its error text.
					bSucc = result = DbHelperSQL.ExecuteSqlTran (lstSend, ref errMsg) > 0;
				}
			}
			catch (Exception ex)
			{
				result = false;				
				errMsg = ex.Message;
				Utils.Log("DalCommand", "SavePdData", ex.ToString());
			}

			return result;
		}


		/// <summary>
		/// 获取盘点单原单数据
		/// </summary>
		/// <param name="sPcNo">盘点批次号</param>
		/// <param name="sInitData">返回批次</param>
		/// <param name="sTypeData">返回类型</param>
		/// <param name="sBakData">返回明细</param>
		/// <param name="sBakMore">返回批次号</param>
		/// <param name="errMsg">错误信息</param>
		/// <returns></returns>
		public static bool GetPdData (string sPcNo, ref string sInitData, ref string sTypeData, ref string sBakData, ref string sBakMore, ref string errMsg)
		{
			bool result = false;
			StringBuilder sSql = new StringBuilder ();
			DataSet dataSet = new DataSet ();

			try 
			{
				// The four SELECTs run as one batch, so the DataSet holds four tables in this
				// order: init, type, bak, bak_more. The Tables[0..3] reads below depend on that
				// order.
				sSql.AppendFormat (" select * from pd_t_check_init where check_no ='{0}' ", sPcNo);
				sSql.AppendFormat ("  select * from pd_t_check_type where check_no = '{0}' ", sPcNo);
				sSql.AppendFormat (" select * from pd_t_check_bak where check_no ='{0}' ", sPcNo);
				sSql.AppendFormat (" select * from pd_t_check_bak_more where check_no ='{0}' ", sPcNo);

				dataSet = DbHelperSQL.Query (sSql.ToString (), ref errMsg);

                // If the batch yields fewer than four tables, the index access throws. The catch
                // then returns false with the exception message.
                sInitData = GetResult(dataSet.Tables[0]);
                sTypeData = GetResult(dataSet.Tables[1]);
                sBakData = GetResult(dataSet.Tables[2]);
                sBakMore = GetResult(dataSet.Tables[3]);

				result = true;
			}
			catch (Exception ex)
			{
				result = false;				
				errMsg = ex.Message;
				Utils.Log("DalCommand", "GetPdData", ex.ToString());
			}

			return result;
		}

		/// <summary>
		/// 获取当前机号流水值
		/// </summary>
		/// <param name="sBranchNo">门店</param>
		/// <param name="sJh">机号</param>
		/// <param name="sDate">日期</param>
		/// <param name="iFlow">返回值</param>
		/// <param name="errMsg">错误信息</param>
		/// <returns></returns>
		public static bool GetSheetFlow (string sBranchNo, string sJh, string sDate, ref int iFlow, ref string errMsg)
		{
			bool result = false;
			string sSql = string.Empty;
			DataSet dataSet = new DataSet ();

			try 
			{
				// max() without GROUP BY always returns exactly one row, NULL when nothing
				// matches. A missing counter is therefore passed to Tl.ToInt as DBNull, and the -1
				// branch is reached only when Query returns no table or row at all.
				sSql = string.Format (" Select max(flow_id)as flow_id  from pos_t_sheetno where branch_no ='{0}' and jh_no = '{1}' "
					+ " and oper_date = '{2}' ", sBranchNo, sJh, sDate);
				dataSet = DbHelperSQL.Query (sSql, ref errMsg);
				if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0) {
					iFlow = Tl.ToInt (dataSet.Tables [0].Rows [0] ["flow_id"]);
				} else {
					iFlow = -1;
				}

				result = true;
			}
			catch (Exception ex)
			{
				result = false;				
				errMsg = ex.Message;
				Utils.Log("DalCommand", "GetSheetFlow", ex.ToString());
			}

			return result;
		}

        /// <summary>
		/// 判断当前该部门是否打开会员后向库查询
		/// </summary>
		/// <param name="sJh">机号</param>
		/// <param name="sBranchNo">部门</param>
		/// <param name="bFlag">返回的值，false：本地服务器;true：总部服务器</param>
		/// <param name="errMsg">异常信息</param>
		/// <returns></returns>
		public static bool GetVipInnerFlag(string sJh, string sBranchNo, ref bool bFlag, ref string errMsg)
		{
			bool result = false;
			DataSet dataSet = new DataSet();
			StringBuilder sSql = new StringBuilder();

			try 
			{
                // A NULL vipserver_flag counts as '1'. Only the value "2" selects the headquarters
                // server.
                sSql.AppendFormat(" select isnull(vipserver_flag, '1') as vipserver_flag  from pos_t_jhctrl where jh_no ='{0}' and branch_no ='{1}' ", sJh, sBranchNo);
                // bFlag is set only to true here and never reset to false. The caller must
                // initialise it to false before calling.
                if (Tl.ToString(DbHelperSQL.GetSingle(sSql.ToString())) == "2")
                    bFlag = true; 
				result = true;    
			}
			catch (Exception ex)
			{
                result = false;
				errMsg = ex.Message;
				Utils.Log("DalCommand", "GetVipInnerFlag", ex.ToString());
			}

			return result;
		}


		/// <summary>
		/// 测试数据库连接
		/// </summary>
		/// <param name="strUser"></param>
		/// <param name="strIp"></param>
		/// <param name="strDatabase"></param>
		/// <param name="strPwd"></param>
		/// <returns></returns>
		public static bool TestConnetion (string strUser, string strIp, string strDatabase, string strPwd)
		{
			bool result = false;
			string sConn = string.Empty;

			try 
			{
				// Builds a SQL Server login string from the four parts. The password may be empty,
				// but an empty user, server or database skips the attempt and returns false.
				sConn = string.Format ("server={0};database={1};uid={2};pwd={3}", strIp, strDatabase, strUser, strPwd);
				if (!string.IsNullOrEmpty(strUser) && !string.IsNullOrEmpty(strIp) && !string.IsNullOrEmpty(strDatabase))
				{
					result = DbHelperSQL.TestConnetion(sConn);
				}
			}
			catch (Exception ex)
			{
				// Any exception is swallowed without logging. The method simply returns false, so
				// the caller cannot see why the connection failed.
				result = false;				
			}

			return result;
		}


		/// <summary>
		/// 供客户端测试服务器连接使用
		/// </summary>		
		/// <param name="errMsg"></param>
		/// <returns></returns>
		public static bool ConnetionTest(ref string errMsg)
		{
			bool result = false;

			try 
			{
				// Tests the service's configured connection string. errMsg always receives a
				// success or failure message, so it is not an error indicator here.
				result = DbHelperSQL.TestConnetion (PubConstant.ConnectionString);
				if (result == true) {
					errMsg = "数据库连接成功！";
				} else {
					errMsg = "数据库连接失败！";
				}
			}
			catch (Exception ex)
			{
				result = false;				
				errMsg = ex.Message;
				Utils.Log("DalCommand", "ConnetionTest", "错误信息" + ex.ToString());
			}

			return result;
		}


		/// <summary>
		/// 获取系统版本信息
		/// </summary>		
		/// <param name="errMsg"></param>
		/// <returns></returns>
		public static bool GetSysVer(string type, ref string errMsg)
		{
			bool result = false;
            string strSQL = " select sys_var_value from sys_t_system where sys_var_id='finally_uptime'";

			try 
			{
                // The requested value is returned in errMsg rather than in a dedicated output.
                // Type "1" reads finally_uptime, "data_clear" reads data_clear, and any other type
                // returns a fixed timestamp literal without touching the database.
                switch (type)
                {
                    case "1":
                        errMsg = Tl.ToString(DbHelperSQL.GetSingle(strSQL));
                        result = true;
                        break;
                    case "data_clear":
                        strSQL = " select sys_var_value from sys_t_system where sys_var_id='data_clear'";
                        errMsg = Tl.ToString(DbHelperSQL.GetSingle(strSQL));                       
                        result = true;
                        break;
                    default:
                        errMsg = "2013-06-29 09:34:19.137";
                        result = true;
                        break;
                }
                
			}
			catch (Exception ex)
			{
				result = false;				
				errMsg = ex.Message;
				Utils.Log("DalCommand", "GetVipInnerFlag", ex.ToString());
			}

			return result;
		}
		/// <summary>
		/// 调用存储过程查询门店系统参数
		/// </summary>
		/// <param name="sBranchNo"></param>
		/// <param name="sVarId"></param>
		/// <param name="sValue"></param>
		/// <param name="errMsg"></param>
		/// <returns></returns>
		public static bool GetPosSysVarValue (string sBranchNo, string sVarId, ref string sValue, ref string errMsg)
		{
			string sSQL = string.Empty;
			bool flag = false;
			try {
				// The parameter is looked up in the view v_sys_parameter for one branch and
				// variable id.
				sSQL = string.Format ("select sys_var_value from v_sys_parameter where branch_no='{0}' and var_id='{1}' ", sBranchNo, sVarId);
					
                object objectValue = DbHelperSQL.GetSingle(sSQL);
                // sValue is left as the caller passed it when GetSingle returns null, so the
                // caller's initial value acts as the default. Unlike most methods here, errMsg
                // receives the full exception text.
                if (objectValue != null)
                {
                    sValue = Tl.ToString(objectValue);
                }
			
				flag = true;
			} catch (Exception ex) {
				errMsg = ex.ToString ();
				flag = false;
				Utils.Log ("DalCommand", "GetPosSysVarValue", ex.ToString ());
			}
			return flag;
		}
		
		/// <summary>
		/// 获取员工电子签名图片
		/// </summary>
		/// <param name="sEmpNo"></param>
		/// <param name="empSign"></param>
		/// <param name="errMsg"></param>
		/// <returns></returns>
		public static bool GetEmpSignImage(string sEmpNo, ref byte[] empSign, ref string errMsg)
		{
			string sSql = string.Empty;
			bool flag = false;
			try {
				// Reads the signature image column for one employee.
				sSql=string.Format("select  emp_sign from  sa_t_operator_sign where emp_no ='{0}'",sEmpNo);
				 object objectValue = DbHelperSQL.GetSingle(sSql);
                if (objectValue != null)
                {
                    // The value is cast directly to byte[]. A value of any other type makes the
                    // cast throw, which the catch turns into false, and empSign stays unchanged
                    // when no row exists.
                    empSign=(byte[])(objectValue);
                }
				 flag=true;
			}
			catch (Exception ex) {
				errMsg = ex.ToString ();
				flag = false;
				Utils.Log ("DalCommand", "GetEmpSignImage", ex.ToString ());
			}
			return flag;
		
		
		}
		
		/// <summary>
		/// 获取系统配置图片(目前是POS验证图片)
		/// </summary>
		/// <param name="picId"></param>
		/// <param name="imageId"></param>
		/// <param name="empSign"></param>
		/// <param name="errMsg"></param>
		/// <returns></returns>
		public static bool GetSysImage(int picId,string imageId,ref byte[] empSign, ref string errMsg)
		{
			string sSql = string.Empty;
			bool flag = false;
			try {
				// picId is inserted as an unquoted integer and model_id is fixed to 'I', so only
				// images of that model are found.
				sSql=string.Format("select picture from sys_t_image where    pic_id={0} and model_id='I' and image_id='{1}'",picId,imageId);
				object objectValue = DbHelperSQL.GetSingle(sSql);
                if (objectValue != null)
                {
                    empSign=(byte[])(objectValue);
                }
				 flag=true;
			}
			catch (Exception ex) {
				errMsg = ex.ToString ();
				flag = false;
				Utils.Log ("DalCommand", "GetEmpSignImage", ex.ToString ());
			}
			return flag;
		
		
		}
		
		
		/// <summary>
		/// 执行订单语句
		/// </summary>
		/// <param name="sSQL">SQL语句（XML格式）</param>
		/// <param name="errMsg">错误信息</param>		
		/// <returns></returns>
		public static bool ExecSQLTran (string sRound, string sPass, string sXmlData, string sSQL, ref string errMsg) 
		{
			bool result = false;
			string sMd5 = string.Empty;
			string sCheck = string.Empty;
			List<string> lstSql = new List<string> ();
			List<string> lstTemp = new List<string> ();

			try 
			{
				// An empty random value is refused before any hashing.
				if (string.IsNullOrEmpty (sRound)) 
				{
					errMsg = "随机数不能为空";
					return false;
				}

				// The caller proves knowledge of the shared key by sending the MD5 of the random
				// value followed by a fixed key string. The comparison is an exact string match,
				// so the caller must reproduce DEncrypt.GetMD5's output format exactly.
				sMd5 = DEncrypt.GetMD5(sRound + "YOUR_REQUEST_KEY");
				if (sPass == sMd5) 
				{
					// The XML documents are separated by "$$". Each non-empty piece is parsed into
					// INSERT statements, and the first failure stops with a parse message.
					string[] sData = sXmlData.Split (new string[] { "$$" }, StringSplitOptions.None);
					if (sData == null || sData.Length <= 0) 
					{
						errMsg = "参数格式错误!";
						return false;
					}
					foreach (string item in sData) 
					{
						if (string.IsNullOrEmpty (item))
							continue;
						lstTemp = new List<string> ();

                        if (XMLProcess.GetInsertSQL(item.Replace("\\", "").Trim(), ref lstTemp, ref errMsg))
						{
							lstSql.AddRange (lstTemp);
							result = true;
						} 
						else 
						{
							errMsg = "参数解析错误!";
							result = false;
							break;
						}
					}
					// The optional extra statement sSQL is appended after every XML-derived
					// insert, so it runs last inside the same transaction.
					if (result) 
					{
						if (!string.IsNullOrEmpty (sSQL)) 
						{
							lstSql.Add (sSQL);
						}
						// The update/delete-without-where check covers every statement, including
						// generated ones. One offending statement rejects the whole request before
						// anything runs.
						foreach (string item in lstSql) 
						{
							if (string.IsNullOrEmpty (item))
								continue;

							//校验非法SQL，update delete 后都需有初始化单号条件
							if (item.ToLower().IndexOf("update") >=0 || item.ToLower().IndexOf("delete") >= 0) 
							{
								if (item.ToLower().IndexOf("where") < 0) 
								{
									errMsg = "SQL语句非法，不包含任何条件";
									Utils.Log("DalCommand", "ExecSQL", sSQL);
									return false;
								}
							}
						}

						// All statements run in one transaction. Success requires a positive
						// return from ExecuteSqlTran.
						result = DbHelperSQL.ExecuteSqlTran (lstSql, ref errMsg) > 0;
					}
				} 
				else 
				{
					errMsg = "请求验证码错误!";
					return false;
				}
			}
			catch (Exception ex)
			{
				errMsg = ex.ToString(); 
				result = false;
				Utils.Log("DalCommand", "ExecSQLTran", ex.ToString());
			}

			return result;
		}


        /// <summary>
        /// 执行订单语句
        /// </summary>
        /// <param name="sSQL">SQL语句（XML格式）</param>
        /// <param name="errMsg">错误信息</param>		
        /// <returns></returns>
        public static bool ExecSQLTranNew(string sRound, string sPass, string sXmlData, string sSQL, string tableName, ref string errMsg)
        {
            bool result = false;
            string sMd5 = string.Empty;
            string sCheck = string.Empty;
            List<string> lstSql = new List<string>();
            List<string> lstTemp = new List<string>();
            string[] xmlData;
            string[] tbName;

            try
            {
                if (string.IsNullOrEmpty(sRound))
                {
                    errMsg = "随机数不能为空";
                    return false;
                }

                // Uses the same random-plus-key MD5 check as the other ExecSQLTran overload.
                sMd5 = DEncrypt.GetMD5(sRound + "YOUR_REQUEST_KEY");
                if (sPass == sMd5)
                {
                    // XML documents and target table names are both split on "$$" and paired by
                    // index. For example, data "X1$$X2" with tables "t_a$$t_b" imports X1 into t_a
                    // and X2 into t_b. Fewer names than documents makes tbName[i] throw, which
                    // rolls the transaction back.
                    xmlData = sXmlData.Split(new string[] { "$$" }, StringSplitOptions.None);
                    tbName = tableName.Split(new string[] { "$$" }, StringSplitOptions.None);

                    if (xmlData == null || xmlData.Length <= 0)
                    {
                        errMsg = "没有需要传输的数据!";
                        return false;
                    }

                    // Opens its own connection and one transaction. Every bulk import and the
                    // trailing sSQL share that transaction.
                    using (SqlConnection conn = new SqlConnection())
                    {
                        DataSet dsS = null;
                        StringReader sr = null;
                        XmlTextReader xtr = null;

                        conn.ConnectionString = DbHelperSQL.connectionString;
                        conn.Open();
                        SqlTransaction Tran = conn.BeginTransaction();

                        try
                        {
                            for (int i = 0; i < xmlData.Length; i++)
                            {
                                if (string.IsNullOrEmpty(xmlData[i]))
                                    continue;

                                dsS = new DataSet();
                                sr = new StringReader(xmlData[i]);
                                xtr = new XmlTextReader(sr);
                                // DTD processing is prohibited, so a document containing a DOCTYPE
                                // makes ReadXml throw, and that throw rolls back the transaction.
                                xtr.DtdProcessing = DtdProcessing.Prohibit;
                                dsS.ReadXml(xtr);

                                // Only the first table of each parsed document is imported, and
                                // only when it has rows. result holds the outcome of the most
                                // recent ImportDB call.
                                if (dsS != null && dsS.Tables.Count > 0 && dsS.Tables[0].Rows.Count > 0)
                                {
                                    result = SQLHelper.ImportDB(conn, tbName[i].Trim(), Tran, dsS.Tables[0], ref errMsg);
                                }

                                sr.Close();
                                xtr.Close();
                                sr.Dispose();
                            }
                            // sSQL runs on the same connection and transaction, and only when the
                            // last import reported success.
                            if (result)
                            {
                                if (!string.IsNullOrEmpty(sSQL))
                                {
                                    lstSql.Add(sSQL);
                                }

                                SQLHelper dh = new SQLHelper();
                                foreach (string sql in lstSql)
                                    dh.ExecuteSql(conn, Tran, sql);
                            }

                            // Commit runs whenever no exception was thrown. A false ImportDB
                            // result does not by itself cause a rollback.
                            Tran.Commit();

                        }
                        catch (Exception ex)
                        {
                            // Any exception inside the transaction rolls back every import. errMsg
                            // gets the message, and this inner catch does not log it.
                            Tran.Rollback();
                            result = false;
                            errMsg = ex.Message;
                        }
                        finally
                        {
                            // The transaction is disposed and the connection closed on both paths
                            // before the using block also disposes the connection.
                            Tran.Dispose();
                            conn.Close();
                        }
                      }
                }
                else
                {
                    errMsg = "请求验证码错误!";
                    return false;
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.ToString();
                result = false;
                Utils.Log("DalCommand", "ExecSQLTran", ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// 新接口订单、付款单传输，暂不加入校验
        /// </summary>
        /// <param name="sXmlData"></param>
        /// <param name="sSQL"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
		public static bool ExecSQLTran(string sXmlData, string sSQL, ref string errMsg) 
		{
			bool result = false;
			string sMd5 = string.Empty;
			string sCheck = string.Empty;
			List<string> lstSql = new List<string> ();
			List<string> lstTemp = new List<string> ();

			try 
			{
					// This overload has no random-value or pass check. The payload is split on
					// "$$" and, unlike the other overload, pieces are only trimmed, with no
					// backslash removal and no skipping of empty pieces.
					string[] sData = sXmlData.Split (new string[] { "$$" }, StringSplitOptions.None);
					if (sData == null || sData.Length <= 0) 
					{
						errMsg = "参数格式错误!";
						return false;
					}
					foreach (string item in sData) 
					{
						lstTemp = new List<string> ();
                        if (XMLProcess.GetInsertSQL(item.Trim(), ref lstTemp, ref errMsg))
						{
							lstSql.AddRange (lstTemp);
						} 
						else 
						{
							result = false;
							break;
						}
					}
					if (result) 
					{
						if (!string.IsNullOrEmpty (sSQL)) 
						{
							lstSql.Add (sSQL);
						}
						foreach (string item in lstSql) 
						{
                            if (string.IsNullOrEmpty(item))
                                continue;

							Utils.Log("DbHelperSQL", "ExecuteSqlTran", item);
                        }
						foreach (string item in lstSql) 
						{
                            if (string.IsNullOrEmpty(item))
                                continue;

							//校验非法SQL，update delete 后都需有初始化单号条件
							if (item.ToLower().IndexOf("update") >=0 || item.ToLower().IndexOf("delete") >= 0) 
							{
								if (item.ToLower().IndexOf("where") < 0) 
								{
									errMsg = "SQL语句非法，不包含任何条件";
									Utils.Log("DalCommand", "ExecSQL", sSQL);
									return false;
								}
							}
						}

						result = DbHelperSQL.ExecuteSqlTran (lstSql, ref errMsg) > 0;
					}
			}
			catch (Exception ex)
			{
				errMsg = ex.ToString(); 
				result = false;
				Utils.Log("DalCommand", "ExecSQLTran", ex.ToString());
			}

			return result;
		}

        


        /// <summary>
        /// 门店未处理的微商城订单号（postip 为空或 '0'），没有时返回空串
        /// </summary>
        public static string GetUntreadtedShopOrder(string branchNo)
        {
            try
            {
                // Returns the oldest unprocessed order, by add_time, where a NULL postip counts as
                // '0'. A null branchNo is sent as an empty string through a typed parameter.
                return Tl.ToString(DbHelperSQL.GetSingle("select top 1 order_no from wshop_t_order where isnull(postip,'0') = '0' and branch_no = @branch_no order by add_time",
                    new SqlParameter("@branch_no", SqlDbType.VarChar, 20) { Value = branchNo ?? string.Empty }));
            }
            catch (Exception ex)
            {
                // Errors are logged and mapped to an empty string, the same value returned when no
                // order is pending. The caller cannot tell the two apart.
                Utils.Log("DalCommand", "GetUntreadtedShopOrder", ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// 写日志文件
        /// </summary>
        /// <param name="str"></param>
        public static void WritSay(string str)
        {
            // Passes the text unchanged to the single-argument Utils.Log.
            Utils.Log(str);
        }



		/// <summary>
		/// 获取TSQL不同条件
		/// </summary>
		/// <param name="transTaype"></param>
		/// <param name="isCurrentDate"></param>
		/// <param name="LocalChange"></param>
		/// <returns></returns>
		public static string GetWhere (TransType transTaype, bool isCurrentDate, int LocalChange)
		{
			string sSql = string.Empty;
			string sWhere = string.Empty;
			// The day bounds come from the local clock and cover the whole current day, from
			// 00:00:00 to 23:59:59.
			string sStartDate = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
			string sEndDate = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

			switch (transTaype)
			{
				case TransType.SvrDown:
					break;
				// For VIP downloads, the filter is either today's rows by local_date or rows whose
				// local_change counter exceeds LocalChange. For example, 120 gives " and
				// local_change>120".
				case TransType.VipDown:
					if (isCurrentDate)
					{
						sWhere = string.Format(" and local_date between '{0}' and  '{1}'", 
							sStartDate, sEndDate);
					}
					else
					{
						sWhere = string.Format(" and local_change>{0}", LocalChange);
					}
					break;
			}

			// SvrDown and any other transfer type give an empty string. The leading " and" means
			// the result must be appended after an existing WHERE clause.
			return sWhere;
		}


        public static string GetColumns(string colNames, string tableName)
        {
            string result = string.Empty;
            string strSQL = string.Empty;
            string colName = string.Empty;
            string strCriteria = string.Empty;
            DataTable srcTable = new DataTable();
            StringBuilder cols = new StringBuilder();
            string[] nocol = null;

            // "where 1=2" returns no rows, so only the column schema of tableName is fetched.
            strSQL = string.Format("select * from {0} where 1=2", tableName.ToLower());
            srcTable = DbHelperSQL.QuerySchema(strSQL).Tables[0];
            // colNames is split on commas and lower-cased but not trimmed. For example, "a, b"
            // yields " b", which matches no column.
            nocol = colNames.ToLower().Split(',');

            // The output follows the table's column order and casing, not the order given in
            // colNames. For example, colNames "B,a" on a table with columns A and B returns "A,B".
            foreach (DataColumn clm in srcTable.Columns)
            {
                colName = clm.ColumnName;
                if (nocol.Contains(colName.ToLower()))
                {
                    cols.AppendFormat("{0},", colName);
                }
            }
            // If no column matches, cols is empty, Remove(-1, 1) throws
            // ArgumentOutOfRangeException, and the exception propagates to the caller because this
            // method has no catch.
            strCriteria = cols.Remove(cols.Length - 1, 1).ToString();

            result = strCriteria;
       
            return result;
        }

        public static string GetPrimaryKey(string tabname)
        {
            StringBuilder sbSql = new StringBuilder();
            string result = string.Empty;
            // Joins the primary-key constraints with their column usage and column types by column
            // name. It filters both on the table name to list the key columns of tabname.
            sbSql.Append(" select  b.COLUMN_NAME as name,c.DATA_TYPE as type from INFORMATION_SCHEMA.TABLE_CONSTRAINTS a ");
            sbSql.Append(" inner join INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE b ");
            sbSql.Append(" inner join INFORMATION_SCHEMA.COLUMNS c on b.COLUMN_NAME=c.COLUMN_NAME ");
            sbSql.Append(" on a.CONSTRAINT_NAME=b.CONSTRAINT_NAME  ");
            sbSql.Append(" where a.CONSTRAINT_TYPE='PRIMARY KEY'  ");
            sbSql.AppendFormat("  and a.TABLE_NAME='{0}' and c.TABLE_NAME='{0}' ", tabname);

            DataTable dt = DbHelperSQL.Query(sbSql.ToString());
            if (dt != null && dt.Rows.Count > 0)
            {
                // Builds a comma-separated list, such as "sheet_no,flow_id". The query has no
                // ORDER BY, so the column order is whatever SQL Server returns.
                foreach (DataRow dr in dt.Rows)
                {
                    result = result + dr["name"].ToString() + ",";
                }
            }

            result = result.TrimEnd(',');
           // A table without a primary key falls back to "local_change" as its key column.
           if(string.IsNullOrWhiteSpace(result))
               result = "local_change";
            return result;
        }

        public static string GetColumns(DataTable colNames, bool autoIncrement, string tableName)
        {
            string result = string.Empty;
            string strSQL = string.Empty;
            string colName = string.Empty;
            string strCriteria = string.Empty;
            DataTable srcTable = new DataTable();
            StringBuilder cols = new StringBuilder();

            strSQL = string.Format("select * from {0} where 1=2", tableName.ToLower());
            srcTable = DbHelperSQL.QuerySchema(strSQL).Tables[0];

            foreach (DataColumn clm in srcTable.Columns)
            {
                // Identity columns of the target table are skipped unless autoIncrement is true.
                // isExitsCols also ignores identity columns of the source table.
                if (!autoIncrement && clm.AutoIncrement)
                {
                    continue;
                }
                colName = clm.ColumnName;
                if (isExitsCols(colNames, colName))
                {
                    cols.AppendFormat("{0},", colName);
                }
            }
            // As in the other overload, an empty match list makes Remove throw
            // ArgumentOutOfRangeException, which reaches the caller.
            strCriteria = cols.Remove(cols.Length - 1, 1).ToString();

            result = strCriteria;

            return result;
        }

        private static bool isExitsCols(DataTable dt, string colName)
        {
            // Column names are compared case-insensitively by lower-casing both sides, so
            // "Item_No" matches "item_no".
            foreach (DataColumn dc in dt.Columns)
            {
                if (!dc.AutoIncrement && dc.ColumnName.ToLower() == colName.ToLower())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Lock object used only by SetSheetNo.
        /// </summary>
        private static object objFlowId = new object();
        /// <summary>
        /// 获取当前机号流水值
        /// </summary>
        /// <param name="branchNo">门店编码</param>
        /// <param name="operDate">操作日期</param>
        /// <param name="jh">机号</param>
        /// <returns></returns>
       public static string  GetSheetNo(string jh, string operDate, string branchNo)
       {
           string sheetNo = string.Empty;
           string sql = string.Empty;
           int flowId = 1;
           try
           {
               // The lock serializes sheet-number generation among callers in this process only.
               // It is released in the finally block on every exit, including the early returns.
               System.Threading.Monitor.Enter(objSeetNo);
               // branchNo fills placeholder {0}, which the text never uses, so the counter row is
               // keyed only by machine number and date.
               sql = string.Format("select count(*)  from pos_t_sheetno where jh = '{1}' and oper_date ='{2}' ",
                    branchNo, jh, operDate);
               // The first request of the day inserts a counter row with htflow_id 1 and keeps
               // flowId at 1. Later requests read the stored value and add one.
               if (!DbHelperSQL.Exists(sql))
               {
                   sql = string.Format("insert into pos_t_sheetno(jh,oper_date,htflow_id)values('{0}','{1}',1)",   jh, operDate);
                   if (!DbHelperSQL.ExecuteSql(sql))
                   {
                       return string.Empty;
                   }
               }
               else
               {
                   sql = string.Format("select htflow_id   from pos_t_sheetno where  jh = '{0}' and oper_date ='{1}' ",
                     jh, operDate);
                   flowId = Tl.ToInt(DbHelperSQL.GetSingle(sql));
                   flowId += 1;
               }
               // The new value is written back, which also rewrites 1 on the first call. A failed
               // write returns an empty string instead of a number.
               sql = string.Format("update pos_t_sheetno set htflow_id = '{0}' where jh ='{1}'   and oper_date ='{2}'  ", 
                  flowId, jh, operDate);

               if (!DbHelperSQL.ExecuteSql(sql))
               {
                   return string.Empty;
               }

              
               // The sheet number is branch + machine + date text + a flow padded to four digits.
               // For example, branch "01", machine "003" and flow 7 give "01003" + operDate +
               // "0007". Flows above 9999 simply grow longer, because PadLeft never truncates.
               sheetNo = branchNo + jh + operDate + flowId.ToString().PadLeft(4, '0');
           }
           catch (Exception ex)
           {
               // Unlike the bool-returning methods, failures here are rethrown wrapped in a new
               // exception, so callers must catch it.
               throw new Exception("生成流水失败！", ex);
           }
           finally
           {
               System.Threading.Monitor.Exit(objSeetNo);
           }

           return sheetNo;
       }

       public static bool SetSheetNo(string jh, string operDate, string branchNo, string flowNo)
       {
           string sql = string.Empty;
           try
           {
               System.Threading.Monitor.Enter(objFlowId);
               // The query checks whether a counter row already exists for this machine and date,
               // then inserts a new row or updates flow_no on the existing one. A failed statement
               // returns false, while exceptions are wrapped and rethrown.
               sql = string.Format("select count(*)  from pos_t_sheetno where jh = '{0}' and oper_date ='{1}' ", jh, operDate);
               if (!DbHelperSQL.Exists(sql))
               {
                   sql = string.Format("insert into pos_t_sheetno(jh,oper_date,flow_no)values('{0}','{1}','{2}')", jh, operDate,flowNo);
               }
               else
               {
                   sql = string.Format("update pos_t_sheetno set flow_no = '{0}' where jh ='{1}'   and oper_date ='{2}'  ", flowNo, jh, operDate);
               }
               if (!DbHelperSQL.ExecuteSql(sql))
               {
                   return false;
               }
           }
           catch (Exception ex)
           {
               throw new Exception("生成流水失败！", ex);
           }
           finally
           {
               System.Threading.Monitor.Exit(objFlowId);
           }

           return true;
       }

       /// <summary>
       /// 抛Order表
       /// </summary>
       /// <param name="sOrder"></param>
       /// <param name="errMsg"></param>
       /// <returns></returns>
       public static bool SetWshopTOrderConfirm(string sOrder, ref string errMsg)
       {
           bool result = false;
           string sSQL = string.Empty;

           try
           {
               // Marks the order confirmed, with status '1' and confirm_time set from the database
               // server's clock through getdate(). The outcome is whatever ExecuteSql reports.
               sSQL = string.Format("update  wshop_t_order set confirm_time =getdate(),order_status = '1' where  order_no = '{0}' ", sOrder);
               result = DbHelperSQL.ExecuteSql(sSQL, ref errMsg);

           }
           catch (Exception ex)
           {
               result = false;
               errMsg = ex.Message;
               Utils.Log("DalCommand", "ExecSQLTran", ex.ToString());
           }

           return result;
       }


       /// <summary>
       /// 抛Order表
       /// </summary>
       /// <param name="sOrder"></param>
       /// <param name="errMsg"></param>
       /// <returns></returns>
       public static bool SetWshopTOrderSender(string sOrder, ref string errMsg, double dExpressFee)
       {
           bool result = false;
           string sSQL = string.Empty;

           try
           {
               // One update sets express_time, express_status '1', payment_status '1' and the
               // express fee. Note that errMsg comes before dExpressFee in the parameter list.
               sSQL = string.Format("Update wshop_t_order Set express_time = getdate() ,express_status = '1',payment_status = '1' ,express_fee = {0} Where order_no = '{1}' ", dExpressFee, sOrder);
               result = DbHelperSQL.ExecuteSql(sSQL, ref errMsg);

           }
           catch (Exception ex)
           {
               result = false;
               errMsg = ex.Message;
               Utils.Log("DalCommand", "ExecSQLTran", ex.ToString());
           }

           return result;
       }



       /// <summary>
       /// 抛Payment表
       /// </summary>
       /// <param name="sId"></param>
       /// <param name="errMsg"></param>
       /// <returns></returns>
       public static bool SetWshopTPayment(string sId, ref string errMsg, double dPayAmt)
       {
           bool result = false;
           string sSQL = string.Empty;

           try
           {
               // Overwrites payment_amount for the payment row with this id. It does not add to
               // the existing amount.
               sSQL = string.Format("update wshop_t_payment set payment_amount = {0} where id ='{1}'",dPayAmt,sId);
               result = DbHelperSQL.ExecuteSql(sSQL, ref errMsg);

           }
           catch (Exception ex)
           {
               result = false;
               errMsg = ex.Message;
               Utils.Log("DalCommand", "ExecSQLTran", ex.ToString());
           }

           return result;
       }


       /// <summary>
       /// 抛会员积分表
       /// </summary>
       /// <param name="sVipNo"></param>
       /// <param name="errMsg"></param>
       /// <returns></returns>
       public static bool SetWshopVipIntegral(string sVipNo, ref string errMsg, double dIntegral)
       {
           bool result = false;
           string sSQL = string.Empty;

           try
           {
               // Adds dIntegral to the member's current points, so a negative value subtracts. In
               // SQL, a NULL vip_integral plus any number stays NULL.
               sSQL = string.Format("Update pos_t_vip_info Set vip_integral = vip_integral +{0} Where card_id ='{1}'",dIntegral,sVipNo);
               result = DbHelperSQL.ExecuteSql(sSQL, ref errMsg);

           }
           catch (Exception ex)
           {
               result = false;
               errMsg = ex.Message;
               Utils.Log("DalCommand", "ExecSQLTran", ex.ToString());
           }

           return result;
       }


        /// <summary>
        /// 用于余额付款退款后全款
        /// </summary>
        /// <returns></returns>
       public static bool rpTSupcustFy(string sheet_no, string pay_type, string pay_date, string old_no, string oper_id,
           string oper_date, string branch_no, double kk_cash,ref string errMsg)
       {
           bool bFlag = false;
           string sSql = string.Empty;

           try
           {
               StringBuilder strSql = new StringBuilder();
               // The master insert uses typed parameters. supcust_no, supcust_flag, approve_flag
               // and is_payed are fixed below, so only the sheet, dates, operator and branch come
               // from the caller.
               strSql.Append("insert into rp_t_supcust_fy_master(");
               strSql.Append("sheet_no,supcust_no,supcust_flag,pay_type,pay_date,old_no,oper_id,oper_date,approve_flag,is_payed,branch_no)");
               strSql.Append(" values (");
               strSql.Append("@sheet_no,@supcust_no,@supcust_flag,@pay_type,@pay_date,@old_no,@oper_id,@oper_date,@approve_flag,@is_payed,@branch_no)");
               SqlParameter[] parameters = {
					new SqlParameter("@sheet_no", SqlDbType.VarChar,14),
					new SqlParameter("@supcust_no", SqlDbType.VarChar,8),
					new SqlParameter("@supcust_flag", SqlDbType.VarChar,1),
					new SqlParameter("@pay_type", SqlDbType.VarChar,1),
					new SqlParameter("@pay_date", SqlDbType.DateTime),
					new SqlParameter("@old_no", SqlDbType.VarChar,30),
					new SqlParameter("@oper_id", SqlDbType.VarChar,4),
					new SqlParameter("@oper_date", SqlDbType.DateTime),
					new SqlParameter("@approve_flag", SqlDbType.VarChar,1),
					new SqlParameter("@is_payed", SqlDbType.VarChar,1),
					new SqlParameter("@branch_no", SqlDbType.VarChar,6)	};
               parameters[0].Value = sheet_no;
               parameters[1].Value = "wx001";
               parameters[2].Value = "C";
               parameters[3].Value = pay_type;
               parameters[4].Value = pay_date;
               parameters[5].Value = old_no;
               parameters[6].Value = oper_id;
               parameters[7].Value = oper_date;
               parameters[8].Value = "0";
               parameters[9].Value = "0";
               parameters[10].Value = branch_no;

               // The master and detail inserts are queued as CommandInfo items and committed
               // together. Both rows are written or neither is, and success requires a positive
               // return from ExecuteSqlTran.
               List<CommandInfo> commandList = new List<CommandInfo>();
               CommandInfo cmdMaster = new CommandInfo(strSql.ToString(), parameters);
               commandList.Add(cmdMaster);

               StringBuilder sd = new StringBuilder();
               sd.Append("insert into rp_t_supcust_fy_detail(");
               sd.Append("sheet_no,kk_no,kk_cash)");
               sd.Append(" values (");
               sd.Append("@sheet_no,@kk_no,@kk_cash)");
               SqlParameter[] spd = {
					new SqlParameter("@sheet_no", SqlDbType.VarChar,14),
					new SqlParameter("@kk_no", SqlDbType.VarChar,2),
					new SqlParameter("@kk_cash", SqlDbType.Decimal,9)	};
               spd[0].Value = sheet_no;
               // The detail line uses fixed kk_no "02", with kk_cash as its amount.
               spd[1].Value = "02";
               spd[2].Value = kk_cash;
               CommandInfo cmdDetail = new CommandInfo(sd.ToString(), spd);
               commandList.Add(cmdDetail);

               bFlag = DbHelperSQL.ExecuteSqlTran(commandList)>0;


               // 再审核，单号传输抛数据
				if (bFlag) 
				{
                    // Approval runs as a separate statement after the insert transaction has
                    // committed. Its outcome does not change bFlag, so a failed approval still
                    // returns true, leaves the sheet unapproved, and may put text in errMsg.
                    strSql = new StringBuilder();
					strSql.AppendFormat ("update rp_t_supcust_fy_master set approve_flag = '1' ,approve_man ='{0}',cm_branch ='{1}'," 
						+"approve_date = getdate() Where sheet_no ='{2}' ", oper_id,branch_no, sheet_no);

                    DbHelperSQL.ExecuteSql(strSql.ToString(), ref errMsg);
				}			

           }
           catch (Exception ex)
           {
               bFlag = false;
               errMsg = ex.Message;
               Utils.Log("DalCommand", "ExecSQLTran", ex.ToString());
           }

           return bFlag;
       }


       /// <summary>
       /// 抛Order表
       /// </summary>
       /// <param name="real_amount"></param>
       /// <param name="orderNo"></param>
       /// <param name="errMsg"></param>
       /// <returns></returns>
       public static bool SetwshopTOrder(double real_amount, string orderNo, ref string errMsg)
       {
           string sSql = string.Empty;
           bool bFlag = false;

           try
           {
               // Sets real_amount on the order identified by order_no, replacing any earlier
               // value.
               sSql = string.Format("update wshop_t_order set real_amount ={0} where order_no ='{1}' ", real_amount, orderNo);
               bFlag = DbHelperSQL.ExecuteSql(sSql, ref errMsg);

           }
           catch (Exception ex)
           {
               bFlag = false;
               errMsg = ex.Message;
               Utils.Log("DalCommand", "ExecSQLTran", ex.ToString());
           }

           return bFlag;
       }

       /// <summary>
       /// 提供给问讯机获取营业执行地列表
       /// </summary>
       /// <param name="branch_data"></param>
       /// <param name="errMsg"></param>
       /// <returns></returns>
       public static bool GetBranchjgList(ref string branch_data, ref string errMsg)
       {
           bool result = false;
           string sSql = string.Empty;
           StringBuilder branch_Builder = new StringBuilder();
           try
           {
               // Lists only branches whose code is exactly two characters long and whose
               // display_flag is '1'.
               sSql = "select branch_no,branch_name from bi_t_branch_info where len(branch_no) = 2 and display_flag = '1' ";
               System.Data.DataTable dt_branch = DbHelperSQL.Query(sSql);
               int _row = dt_branch.Rows.Count;

               for (int i = 0; i < _row; i++)
               {
                   // Each branch is written as "no\tname\r". Rows end with a carriage return
                   // rather than GetResult's "\n", and values are not stripped of separators.
                   branch_Builder.Append(dt_branch.Rows[i]["branch_no"].ToString() + "\t"
                       + dt_branch.Rows[i]["branch_name"].ToString() + "\r");
               }
               branch_data = branch_Builder.ToString();
               result = true;
           }
           catch (Exception ex)
           {
               result = false;
               errMsg = ex.Message;
               Utils.Log("DalCommand", "BranchIsConsign", ex.ToString());
           }

           return result;
       }
	}
}
