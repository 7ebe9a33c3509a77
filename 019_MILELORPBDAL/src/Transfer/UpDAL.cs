/*
 * Uploads point-of-sale records into SQL Server in batches. Each public method turns incoming
 * model lists into DataTables with JsonHelp.ToDataTable and builds one List<CommandInfo> in a
 * fixed order: a staging-table setup from CreateTable, the DataTable load aimed at that staging
 * table, then pr_upload_importdata calls from InsertTable, plus pr_deal_upmoney calls for deal
 * uploads. IsDebug picks the staging kind. When it is false, session temp tables whose names start
 * with '#' are built, loaded and imported in one dataExecuteSqlTran call. When it is true,
 * persistent tables suffixed '_ls' are loaded in one call and imported in a second, and the
 * Boolean of the last call made is returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using MILELOR.DBUtility;
using MILELOR.PB.Model.Transfer;
using MILELOR.Utility;

namespace MILELOR.PB.DAL.Transfer
{
    /// <summary>
    /// Holds no fields; each public method builds its own command list and its own DbHelper
    /// instances, so separate calls share no in-memory state, only the database tables they write.
    /// </summary>
    public class UpDAL
    {
        #region 上传日志->上传属性，写入日志临时表，
        /// <summary>
        /// 上传日志信息
        /// </summary>
        /// <param name="ListLogInfo"></param>
        /// <param name="DB"></param>
        /// <returns></returns>
        public bool UpLogInfo(List<pos_t_operator_log> ListLogInfo, String DB, bool IsDebug = false)
        {
            StringBuilder  strSql = new StringBuilder();
            // The list is built in dependency order: the staging table is created or emptied
            // first, rows are loaded into it next, and only after that is the import procedure
            // queued.
            List<CommandInfo> cmdInfo = new List<CommandInfo>();

            String TableName = "pos_t_operator_log";
            // CreateTable rewrites TableName through ref, so 'pos_t_operator_log' becomes
            // '#pos_t_operator_log' when IsDebug is false or 'pos_t_operator_log_ls' when it is
            // true, and the DataTable below takes that rewritten name.
            CreateTable(IsDebug, cmdInfo, ref TableName);

            // With a null or empty list no load command is added, but the staging setup above and
            // the import below are still queued, so the batch then runs against an empty staging
            // table.
            if (ListLogInfo != null && ListLogInfo.Count > 0)
            {
                DataTable dt_ = JsonHelp.ToDataTable(ListLogInfo);
                // Naming the DataTable after the staging table, not the base table, is what ties
                // the loaded rows to the table CreateTable just prepared.
                dt_.TableName = TableName;
                cmdInfo.Add(new CommandInfo(dt_));
            } 

            // In the non-debug path the import is appended to the same list as the '#' table
            // creation, since a local temp table exists only within the SQL Server session that
            // created it.
            if (!IsDebug)
            {
                // InsertTable is given the base name without '#' or '_ls'; pr_upload_importdata
                // receives that name with the flag '0' here.
                InsertTable(IsDebug, cmdInfo, "pos_t_operator_log");
                return new DbHelper(DB).dataExecuteSqlTran(cmdInfo);
            }
            else
            {
                // The first call runs only the '_ls' setup, truncate and load; if it returns false
                // the import is never queued and false is returned at once.
                if (new DbHelper(DB).dataExecuteSqlTran(cmdInfo))
                {
                    // Clearing removes the staging commands that already ran, so the second call
                    // carries only the import with the flag '1' and does not reload or truncate.
                    cmdInfo.Clear();
                    InsertTable(IsDebug, cmdInfo, "pos_t_operator_log");
                    return new DbHelper(DB).dataExecuteSqlTran(cmdInfo);
                }
                else
                    return false;
            }
        }
        #endregion
        #region 上传现金总计表
        /// <summary>
        /// 上传现金总计表
        /// </summary>
        /// <param name="ListMoney"></param>
        /// <param name="DB"></param>
        /// <returns></returns>
        public bool UpMoneyInout(List<pos_t_money_inout> ListMoney, String DB, bool IsDebug = false)
        {
            StringBuilder strSql = new StringBuilder();
            List<CommandInfo> cmdInfo = new List<CommandInfo>();

            String TableName = "pos_t_money_inout";
            // Follows the same create, load and import sequence as UpLogInfo, with
            // 'pos_t_money_inout' rewritten to '#pos_t_money_inout' or 'pos_t_money_inout_ls'.
            CreateTable(IsDebug, cmdInfo, ref TableName);
            // A null or empty list skips only the load; the staging setup and the import are
            // queued either way.
            if (ListMoney != null && ListMoney.Count > 0)
            {
                DataTable dt_ = JsonHelp.ToDataTable(ListMoney);
                dt_.TableName = TableName;
                cmdInfo.Add(new CommandInfo(dt_));
            }

            if (!IsDebug)
            {
                // Queued after the load in the same list, so the temp table and its rows are still
                // present when the import runs.
                InsertTable(IsDebug, cmdInfo, "pos_t_money_inout");
                return new DbHelper(DB).dataExecuteSqlTran(cmdInfo);
            }
            else
            {
                // Debug path: staging commands run in their own call, and a false result stops
                // before any import.
                if (new DbHelper(DB).dataExecuteSqlTran(cmdInfo))
                {
                    // After clearing, only the flag '1' import for 'pos_t_money_inout' goes into
                    // the second call.
                    cmdInfo.Clear();
                    InsertTable(IsDebug, cmdInfo, "pos_t_money_inout");
                    return new DbHelper(DB).dataExecuteSqlTran(cmdInfo);
                }
                else
                    return false;
            }
        }

        #endregion
        #region 上传订单
        /// <summary>
        /// 上传订单
        /// </summary>
        /// <param name="dealInfo"></param>
        /// <param name="DB"></param>
        /// <returns></returns>
        public bool UpDealInfo(DealModel dealInfo, String DB, bool IsDebug = false)
        {
            StringBuilder strSql = new StringBuilder();
            List<CommandInfo> cmdInfo = new List<CommandInfo>();

            String TableName_Dealnow = "pos_t_deal_now";
            String TableName_Dealflow = "pos_t_deal_flow";
            String TableName_Dealmoney = "pos_t_deal_upmoney";
            // All three staging tables are set up even when their lists are empty, and each ref
            // variable receives its own rewritten name, for example 'pos_t_deal_flow' becoming
            // '#pos_t_deal_flow'.
            CreateTable(IsDebug, cmdInfo, ref TableName_Dealnow);
            CreateTable(IsDebug, cmdInfo, ref TableName_Dealflow);
            CreateTable(IsDebug, cmdInfo, ref TableName_Dealmoney);

            // Each list adds its load only when it is non-null and non-empty; loads are queued in
            // the order now, flow, upmoney, after all three setup commands.
            if (dealInfo.ListDealNow != null && dealInfo.ListDealNow.Count > 0)
            {
                DataTable dt_Dealnow = JsonHelp.ToDataTable(dealInfo.ListDealNow);
                dt_Dealnow.TableName = TableName_Dealnow;
                cmdInfo.Add(new CommandInfo(dt_Dealnow));
            }
            if (dealInfo.ListDealFlow != null && dealInfo.ListDealFlow.Count > 0)
            {
                DataTable dt_Dealflow = JsonHelp.ToDataTable(dealInfo.ListDealFlow);
                dt_Dealflow.TableName = TableName_Dealflow;
                cmdInfo.Add(new CommandInfo(dt_Dealflow));
            }
            if (dealInfo.ListDealUpmoney != null && dealInfo.ListDealUpmoney.Count > 0)
            {
                DataTable dt_Dealmoney = JsonHelp.ToDataTable(dealInfo.ListDealUpmoney);
                dt_Dealmoney.TableName = TableName_Dealmoney;
                cmdInfo.Add(new CommandInfo(dt_Dealmoney));
            }

            if (!IsDebug)
            {
                // Imports are queued in the same now, flow, upmoney order, whether or not each
                // list supplied rows.
                InsertTable(IsDebug, cmdInfo, "pos_t_deal_now");
                InsertTable(IsDebug, cmdInfo, "pos_t_deal_flow");
                InsertTable(IsDebug, cmdInfo, "pos_t_deal_upmoney");
                // GetUpmoneyDealNo appends its procedure calls last, so in this list every
                // pr_deal_upmoney call comes after all three pr_upload_importdata calls.
                GetUpmoneyDealNo(dealInfo.ListDealFlow, cmdInfo);
                return new DbHelper(DB).dataExecuteSqlTran(cmdInfo);
            }
            else
            {
                // In debug mode the staging rows are committed in their own transaction first. The
                // import runs as a second, separate call, so a failing import leaves the "_ls"
                // rows in place. Once staging succeeds, the import result is returned.
                if (new DbHelper(DB).dataExecuteSqlTran(cmdInfo))
                {
                    // The second call is rebuilt from an empty list in the same order: three
                    // imports with flag '1', then the per-deal procedure calls.
                    cmdInfo.Clear();
                    InsertTable(IsDebug, cmdInfo, "pos_t_deal_now");
                    InsertTable(IsDebug, cmdInfo, "pos_t_deal_flow");
                    InsertTable(IsDebug, cmdInfo, "pos_t_deal_upmoney");
                    GetUpmoneyDealNo(dealInfo.ListDealFlow, cmdInfo);
                    return new DbHelper(DB).dataExecuteSqlTran(cmdInfo);
                }
                else
                    return false;
            }
        }
        #endregion

        #region 存储过程：当前交易处理加积分
        /// <summary>
        /// 存储过程：当前交易处理加积分
        /// </summary>
        /// <param name="ListDealFlow"></param>
        /// <param name="cmdInfo"></param>
        private void GetUpmoneyDealNo(List<pos_t_deal_flow> ListDealFlow, List<CommandInfo> cmdInfo)
        {
            // Adds one 'exec pr_deal_upmoney' command per distinct deal_no found in the flow list,
            // keeping the order in which each number first appears.
            List<String> deal_no;
            CommandInfo cmdInfoTemp;
            // A null or empty flow list adds no commands, so the caller's batch then ends with the
            // imports.
            if (ListDealFlow != null && ListDealFlow.Count > 0)
            {
                deal_no = new List<string>();
                for (int i = 0; i < ListDealFlow.Count; i++)
                {
                    // Repeated numbers are skipped: flow rows with deal_no values A, B, A yield
                    // two commands, for A and then B.
                    if (deal_no.Contains(ListDealFlow[i].deal_no))
                    {
                        continue;
                    }
                    deal_no.Add(ListDealFlow[i].deal_no);

                    cmdInfoTemp = new CommandInfo();
                    // The deal number is quoted through SqlText, so an apostrophe inside it is
                    // doubled and the value stays one string literal.
                    cmdInfoTemp.CommandText = "exec pr_deal_upmoney '" + SqlText(ListDealFlow[i].deal_no) + "'";
                    cmdInfoTemp.Parameters = null;
                    cmdInfo.Add(cmdInfoTemp);
                }
            }
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static String SqlText(String value)
        {
            // Doubles every single quote, so "O'K" becomes "O''K" and reads back as O'K inside a
            // quoted SQL literal; a null value is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
        #region 【临时表处理数据】
        /// <summary>
        /// 调试模式
        /// false临时表处理数据
        /// true 正式表处理数据
        /// </summary>
        /// <param name="IsDebug"></param>
        /// <param name="cmdInfo"></param>
        /// <param name="TableName"></param>
        private void CreateTable(bool IsDebug, List<CommandInfo> cmdInfo, ref String TableName)
        {
            // Debug branch: the staging table is a persistent '_ls' table, prepared by a stored
            // procedure and then emptied.
            if (IsDebug)
            {
                //没有会话的情况下会先自动创建 如果有旧表会先 删除旧表在 创建，以防止逻辑跟表不对应
                CommandInfo cmdInfoTemp = new CommandInfo();
                // The procedure is called with the base name, before the suffix is added below.
                cmdInfoTemp.CommandText = "exec pr_create_table_ls '" + TableName + "'";
                cmdInfoTemp.Parameters = null;
                cmdInfo.Add(cmdInfoTemp);

                // From here the caller's variable holds the suffixed name, for example
                // 'pos_t_payflow_ls', which the caller then gives to its DataTable.
                TableName = TableName + "_ls";
                cmdInfoTemp = new CommandInfo();
                // Truncating clears any rows left in the persistent '_ls' table by an earlier
                // upload, so only this call's rows are loaded and imported.
                cmdInfoTemp.CommandText = "truncate table " + TableName;
                cmdInfoTemp.Parameters = null;
                cmdInfo.Add(cmdInfoTemp);
            }
            else
            {
                // Non-debug branch: the caller's variable becomes the local temp table name, for
                // example '#pos_t_payflow'.
                TableName = "#" + TableName;
                // Drops an existing temp table of that name first, then 'select * into ... where 1
                // = 2' copies the real table's columns with zero rows, because the condition is
                // always false; Remove(0, 1) strips the leading '#' so that, for '#pos_t_payflow',
                // the column layout comes from 'pos_t_payflow'.
                String tableCreateSql = "if exists(select * from tempdb.dbo.sysobjects where id = object_id('tempdb.dbo." + TableName + "')) drop table " + TableName
                            + " select * into " + TableName + " from " + TableName.Remove(0, 1) + " where 1 = 2";
                CommandInfo cmdInfoTemp = new CommandInfo();
                cmdInfoTemp.CommandText = tableCreateSql;
                cmdInfoTemp.Parameters = null;
                cmdInfo.Add(cmdInfoTemp);
            }
        }
        #endregion

        #region 处理接口：导入类型0导入临时表1导入正式表
        /// <summary>
        /// 存储过程导入数据
        /// </summary>
        /// <param name="IsDebug"></param>
        /// <param name="cmdInfo"></param>
        /// <param name="TableName"></param>
        private void InsertTable(bool IsDebug, List<CommandInfo> cmdInfo, String TableName)
        {
            // Both branches queue the same pr_upload_importdata call with the base table name;
            // only the second argument differs, '0' without debug and '1' with it.
            if (!IsDebug)
            {
                CommandInfo cmdInfoTemp = new CommandInfo();
                cmdInfoTemp.CommandText = "exec pr_upload_importdata '" + TableName + "','0'";
                cmdInfoTemp.Parameters = null;
                cmdInfo.Add(cmdInfoTemp);
            }
            else
            {
                CommandInfo cmdInfoTemp = new CommandInfo();
                cmdInfoTemp.CommandText = "exec pr_upload_importdata '" + TableName + "','1'";
                cmdInfoTemp.Parameters = null;
                cmdInfo.Add(cmdInfoTemp);
            }
        }
        #endregion

        #region -1001订单分离收银、商品、付款
        /// <summary>
        /// 删除在售后获取的数据，防止数据多传
        /// </summary>
        /// <param name="ListFetchNo"></param>
        /// <param name="DB"></param>
        /// <returns></returns>
        public bool DeleteFetchInfo(List<String> ListFetchNo, String DB)
        {
            // Builds plain SQL strings rather than CommandInfo objects and runs them through
            // ExecuteSqlTran as one list.
            List<String> newSql = new List<string>();

            // Each flow number yields three deletes, from the sale, pay and customer '_gj' tables
            // in that order, so two numbers give six statements.
            for (int i = 0; i < ListFetchNo.Count; i++)
            {
                // The flow number is quoted through SqlText so an apostrophe in it cannot end the
                // literal early.
                newSql.Add("Delete From pos_t_saleflow_gj Where flow_no ='" + SqlText(ListFetchNo[i]) + "'");
                newSql.Add("Delete From pos_t_payflow_gj Where flow_no ='" + SqlText(ListFetchNo[i]) + "'");
                newSql.Add("Delete From pos_t_salecust_info_gj Where flow_no ='" + SqlText(ListFetchNo[i]) + "'");
            }

            // The result is passed through ToIntEx and the method then returns true once the call
            // returns.
            new DbHelper(DB).ExecuteSqlTran(newSql).ToIntEx();
            return true;
        }
        #endregion

        #region 上传宝付充值订单
        /// <summary>
        /// 上传宝付充值订单
        /// </summary>
        /// <param name="ListPayInfo"></param>
        /// <param name="DB"></param>
        /// <returns></returns>
        public bool UpPayInfo(List<pos_t_bwpayflow> ListPayInfo, String DB, bool IsDebug = false)
        {
            StringBuilder strSql = new StringBuilder();
            List<CommandInfo> cmdInfo = new List<CommandInfo>();

            String TableName = "pos_t_bwpayflow";
            // Same staging sequence as the other single-table uploads, with 'pos_t_bwpayflow'
            // rewritten to '#pos_t_bwpayflow' or 'pos_t_bwpayflow_ls'.
            CreateTable(IsDebug, cmdInfo, ref TableName);

            DataTable dt_ = JsonHelp.ToDataTable(ListPayInfo);
            dt_.TableName = TableName; 
            cmdInfo.Add(new CommandInfo(dt_));

            if (!IsDebug)
            {
                // The import for 'pos_t_bwpayflow' shares the list with the temp table creation
                // and load.
                InsertTable(IsDebug, cmdInfo, "pos_t_bwpayflow");
                return new DbHelper(DB).dataExecuteSqlTran(cmdInfo);
            }
            else
            {
                // Debug path: staging first; a false result returns false without importing.
                if (new DbHelper(DB).dataExecuteSqlTran(cmdInfo))
                {
                    cmdInfo.Clear();
                    // Only the flag '1' import remains in the list for the second call.
                    InsertTable(IsDebug, cmdInfo, "pos_t_bwpayflow");
                    return new DbHelper(DB).dataExecuteSqlTran(cmdInfo);
                }
                else
                    return false;
            }
        }
        #endregion

        #region -1007上传订单新方法
        /// <summary>
        /// 上传订单(修改单据主表、客户、积分、扣充、奔券)
        /// </summary>
        /// <param name="OrderInfo"></param> 
        /// <param name="DB"></param>
        /// <returns></returns>
        public bool UpOrderInfo(OrderModel OrderInfo, String DB, bool IsDebug = false)
        {
            // All twelve helpers append to this one list; each adds its setup and load only when
            // its own list is non-null and non-empty, so an empty part of the order adds nothing.
            List<CommandInfo> cmdInfo = new List<CommandInfo>();
            // The two UpmoneySaleFlow calls resolve to different overloads by element type:
            // pos_t_saleflow stages into 'pos_t_saleflow' and pos_t_saleflow_org into
            // 'pos_t_saleflow_org'.
            UpmoneySaleFlow(OrderInfo.ListSaleFlow, cmdInfo, IsDebug);
            UpmoneySaleFlow(OrderInfo.ListSaleFlowOrg, cmdInfo, IsDebug);
            UpmoneyPayFlow(OrderInfo.ListPayFlow, cmdInfo, IsDebug);
            UpmoneyLQPay(OrderInfo.ListLQPayInfo, cmdInfo, IsDebug);
            UpmoneySaleConsume(OrderInfo.ListSaleConsume, cmdInfo, IsDebug);
            UpmoneyVPayInfo(OrderInfo.ListVPayInfo, cmdInfo, IsDebug);
            UpmoneyDocClave(OrderInfo.ListDocClave, cmdInfo, IsDebug);
            UpmoneySpecFlow(OrderInfo.ListSpecFlow, cmdInfo, IsDebug); 
            UpmoneySaleCust(OrderInfo.ListSaleCust, cmdInfo, IsDebug);
            UpmoneySaleMaster(OrderInfo.ListSaleMaster, cmdInfo, IsDebug);
            UpmoneyRetFlow(OrderInfo.ListRetFlow,cmdInfo,IsDebug);
            UpmoneyZgsaleMaster(OrderInfo.ListZgsaleMaster, cmdInfo, IsDebug);

            if (!IsDebug)
            {
                // Each import is gated by the same non-null, non-empty test as its helper, so an
                // import is queued only for a staging table the helpers set up, in the same order
                // as the helper calls.
                if (OrderInfo.ListSaleFlow != null && OrderInfo.ListSaleFlow.Count > 0)
                    InsertTable(IsDebug, cmdInfo, "pos_t_saleflow");
                if (OrderInfo.ListSaleFlowOrg != null && OrderInfo.ListSaleFlowOrg.Count > 0)
                    InsertTable(IsDebug, cmdInfo, "pos_t_saleflow_org");
                if (OrderInfo.ListPayFlow != null && OrderInfo.ListPayFlow.Count > 0)
                    InsertTable(IsDebug, cmdInfo, "pos_t_payflow");
                if (OrderInfo.ListLQPayInfo != null && OrderInfo.ListLQPayInfo.Count > 0)
                    InsertTable(IsDebug, cmdInfo, "pos_t_lqpay_detail");
                if (OrderInfo.ListSaleConsume != null && OrderInfo.ListSaleConsume.Count > 0)
                    InsertTable(IsDebug, cmdInfo, "pos_t_sale_consume");
                if (OrderInfo.ListVPayInfo != null && OrderInfo.ListVPayInfo.Count > 0)
                    InsertTable(IsDebug, cmdInfo, "pos_t_vpay_sheet");
                if (OrderInfo.ListDocClave != null && OrderInfo.ListDocClave.Count > 0)
                    InsertTable(IsDebug, cmdInfo, "pos_t_docclave");
                if (OrderInfo.ListSpecFlow != null && OrderInfo.ListSpecFlow.Count > 0)
                    InsertTable(IsDebug, cmdInfo, "pos_t_spec_flow");
                if (OrderInfo.ListSaleCust != null && OrderInfo.ListSaleCust.Count > 0)
                    InsertTable(IsDebug, cmdInfo, "pos_t_salecust_info");
                if (OrderInfo.ListSaleMaster != null && OrderInfo.ListSaleMaster.Count > 0)
                    InsertTable(IsDebug, cmdInfo, "pos_t_salemaster");
                if (OrderInfo.ListRetFlow != null && OrderInfo.ListRetFlow.Count > 0)
                    InsertTable(IsDebug, cmdInfo, "pos_t_retflow");
                if (OrderInfo.ListZgsaleMaster != null && OrderInfo.ListZgsaleMaster.Count > 0)
                    InsertTable(IsDebug, cmdInfo, "pos_zgsale_master");
                // One call runs every setup, load and flag '0' import together; its Boolean is the
                // method's result.
                return new DbHelper(DB).dataExecuteSqlTran(cmdInfo);
            }
            else
            {
                // Once staging succeeds, the import batch result is returned.
                if (new DbHelper(DB).dataExecuteSqlTran(cmdInfo))
                {
                    // The second call holds only the gated flag '1' imports, rebuilt in the same
                    // order as in the non-debug path.
                    cmdInfo.Clear();
                    if (OrderInfo.ListSaleFlow != null && OrderInfo.ListSaleFlow.Count > 0)
                        InsertTable(IsDebug, cmdInfo, "pos_t_saleflow");
                    if (OrderInfo.ListSaleFlowOrg != null && OrderInfo.ListSaleFlowOrg.Count > 0)
                        InsertTable(IsDebug, cmdInfo, "pos_t_saleflow_org");
                    if (OrderInfo.ListPayFlow != null && OrderInfo.ListPayFlow.Count > 0)
                        InsertTable(IsDebug, cmdInfo, "pos_t_payflow");
                    if (OrderInfo.ListLQPayInfo != null && OrderInfo.ListLQPayInfo.Count > 0)
                        InsertTable(IsDebug, cmdInfo, "pos_t_lqpay_detail");
                    if (OrderInfo.ListSaleConsume != null && OrderInfo.ListSaleConsume.Count > 0)
                        InsertTable(IsDebug, cmdInfo, "pos_t_sale_consume");
                    if (OrderInfo.ListVPayInfo != null && OrderInfo.ListVPayInfo.Count > 0)
                        InsertTable(IsDebug, cmdInfo, "pos_t_vpay_sheet");
                    if (OrderInfo.ListDocClave != null && OrderInfo.ListDocClave.Count > 0)
                        InsertTable(IsDebug, cmdInfo, "pos_t_docclave");
                    if (OrderInfo.ListSpecFlow != null && OrderInfo.ListSpecFlow.Count > 0)
                        InsertTable(IsDebug, cmdInfo, "pos_t_spec_flow"); 
                    if (OrderInfo.ListSaleCust != null && OrderInfo.ListSaleCust.Count > 0)
                        InsertTable(IsDebug, cmdInfo, "pos_t_salecust_info");
                    if (OrderInfo.ListSaleMaster != null && OrderInfo.ListSaleMaster.Count > 0)
                        InsertTable(IsDebug, cmdInfo, "pos_t_salemaster");
                    if (OrderInfo.ListRetFlow != null && OrderInfo.ListRetFlow.Count > 0)
                        InsertTable(IsDebug, cmdInfo, "pos_t_retflow");
                    if (OrderInfo.ListZgsaleMaster != null && OrderInfo.ListZgsaleMaster.Count > 0)
                        InsertTable(IsDebug, cmdInfo, "pos_zgsale_master");
                    return new DbHelper(DB).dataExecuteSqlTran(cmdInfo);
                }
                else
                    return false;
            }
        }

        #region 收银,退货(订单上传)
        /// <summary>
        /// 修改商品流水
        /// </summary>
        /// <param name="ListSaleFlow"></param>
        /// <param name="cmdInfo"></param>
        /// <param name="IsDebug"></param>
        private void UpmoneySaleFlow(List<pos_t_saleflow> ListSaleFlow, List<CommandInfo> cmdInfo, Boolean IsDebug)
        {
            StringBuilder strSql = new StringBuilder();

            String TableName = "pos_t_saleflow";

            // Setup and load sit inside this check, unlike UpLogInfo, so an empty list leaves no
            // trace in the batch.
            if (ListSaleFlow != null && ListSaleFlow.Count > 0)
            {
                // TableName leaves this call as '#pos_t_saleflow' or 'pos_t_saleflow_ls', and the
                // DataTable is named to match.
                CreateTable(IsDebug, cmdInfo, ref TableName);

                DataTable dt_ = JsonHelp.ToDataTable(ListSaleFlow);
                dt_.TableName = TableName;
                cmdInfo.Add(new CommandInfo(dt_));
            }
        }
        #endregion
        #region 换货(订单上传)
        /// <summary>
        /// 修改商品流水_原单
        /// </summary>
        /// <param name="ListSaleFlow"></param>
        /// <param name="cmdInfo"></param>
        /// <param name="IsDebug"></param>
        private void UpmoneySaleFlow(List<pos_t_saleflow_org> ListSaleFlow, List<CommandInfo> cmdInfo, Boolean IsDebug)
        {
            StringBuilder strSql = new StringBuilder();

            String TableName = "pos_t_saleflow_org";

            // Same pattern for the original-order rows: the staging name becomes
            // '#pos_t_saleflow_org' or 'pos_t_saleflow_org_ls'.
            if (ListSaleFlow != null && ListSaleFlow.Count > 0)
            {
                CreateTable(IsDebug, cmdInfo, ref TableName);

                DataTable dt_ = JsonHelp.ToDataTable(ListSaleFlow);
                dt_.TableName = TableName;
                cmdInfo.Add(new CommandInfo(dt_));
            }
        }

        /// <summary>
        /// 修改付款
        /// </summary>
        /// <param name="ListPayFlow"></param>
        /// <param name="cmdInfo"></param>
        /// <param name="IsDebug"></param>
        private void UpmoneyPayFlow(List<pos_t_payflow> ListPayFlow, List<CommandInfo> cmdInfo, Boolean IsDebug)
        {
            StringBuilder strSql = new StringBuilder();

            String TableName = "pos_t_payflow";

            // Payment rows are staged only when present; the import in UpOrderInfo uses the
            // matching test on ListPayFlow.
            if (ListPayFlow != null && ListPayFlow.Count > 0)
            {
                CreateTable(IsDebug, cmdInfo, ref TableName);

                DataTable dt_ = JsonHelp.ToDataTable(ListPayFlow);
                dt_.TableName = TableName;
                cmdInfo.Add(new CommandInfo(dt_));
            }
        }

        /// <summary>
        /// 乾台流水
        /// </summary>
        /// <param name="ListLQPayInfo"></param>
        /// <param name="cmdInfo"></param>
        /// <param name="IsDebug"></param>
        private void UpmoneyLQPay(List<pos_t_lqpay_detail> ListLQPayInfo, List<CommandInfo> cmdInfo, Boolean IsDebug)
        {
            StringBuilder strSql = new StringBuilder();

            String TableName = "pos_t_lqpay_detail";

            // Stages into '#pos_t_lqpay_detail' or 'pos_t_lqpay_detail_ls' when rows exist.
            if (ListLQPayInfo != null && ListLQPayInfo.Count > 0)
            {
                CreateTable(IsDebug, cmdInfo, ref TableName);

                DataTable dt_ = JsonHelp.ToDataTable(ListLQPayInfo);
                dt_.TableName = TableName;
                cmdInfo.Add(new CommandInfo(dt_));
            }
        }
        #endregion
        #region 收银，门店消费修改(订单上传)
        /// <summary>
        /// 修改消费券
        /// </summary>
        /// <param name="ListSaleConsume"></param>
        /// <param name="cmdInfo"></param>
        /// <param name="IsDebug"></param>
        private void UpmoneySaleConsume(List<pos_t_sale_consume> ListSaleConsume, List<CommandInfo> cmdInfo, Boolean IsDebug)
        {
            StringBuilder strSql = new StringBuilder();

            String TableName = "pos_t_sale_consume";

            // Stages into '#pos_t_sale_consume' or 'pos_t_sale_consume_ls' when rows exist.
            if (ListSaleConsume != null && ListSaleConsume.Count > 0)
            {
                CreateTable(IsDebug, cmdInfo, ref TableName);

                DataTable dt_ = JsonHelp.ToDataTable(ListSaleConsume);
                dt_.TableName = TableName;
                cmdInfo.Add(new CommandInfo(dt_));
            }
        }
        #endregion

        #region 扣卡充值(订单上传)  
        /// <summary>
        /// 修改扣充单据抬头表
        /// </summary>
        /// <param name="ListVPayInfo"></param>
        /// <param name="cmdInfo"></param>
        /// <param name="IsDebug"></param>
        private void UpmoneyVPayInfo(List<pos_t_vpay_sheet> ListVPayInfo, List<CommandInfo> cmdInfo, Boolean IsDebug)
        {
            StringBuilder strSql = new StringBuilder();

            String TableName = "pos_t_vpay_sheet";

            // Stages into '#pos_t_vpay_sheet' or 'pos_t_vpay_sheet_ls' when rows exist.
            if (ListVPayInfo != null && ListVPayInfo.Count > 0)
            {
                CreateTable(IsDebug, cmdInfo, ref TableName);

                DataTable dt_ = JsonHelp.ToDataTable(ListVPayInfo);
                dt_.TableName = TableName;
                cmdInfo.Add(new CommandInfo(dt_));
            }
        }
        #endregion

        #region   收银，扣卡充值，门店消费(订单上传)
        /// <summary>
        /// 收银，扣卡充值，门店消费(订单上传)修改文档夹
        /// </summary>
        /// <param name="ListDocClave"></param>
        /// <param name="cmdInfo"></param>
        /// <param name="IsDebug"></param>
        private void UpmoneyDocClave(List<pos_t_docclave> ListDocClave, List<CommandInfo> cmdInfo, Boolean IsDebug)
        {
            StringBuilder strSql = new StringBuilder();

            String TableName = "pos_t_docclave";

            // Stages into '#pos_t_docclave' or 'pos_t_docclave_ls' when rows exist.
            if (ListDocClave != null && ListDocClave.Count > 0)
            {
                CreateTable(IsDebug, cmdInfo, ref TableName);

                DataTable dt_ = JsonHelp.ToDataTable(ListDocClave);
                dt_.TableName = TableName;
                cmdInfo.Add(new CommandInfo(dt_));
            }
        }
        #endregion

        #region 卡片挂失(订单上传)
        /// <summary>
        /// 特殊交易
        /// </summary>
        /// <param name="ListSpecFlow"></param>
        /// <param name="cmdInfo"></param>
        /// <param name="IsDebug"></param>
        private void UpmoneySpecFlow(List<pos_t_spec_flow> ListSpecFlow, List<CommandInfo> cmdInfo, Boolean IsDebug)
        {
            StringBuilder strSql = new StringBuilder();

            String TableName = "pos_t_spec_flow";

            // Stages into '#pos_t_spec_flow' or 'pos_t_spec_flow_ls' when rows exist.
            if (ListSpecFlow != null && ListSpecFlow.Count > 0)
            {
                CreateTable(IsDebug, cmdInfo, ref TableName);

                DataTable dt_ = JsonHelp.ToDataTable(ListSpecFlow);
                dt_.TableName = TableName;
                cmdInfo.Add(new CommandInfo(dt_));
            }
        }
        #endregion
         
        #region 收银,扣卡充值 (订单上传)
        /// <summary>
        /// 顾客表
        /// </summary>
        /// <param name="ListSaleCust"></param>
        /// <param name="cmdInfo"></param>
        private void UpmoneySaleCust(List<pos_t_salecust_info> ListSaleCust, List<CommandInfo> cmdInfo, Boolean IsDebug)
        {
            StringBuilder strSql = new StringBuilder();

            String TableName = "pos_t_salecust_info";

            // Stages into '#pos_t_salecust_info' or 'pos_t_salecust_info_ls' when rows exist.
            if (ListSaleCust != null && ListSaleCust.Count > 0)
            {
                CreateTable(IsDebug, cmdInfo, ref TableName);

                DataTable dt_ = JsonHelp.ToDataTable(ListSaleCust);
                dt_.TableName = TableName;
                cmdInfo.Add(new CommandInfo(dt_));
            }
        }
        #endregion

        #region 收银(订单上传)
        /// <summary>
        /// 销售主表
        /// </summary>
        /// <param name="ListSaleMaster"></param>
        /// <param name="cmdInfo"></param>
        private void UpmoneySaleMaster(List<pos_t_salemaster> ListSaleMaster, List<CommandInfo> cmdInfo, Boolean IsDebug)
        {
            StringBuilder strSql = new StringBuilder();

            String TableName = "pos_t_salemaster";

            // Stages into '#pos_t_salemaster' or 'pos_t_salemaster_ls' when rows exist.
            if (ListSaleMaster != null && ListSaleMaster.Count > 0)
            {
                CreateTable(IsDebug, cmdInfo, ref TableName);

                DataTable dt_ = JsonHelp.ToDataTable(ListSaleMaster);
                dt_.TableName = TableName;
                cmdInfo.Add(new CommandInfo(dt_));
            }
        }

        #endregion

        #region 退货(订单上传)
        /// <summary>
        /// 退货流水
        /// </summary>
        /// <param name="ListRetFlow"></param>
        /// <param name="cmdInfo"></param>
        /// <param name="IsDebug"></param>
        private void UpmoneyRetFlow(List<pos_t_retflow> ListRetFlow, List<CommandInfo> cmdInfo, Boolean IsDebug)
        {
            StringBuilder strSql = new StringBuilder();

            String TableName = "pos_t_retflow";

            // Stages into '#pos_t_retflow' or 'pos_t_retflow_ls' when rows exist.
            if (ListRetFlow != null && ListRetFlow.Count > 0)
            {
                CreateTable(IsDebug, cmdInfo, ref TableName);

                DataTable dt_ = JsonHelp.ToDataTable(ListRetFlow);
                dt_.TableName = TableName;
                cmdInfo.Add(new CommandInfo(dt_));
            }
        }

        #endregion

        #region 订单上传
        /// <summary>
        /// 销售主表
        /// </summary>
        /// <param name="ListZgsaleMaster"></param>
        /// <param name="cmdInfo"></param>
        private void UpmoneyZgsaleMaster(List<pos_zgsale_master> ListZgsaleMaster, List<CommandInfo> cmdInfo, Boolean IsDebug)
        {
            StringBuilder strSql = new StringBuilder();

            String TableName = "pos_zgsale_master";

            // Stages into '#pos_zgsale_master' or 'pos_zgsale_master_ls' when rows exist; this is
            // the last helper UpOrderInfo calls, so its commands end the staging part of the
            // batch.
            if (ListZgsaleMaster != null && ListZgsaleMaster.Count > 0)
            {
                CreateTable(IsDebug, cmdInfo, ref TableName);

                DataTable dt_ = JsonHelp.ToDataTable(ListZgsaleMaster);
                dt_.TableName = TableName;
                cmdInfo.Add(new CommandInfo(dt_));
            }
        }
        #endregion
        #endregion
    }
}
