/*
 * Stages rows from the store's local database for upload and, once the caller reports success,
 * deletes or flags those same rows. Each kind of data follows one pattern: fix a boundary (a
 * maximum flow number, a time cutoff, or a list of numbers in pos_t_needupsheet or
 * pos_t_saledata_list), read the rows inside it into typed lists through
 * JsonHelp.DataTableChangeList, and later clear or mark rows by that same boundary. The state
 * these steps share lives in the database. DealArrangement and PayFlowArrangement both truncate
 * and refill pos_t_needupsheet, so each must be followed by its own read and update before the
 * other runs. Every query runs against Config.DBPath through AnywhereDbHelper, and three methods
 * send models to the remote service through BizPBService.WebRequest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MILELOR.PosTransfer.DataUtility;
using MILELOR.PosTransfer.Model.Transfer;
using MILELOR.PosTransfer.Model;
using MILELOR.Utility;
using System.Data;
using MILELOR.DataSync.DBUtility;
using System.Data.SqlClient;


namespace MILELOR.PosTransfer.BLL
{
    /// <summary>
    /// Holds no fields. Every method takes the database path from its TransferConfig argument, so
    /// one instance can serve all upload kinds in any order.
    /// </summary>
    public class BizUp
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlEscape(string value)
        {
            // Doubling each single quote keeps a value inside a quoted SQL literal, so O'Neil
            // becomes O''Neil. A null input comes back as null, and string concatenation then
            // places nothing between the surrounding quotes.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 操作员信息上传
        /// </summary>
        /// <param name="deal_ID"></param>
        /// <returns></returns>
        public BizResult UpInfo(string JsonInfo,string TableType)
        {
            UpModel Upmodel = new UpModel();
            // bizType carries the numeric value of EnumBizType.Insert as text. JsonInfo is passed
            // through unchanged, so the caller must serialize it beforehand.
            Upmodel.bizType = ((int)EnumBizType.Insert).ToStringEx();
            Upmodel.JsonInfo = JsonInfo;
            Upmodel.TableType = TableType;
            // The service result is returned as is, with no check here.
            return BizPBService.WebRequest(EnumAction._B_Up, Upmodel);
        }

        /// <summary>
        /// 获取门店最大处理编号
        /// </summary>
        /// <param name="DBPath"></param>
        /// <returns></returns>
        public string GetMaxLogFlowNo(TransferConfig Config)
        {
            // "0" is returned when the table is empty or the maximum is null, so callers see zero
            // as nothing to process.
            string maxNo = "0";
            //查询门店最大流水号
            string sTime = DateTime.Now.AddSeconds(-2).ToString("yyyy-MM-dd HH:mm:ss");
            string sSql = "Select Max(flow_no) From pos_t_operator_log Where oper_date <'" + sTime + "'";
            DataTable dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            if (dt != null && dt.Rows.Count > 0)
            {
                // MAX over no rows still yields one row holding null, so the row count alone
                // cannot detect "no data". The emptiness of the value's string form decides it.
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToStringEx()))
                {
                    maxNo = dt.Rows[0][0].ToStringEx();
                }

            }
            return maxNo;
        }

        /// <summary>
        /// 获取操作员工作流水数据
        /// </summary>
        /// <param name="DBPath"></param>
        /// <param name="FlowNo"></param>
        /// <returns></returns>
        public List<pos_t_operator_log> GetLogInfo(TransferConfig Config,string FlowNo)
        {
            List<pos_t_operator_log> ListLog = null;
            //查询操作员工作流
            string sSql = "select * from pos_t_operator_log where flow_no<=" + FlowNo;
            DataTable dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            if (dt != null && dt.Rows.Count > 0)
            {
                ListLog = JsonHelp.DataTableChangeList<pos_t_operator_log>(dt);
            }
            // Null, not an empty list, when nothing matches.
            return ListLog;
        }

        /// <summary>
        /// 删除操作员工作流
        /// </summary>
        /// <param name="DBPath"></param>
        /// <param name="FlowNo"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool DeleteLogInfo(TransferConfig Config, string FlowNo, ref string ErrMsg)
        {
            ErrMsg = string.Empty;
            // Uses the same flow_no <= FlowNo condition as GetLogInfo. Called with the same FlowNo
            // after a successful upload, it removes the rows that were read.
            string sSql = "delete from pos_t_operator_log Where flow_no<=" + FlowNo;
            return AnywhereDbHelper.ExecuteSql(Config.DBPath, sSql, ref ErrMsg);
        }


        /// <summary>
        ///获取门店本地标识
        /// </summary>
        /// <param name="Config"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetLocalMax(TransferConfig Config, ref string ErrMsg)
        {
            //门店流水初始值为0
            string maxNo = "0";
            //首先查询门店本地表里面有没有标识记录
           string sSql = "Select  Max(parm_value)  From pos_t_parm Where parm_id = 'MoneyIO_Flag'";
           DataTable dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            // The pos_t_parm row under 'MoneyIO_Flag' holds the highest pos_t_money_inout flow_id
            // already handled. It is the exclusive lower bound passed to GetMaxFlow and
            // GetMoneyInoutInfo, and UpdateLocalMax raises it.
            if (dt != null && dt.Rows.Count>0 && !string.IsNullOrEmpty(dt.Rows[0][0].ToStringEx()))
            {
                maxNo = dt.Rows[0][0].ToStringEx();
            }
            else
            {
                //没有标识记录则进行插入相应的初始记录,插入初始值都是0
                 sSql = "Insert Into pos_t_parm(parm_id, parm_value) Values('MoneyIO_Flag', '0')";
                // Inserting a '0' row gives UpdateLocalMax's UPDATE a row to change. "0" is
                // returned whether or not the insert succeeds; a failure shows only in ErrMsg.
                AnywhereDbHelper.ExecuteSql(Config.DBPath, sSql, ref ErrMsg);
            }
            return maxNo;
 
        }

        /// <summary>
        /// 更新本地标识
        /// </summary>
        /// <param name="Config"></param>
        /// <param name="MaxFlow"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool UpdateLocalMax(TransferConfig Config,string MaxFlow,ref string ErrMsg)
        {

            // An UPDATE changes only an existing row, so GetLocalMax must have created the marker
            // first. Pass the MaxFlow that bounded the uploaded rows.
            string sSql = "update pos_t_parm set parm_value='" + SqlEscape(MaxFlow) + "' where parm_id='MoneyIO_Flag'";
            return AnywhereDbHelper.ExecuteSql(Config.DBPath, sSql, ref ErrMsg);
        }

        /// <summary>
        /// 获取当前需要上传资金流水表数据的流水号范围
        /// </summary>
        /// <param name="Config"></param>
        /// <param name="LocalMax"></param>
        /// <returns></returns>
        public decimal GetMaxFlow(TransferConfig Config,string LocalMax)
        {
            // -1 means no rows lie above LocalMax. For example, with LocalMax "120" and flow_ids
            // 121 to 135 present, the result is 135; with none above 120, it is -1.
            decimal MaxFlow = -1;
            // LocalMax goes through ToDecimal before concatenation, so it lands in the SQL as a
            // number literal.
            string sSql = "Select  Max(flow_id)  from pos_t_money_inout Where flow_id >"+LocalMax.ToDecimal();
            DataTable dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            if (dt != null && dt.Rows.Count > 0 && !string.IsNullOrEmpty(dt.Rows[0][0].ToStringEx()))
            {
                MaxFlow = dt.Rows[0][0].ToDecimal();
            }
            return MaxFlow;
        }

        /// <summary>
        /// 获取门店资金流水数据
        /// </summary>
        /// <param name="Config"></param>
        /// <param name="LocalMax"></param>
        /// <param name="MaxFlow"></param>
        /// <returns></returns>
        public List<pos_t_money_inout> GetMoneyInoutInfo(TransferConfig Config,string LocalMax,decimal MaxFlow)
        {
            List<pos_t_money_inout> ListMoneyInout = null;
            // Reads the half-open range above LocalMax up to MaxFlow, so 120 and 135 yield rows
            // 121 through 135. Fixing MaxFlow first leaves rows added after GetMaxFlow for the
            // next run.
            string sSql = "select * from pos_t_money_inout where flow_id >" + LocalMax.ToDecimal() +"  and  flow_id <= " + MaxFlow;
            DataTable dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            if (dt != null && dt.Rows.Count>0)
            {
                ListMoneyInout = JsonHelp.DataTableChangeList<pos_t_money_inout>(dt);
            }
            return ListMoneyInout;
        }

        /// <summary>
        /// 需处理单据整理
        /// </summary>
        /// <param name="DbPath"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool DealArrangement(TransferConfig Config, ref string ErrMsg)
        {
            // The three statements are handed to ExecuteSqlTran together, in order: clear the
            // list, refill it, then reset flags.
            List<string> ListSql = new List<string>();
            //1清空需要上传单据表
            ListSql.Add(" truncate table pos_t_needupsheet ");
            //2 将需要上传单据号写入需要上传单据表中
            ListSql.Add(" Insert Into pos_t_needupsheet(sheet_no) Select distinct deal_no From pos_t_deal_flow ");

            // Every deal with any row in pos_t_deal_flow is reset to up_flag '0', so GetDealInfo
            // picks it up again even if it was marked uploaded before.
            ListSql.Add(" update pos_t_deal_now set up_flag = '0' where deal_no in (select sheet_no from pos_t_needupsheet)");

            AnywhereDbHelper.ExecuteSqlTran(Config.DBPath, ListSql, ref ErrMsg);
            // Success is judged only by ErrMsg afterwards, and ErrMsg is not cleared first. The
            // caller must pass it empty, or the method returns false.
            if (string.IsNullOrEmpty(ErrMsg))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取已经处理过的的零售数据
        /// </summary>
        /// <param name="DBPath"></param>
        /// <returns></returns>
        public DealModel GetDealInfo(TransferConfig Config)
        {
            // The model itself is never null. Its lists are left unset for tables that return no
            // rows.
            DealModel model = new DealModel();
            //（1）从零售当前表（pos_t_deal_now）中读取【up_flag='0'】的零售单数据
            string sSql = "select * from pos_t_deal_now where up_flag = '0'";
            DataTable dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            // Flow and upmoney rows are read only when at least one pos_t_deal_now row is at
            // up_flag '0'; otherwise all three lists stay unset.
            if (dt != null && dt.Rows.Count > 0)
            {
                model.ListDealNow=JsonHelp.DataTableChangeList<pos_t_deal_now>(dt);

                //（2）从零售流水表（pos_t_deal_flow）中读取【deal_no in （select sheet_no from pos_t_needupsheet）】的零售流水数据
                sSql = "select * from pos_t_deal_flow where deal_no in (select sheet_no from pos_t_needupsheet)";
                dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
                if (dt != null && dt.Rows.Count>0)
                {
                    model.ListDealFlow = JsonHelp.DataTableChangeList<pos_t_deal_flow>(dt);
                }

                //（3）校验数据
               sSql = @"select * from pos_t_deal_upmoney where deal_no in (select sheet_no from pos_t_needupsheet)";
               dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
               if (dt != null && dt.Rows.Count > 0)
               {
                   model.ListDealUpmoney = JsonHelp.DataTableChangeList<pos_t_deal_upmoney>(dt);
               }


            }

            return model;
        }

        /// <summary>
        /// 上传成功后，更新零售本地表，将零售流水表中数据删除,将零售当前表【pos_t_deal_now】里标志改为已上传【up_flag=1】
        /// </summary>
        /// <param name="DBPath"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool UpdateDealInfo(TransferConfig Config, ref string ErrMsg)
        {
            // Both statements go through ExecuteSqlTran together. The flag update is keyed on
            // up_flag alone, not on the staging table, so it covers every deal row currently at
            // '0'.
            List<string> ListSql = new List<string>();
            //（1）删除零售流水表中的数据
            ListSql.Add("delete from pos_t_deal_flow where deal_no in (select sheet_no from pos_t_needupsheet)");
            //（2）将零售当前表【pos_t_deal_now】里标志改为已上传【up_flag=1】
            ListSql.Add("update pos_t_deal_now set up_flag = '1' where up_flag = '0'");

            AnywhereDbHelper.ExecuteSqlTran(Config.DBPath, ListSql, ref ErrMsg);
            // Same rule as DealArrangement: a non-empty ErrMsg on entry yields false.
            if (string.IsNullOrEmpty(ErrMsg))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取零售单撤单数据
        /// </summary>
        /// <param name="DBPath"></param>
        /// <returns></returns>
        public List<string> GetFetchInfo(TransferConfig Config)
        {
            // Returns an empty list, never null, when pos_t_deletegj has no rows.
            List<string> ListFetchNo = new List<string>();
            string sSql = "select delete_gjno from pos_t_deletegj";
            DataTable dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ListFetchNo.Add(dt.Rows[i][0].ToStringEx());
                }
            }

            return ListFetchNo;
        }
        /// <summary>
        /// 删除零售撤单数据
        /// </summary>
        /// <param name="Config"></param>
        /// <param name="ListFetchNo"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool DeleteFetchInfo(TransferConfig Config,List<string> ListFetchNo,ref string ErrMsg)
        {
            string unionFetchNo = string.Empty;
            for(int i =0 ;i <ListFetchNo.Count ;i++)
            {
                // Each number is escaped, quoted and followed by a comma. ["A1","B2"] builds
                // 'A1','B2', with one trailing comma.
                unionFetchNo =unionFetchNo + "'" + SqlEscape(ListFetchNo[i]) + "'"+",";
            }
            // Drops the trailing comma. With an empty list the string has length 0, and Remove(-1,
            // 1) throws ArgumentOutOfRangeException, so callers must pass at least one number.
            unionFetchNo = unionFetchNo.Remove(unionFetchNo.Length - 1, 1);
            string sSql = "delete pos_t_deletegj where delete_gjno in(" + unionFetchNo + ") ";
            return AnywhereDbHelper.ExecuteSql(Config.DBPath, sSql, ref ErrMsg);
        }

        /// <summary>
        /// 需处理支付单号整理
        /// </summary>
        /// <param name="DbPath"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool PayFlowArrangement(TransferConfig Config, ref string ErrMsg)
        {
            List<string> ListSql = new List<string>();
            //1清空需要上传单据表
            ListSql.Add(" truncate table pos_t_needupsheet");
            //2 将需要上传单据号写入需要上传单据表中
            string sTime = DateTime.Now.AddSeconds(-5).ToString("yyyy-MM-dd HH:mm:ss");
            // The truncate means pos_t_needupsheet now holds only pay flow numbers, replacing any
            // deal numbers left by DealArrangement.
            ListSql.Add(" Insert Into pos_t_needupsheet(sheet_no) Select distinct a.flow_no From pos_t_bwpayflow a Where a.oper_date <= '" + sTime + "' Or oper_date Is Null ");

            AnywhereDbHelper.ExecuteSqlTran(Config.DBPath, ListSql, ref ErrMsg);
            if (string.IsNullOrEmpty(ErrMsg))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取支付单数据
        /// </summary>
        /// <param name="DBPath"></param>
        /// <returns></returns>
        public List<pos_t_bwpayflow> GetPayFlowInfo(TransferConfig Config)
        {
            // Returns an empty list, not null, when nothing is staged.
            List<pos_t_bwpayflow> ListPayFlow = new List<pos_t_bwpayflow>();
            string sSql = "select * from pos_t_bwpayflow a where exists(select 1 from pos_t_needupsheet b where a.flow_no = b.sheet_no)";
            DataTable dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            if (dt != null && dt.Rows.Count>0)
            {
                ListPayFlow=JsonHelp.DataTableChangeList<pos_t_bwpayflow>(dt);
            }
            return ListPayFlow;
        }

        /// <summary>
        /// 上传成功 更新支付单数据表 
        /// </summary>
        /// <param name="Config"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool UpdatePayInfo(TransferConfig Config, ref string ErrMsg)
        {
            // The copy into pos_t_bwpayflow_bak runs before the delete. Its Not Exists on flow_no,
            // order_no and sell_way skips rows already backed up, so a repeated call does not
            // duplicate backups.
            List<string> ListSql = new List<string>();
            //备份BAK
            ListSql.Add(@"Insert Into pos_t_bwpayflow_bak Select * From pos_t_bwpayflow a Where flow_no In (Select sheet_no From pos_t_needupsheet) 
	                            And Not Exists (Select 1 From pos_t_bwpayflow_bak Where flow_no = a.flow_no And order_no = a.order_no And sell_way = a.sell_way)");
            
            //删除
            ListSql.Add("Delete pos_t_bwpayflow From pos_t_bwpayflow a Where flow_no In (Select sheet_no From pos_t_needupsheet)");

            // ErrMsg must be empty on entry, as in the other update methods.
            AnywhereDbHelper.ExecuteSqlTran(Config.DBPath, ListSql, ref ErrMsg);
            if (string.IsNullOrEmpty(ErrMsg))
            {
                return true;
            }
            return false;
        }   



        /// <summary>
        /// 流水信息整理
        /// </summary>
        /// <param name="Config"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool OrderArrangement(TransferConfig Config,ref string ErrMsg)
        {
            // Sales stamped in the last five seconds are left for a later run.
            string sTime = DateTime.Now.AddSeconds(-5).ToString("yyyy-MM-dd HH:mm:ss");
            //先查询出5000条的时间是否在5天之内，如果不在的话查询返回，如果在的话将条数缩短到在5天内
            string sSql = "Select Min(oper_date) ,count(*)  From pos_t_saleflow a Where a.oper_date <= '" + sTime + "'  And Not Exists(Select 1 From pos_t_saledata_list Where flow_no = a.flow_no And oper_date = a.oper_date And deal_flag = '1')";
            // Returns the earliest oper_date and the count of sales up to the cutoff that are not
            // already marked deal_flag '1' in pos_t_saledata_list. Rows staged at '0' but not yet
            // uploaded still count.
            DataTable dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            // A zero count goes to the else branch without touching the database.
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][1].ToIntEx() > 0)
            {
                //再将最小的时间加5天看看是否小于比当前的时间，如果小于当前的时间，将这个时间w作为条件查询数据
                string sLimitTime = Convert.ToDateTime(dt.Rows[0][0]).AddDays(5).ToString("yyyy-MM-dd 23:59:59");
                // Narrows the cutoff only when at least 5000 rows are pending and the window is
                // long. For example, if the oldest pending sale is ten days old, the cutoff
                // becomes the end of that day plus five days, so only those six days are staged
                // this run. With fewer rows, or a recent oldest row, the five-second cutoff stays.
                if (dt.Rows[0][1].ToIntEx() >= 5000 && Convert.ToDateTime(sLimitTime) < Convert.ToDateTime(sTime))
                {
                    sTime = sLimitTime;
                }

                // Only sales that have a matching pos_t_payflow row are staged, at deal_flag '0'.
                // The Not Exists check prevents a flow_no and oper_date pair from being staged
                // twice.
                sSql = "Insert Into pos_t_saledata_list(flow_no,oper_date,deal_flag)  Select distinct a.flow_no,a.oper_date,'0' From pos_t_saleflow a Where a.oper_date <= '" + sTime + "' And Exists (Select 1 From pos_t_payflow Where flow_no = a.flow_no And oper_date = a.oper_date) And Not Exists(Select 1 From pos_t_saledata_list Where flow_no = a.flow_no And oper_date = a.oper_date)";

                 AnywhereDbHelper.ExecuteSql(Config.DBPath, sSql, ref ErrMsg);
                if (string.IsNullOrEmpty(ErrMsg))
                {
                    return true;
                }
                return false;
            }
            else
            {
                // No pending data sets ErrMsg but still returns true. Callers tell "nothing to
                // upload" apart from success by this text.
                ErrMsg = "无数据上传";
                return true;
            }
            


        }

        /// <summary>
        /// 获取门店流水
        /// </summary>
        /// <param name="DBPath"></param>
        /// <returns></returns>
        public OrderModel GetOrderInfo(TransferConfig Config)
        {
            // Every table below is filtered by staged pos_t_saledata_list rows at deal_flag '0'.
            // The first four match on flow_no and oper_date. Most later ones match on flow_no
            // only, so rows with that flow_no at any oper_date are included.
            OrderModel model = new OrderModel();
            //（1）销售主表（销售流水表POS_T_SALEFLOW）
            string sSql = @"select * from pos_t_saleflow a where exists(select 1 from pos_t_saledata_list b where a.flow_no = b.flow_no and a.oper_date = b.oper_date and b.deal_flag = '0')";
            DataTable dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            if (dt != null && dt.Rows.Count>0)
            {
                model.ListSaleFlow = JsonHelp.DataTableChangeList<pos_t_saleflow>(dt);
            }
            //（2）支付主表（支付流水表POS_T_PAYFLOW）
            sSql = @"select * from pos_t_payflow a where exists(select 1 from pos_t_saledata_list b where a.flow_no = b.flow_no and a.oper_date = b.oper_date and b.deal_flag = '0')";
            dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            if (dt != null && dt.Rows.Count > 0)
            {
                model.ListPayFlow = JsonHelp.DataTableChangeList<pos_t_payflow>(dt);
            }
            //（3）礼券支付明细（礼券支付明细表POS_T_LQPAY_DETAIL）
            sSql = @"select * from pos_t_lqpay_detail a where exists(select 1 from pos_t_saledata_list b where a.flow_no = b.flow_no and a.oper_date = b.oper_date and b.deal_flag = '0')";
            dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            if (dt != null && dt.Rows.Count > 0)
            {
                model.ListLQPayInfo = JsonHelp.DataTableChangeList<pos_t_lqpay_detail>(dt);
            }
 
            //（5）原流水表（销售流水头表POS_T_SALEFLOW_ORG）
            sSql = @"select * from pos_t_saleflow_org a where exists(select 1 from pos_t_saledata_list b where a.flow_no = b.flow_no and a.oper_date = b.oper_date and b.deal_flag = '0')";
            dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            if (dt != null && dt.Rows.Count > 0)
            {
                model.ListSaleFlowOrg = JsonHelp.DataTableChangeList<pos_t_saleflow_org>(dt);
            }
            //（6）抵售表POS_T_SALE_CONSUME
            sSql = @"select * from pos_t_sale_consume a where exists(select 1 from pos_t_saledata_list b where a.flow_no = b.flow_no and b.deal_flag = '0')";
            dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            if (dt != null && dt.Rows.Count > 0)
            {
                model.ListSaleConsume = JsonHelp.DataTableChangeList<pos_t_sale_consume>(dt);
            }
            //（7）流水扩展表（D_VPAY_SHEET）
            sSql = @"select * from pos_t_vpay_sheet a where exists(select 1 from pos_t_saledata_list b where a.flow_no = b.flow_no and b.deal_flag = '0')";
            dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            if (dt != null && dt.Rows.Count > 0)
            {
                model.ListVPayInfo = JsonHelp.DataTableChangeList<pos_t_vpay_sheet>(dt);
            }
            //（8）发药明细表（POS_T_DOCCLAVE）
            //OEM_FLAG写成Clave,才做回传
            if (StaticDelegate.Is_OEMFlag == "Clave")
            {
                sSql = "select * from pos_t_docclave a where exists(select 1 from pos_t_saledata_list b where \ta.flow_no = b.flow_no and b.deal_flag = '0')";
                dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    model.ListDocClave = JsonHelp.DataTableChangeList<pos_t_docclave>(dt);
                }
            }
             
            //（9）促销表（事件单表POS_T_SPEC_FLOW）
            sSql = @"Select count(1) From sysobjects Where Name = 'pos_t_spec_flow'";
            dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            // The sysobjects count must be exactly 1. If the table is absent, the list stays unset
            // and no query touches the table.
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0].ToIntEx() == 1)
            {
                sSql = "select * from pos_t_spec_flow a where exists(select 1 from pos_t_saledata_list b where \ta.flow_no = b.flow_no and b.deal_flag = '0')";
                dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    model.ListSpecFlow = JsonHelp.DataTableChangeList<pos_t_spec_flow>(dt);
                }
            }
            
            //（OEM用户信息）
            sSql = @"select * from pos_t_salecust_info a where exists(select 1 from pos_t_saledata_list b where a.flow_no = b.flow_no and b.deal_flag = '0')";
            dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            if (dt != null && dt.Rows.Count > 0)
            {
                model.ListSaleCust = JsonHelp.DataTableChangeList<pos_t_salecust_info>(dt);
            }
            //（OEM用户销售主表）
            sSql = @"select * from pos_t_salemaster a where exists(select 1 from pos_t_saledata_list b where a.flow_no = b.flow_no and b.deal_flag = '0')";
            dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            if (dt != null && dt.Rows.Count > 0)
            {
                model.ListSaleMaster = JsonHelp.DataTableChangeList<pos_t_salemaster>(dt);
            }
            //（11）退货表（退货流水表POS_T_RETFLOW）
            sSql = @"select * from pos_t_retflow a where exists(select 1 from pos_t_saledata_list b where a.ret_flowno = b.flow_no and b.deal_flag = '0')";
            // Returns are linked to a staged sale through ret_flowno rather than flow_no.
            dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            if (dt != null && dt.Rows.Count > 0)
            {
                model.ListRetFlow= JsonHelp.DataTableChangeList<pos_t_retflow>(dt);
            }

            //（12）赠百减十销售主表
            sSql = @"Select count(1) From sysobjects Where Name = 'pos_zgsale_master'";
            dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            // Same existence check as pos_t_spec_flow, for pos_zgsale_master.
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0].ToIntEx() == 1)
            {
                // This table links to staged sales through sheet_no.
                sSql = @"select * from  pos_zgsale_master  a where exists(select 1 from pos_t_saledata_list b where a.sheet_no = b.flow_no and b.deal_flag = '0')";
                dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    model.ListZgsaleMaster = JsonHelp.DataTableChangeList<pos_zgsale_master>(dt);
                }
            }

            //（14）查询需上传数量
             sSql = @"Select count(*) From pos_t_saledata_list Where deal_flag = '0'";
             dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
             if (dt != null && dt.Rows.Count > 0)
             {
                 // OrderCount is the number of staged rows at '0', which is also what
                 // UpdateOrderInfo will flip.
                 model.OrderCount = dt.Rows[0][0].ToIntEx();
             }

            return model;
        }

        /// <summary>
        /// 流水上传成功后更新流程流水表
        /// </summary>
        /// <param name="config"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool UpdateOrderInfo(TransferConfig Config, ref string ErrMsg)
        {
            // Flips every row at deal_flag '0' to '1', whatever was read. ErrMsg must be empty on
            // entry, or the method returns false.
            AnywhereDbHelper.ExecuteSql(Config.DBPath, "Update pos_t_saledata_list Set deal_flag = '1' Where deal_flag = '0'", ref ErrMsg);
            if (string.IsNullOrEmpty(ErrMsg))
            {
                return true;
            }
            return false;
        }    
        /// <summary>
        /// 获取会员卡信息
        /// </summary>
        /// <param name="Config"></param>
        /// <param name="can_integral_date"></param>
        /// <returns></returns>
        public List<pos_t_vip_localflow> GetVIpFlow(TransferConfig Config, string datetime)
        {
            List<pos_t_vip_localflow> ListVipFlow = new List<pos_t_vip_localflow>();
            // isnull replaces nulls with '', 'A', 0, '0' and '00'. Rows with a blank vip_no are
            // skipped, and results are ordered by oper_date.
            string sSql = @"Select isnull(flow_no, '') as flow_no, isnull(sell_way, 'A') as sell_way, oper_date, isnull(vip_no, '') as vip_no, isnull(sheet_amt, 0) as sheet_amt,
                                    isnull(vip_integral, 0) as vip_integral, isnull(oper_id, '0') as oper_id, isnull(branch_no, '00') as branch_no 
                                    From pos_t_vip_localflow Where  IsNull(vip_no, '') <> '' and oper_date <= '"+SqlEscape(datetime)+"' Order By oper_date";

            DataTable dt = AnywhereDbHelper.QueryTable(Config.DBPath, sSql);
            if (dt != null && dt.Rows.Count > 0)
            {
                ListVipFlow = JsonHelp.DataTableChangeList<pos_t_vip_localflow>(dt);
            }
            return ListVipFlow;
        }

        public bool DeleteVipInfo(TransferConfig Config, string datetime,ref string ErrMsg)
        {
            // Uses the same datetime bound as GetVIpFlow but does not skip blank vip_no, so rows
            // that were never read are also removed.
            string sSql = @"delete pos_t_vip_localflow where oper_date <= '"+SqlEscape(datetime)+"'";
            return AnywhereDbHelper.ExecuteSql(Config.DBPath, sSql, ref ErrMsg);
        }

        /// <summary>
        ///会员卡数据上传 
        /// </summary>
        /// <param name="ListVipFlow"></param>
        /// <returns></returns>
        public BizResult UpVipInfo(List<pos_t_vip_localflow> ListVipFlow)
        {
            VipInfoModel model = new VipInfoModel();
            // bizType carries the numeric value of EnumBizType.VipSaleSheet as text.
            model.bizType = ((int)EnumBizType.VipSaleSheet).ToStringEx();
            model.ListVipFlow = ListVipFlow;
           return BizPBService.WebRequest(EnumAction._A_VipInfo, model);
        }

        /// <summary>
        /// 上传图片
        /// </summary>
        /// <param name="Config"></param>
        /// <returns></returns>
        public BizResult GetImage(sys_t_image Image)
        {
            // Sets bizType on the caller's own object before sending it, so the change stays
            // visible to the caller.
            Image.bizType = ((int)EnumBizType.Select).ToStringEx();
            return BizPBService.WebRequest(EnumAction._A_Image, Image);
        }
    }
}
