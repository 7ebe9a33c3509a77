/*
 * Keeps a POS terminal's local database (at Config.DBPath) in step with head-office data fetched
 * through BizCommand. InsertSaleBak archives processed sale and payment flows. OpeningClearance
 * wipes local data when the head-office clear flag differs from the local one. CheckList runs
 * three steps in order: CheckListOne loads the pending stocktake sheet into arrayList, and
 * CheckListTwo and CheckListFour then compare against it through GetKey_Value, so they depend on
 * CheckListOne having run on the same instance. WXSendMessage counts shop orders within a
 * configured number of days.
 */
namespace MILELOR.PosTransfer.BLL
{
    using MILELOR.PosTransfer.DAL.Anywhere;
    using MILELOR.PosTransfer.DataUtility;
    using MILELOR.PosTransfer.Model;
    using MILELOR.Utility;
    using System;
    using System.Collections.Generic;
	using MILELOR.DataSync.DBUtility;

    public class BizOneTransfer
    {
        private BizCommand bizCommand = new BizCommand();
        private TransferConfig Config = null;
        /// <summary>
        /// Rows from the last non-empty CheckListOne result. It stays null until then, and
        /// GetKey_Value reads it as empty.
        /// </summary>
        private List<Dictionary<string, string>> arrayList = null;

        public BizOneTransfer(TransferConfig config)
        {
            this.Config = config;
        }

        /// <summary>
        /// All seven statements run in one transaction, and any error is reported through ErrMsg.
        /// Existing backup rows for flows flagged deal_flag '1' are deleted first, so the copy that
        /// follows does not duplicate them. The originals are deleted only after they have been
        /// copied.
        /// </summary>
        public void InsertSaleBak(ref string ErrMsg)
        {
            List<string> SQLList = new List<string>();
            SQLList.Add(@"
						Delete pos_t_saleflow_bak From pos_t_saleflow_bak a ,pos_t_saleflow b Where a.flow_no = b.flow_no 
	                                And a.flow_id = b.flow_id And a.oper_date = b.oper_date And a.flow_no In (Select flow_no From pos_t_saledata_list Where deal_flag = '1') ");
            
			SQLList.Add(@"Delete pos_t_payflow_bak From pos_t_payflow_bak a ,pos_t_payflow b Where a.flow_no = b.flow_no 
                        	        And a.flow_id = b.flow_id And a.oper_date = b.oper_date And a.flow_no In (Select flow_no From pos_t_saledata_list Where deal_flag = '1') ");

            SQLList.Add(@"Insert Into pos_t_saleflow_bak Select a.* From pos_t_saleflow a ,pos_t_saledata_list b Where a.flow_no = b.flow_no And a.oper_date = b.oper_date And b.deal_flag = '1'");
            SQLList.Add(@"Insert Into pos_t_payflow_bak Select a.* From pos_t_payflow a ,pos_t_saledata_list b Where a.flow_no = b.flow_no And a.oper_date = b.oper_date And b.deal_flag = '1' ");

            SQLList.Add(@"Delete pos_t_saleflow From pos_t_saleflow a, pos_t_saledata_list b Where a.flow_no = b.flow_no And a.oper_date = b.oper_date And b.deal_flag = '1'");
            SQLList.Add(@"Delete pos_t_payflow From pos_t_payflow a, pos_t_saledata_list b Where a.flow_no = b.flow_no And a.oper_date = b.oper_date And b.deal_flag = '1'");

            // This must run last, because every statement above selects its flows by joining to
            // these list rows.
            SQLList.Add(@"Delete From pos_t_saledata_list Where deal_flag = '1'");

            AnywhereDbHelper.ExecuteSqlTran(Config.DBPath, SQLList, ref ErrMsg);
        }
        /// <summary>
        /// Unlike the other transactions, this overload gets no error message back.
        /// </summary>
        public void TruncateTable()
        {
            List<string> SQLList = new List<string>();
            SQLList.Add("exec pr_truncate_table");
            AnywhereDbHelper.ExecuteSqlTran(Config.DBPath, SQLList);
        }

        /// <summary>
        /// 开业清库
        /// </summary>
        public bool OpeningClearance(ref string ErrMsg)
        {
            // This method returns true whatever happens, so callers learn about a failure only
            // from ErrMsg.
            try
            {
                //获取后台开业清库标识
                string servervalue = bizCommand.GetSystem("00", "data_clear");
                // A missing head-office flag counts as "0". A missing local flag does too, so when
                // both are missing the data is not cleared.
                if (string.IsNullOrEmpty(servervalue))
                {
                    servervalue = "0";
                }
                else
                {
                    // The first dictionary that has ParmValue wins. If none has it, the flag is
                    // read as "0", the same as a missing head-office flag.
                    List<Dictionary<string, string>> BizResultList = JsonHelp.ToObject<List<Dictionary<string, string>>>(servervalue);
                    servervalue = "0";
                    foreach (Dictionary<string, string> item in BizResultList)
                    {
                        if (item.ContainsKey("ParmValue"))
                        {
                            servervalue = item["ParmValue"];
                            break;
                        }
                    }
                }
                //获取本地开业清库标识
                string localvalue = TransferCommand.Getpos_t_parmValue(Config.DBPath, "data_clear");
                if (string.IsNullOrEmpty(localvalue))
                {
                    localvalue = "0";
                }
                List<string> SQLList;
                //根据开业清库标识，执行开业清库
                if (servervalue != localvalue)
                {
                    SQLList = new List<string>();
                    //清除
                    SQLList.Add("exec pr_data_clear");
                    //将清库标识作为客户端服务器的识别标识
                    SQLList.Add("Delete From pos_t_parm Where parm_id = 'data_clear' ");
                    // SqlText doubles single quotes so the value cannot end the SQL literal early.
                    SQLList.Add(string.Format("Insert Into pos_t_parm(parm_id, parm_value) Values('data_clear', '{0}')", SqlText(servervalue)));
                    AnywhereDbHelper.ExecuteSqlTran(Config.DBPath, SQLList, ref ErrMsg);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                // The log gets the whole exception text, while ErrMsg gets only the message.
                Log.WriteLog(GetType(), "开业清库异常:" + ex );
            }
            return true;
        }

        /// <summary>
        /// 盘点检查
        /// </summary>
        public void CheckList()
        {
            // Any exception from the steps ends the whole check and is only written to the debug
            // log. A failure in CheckListOne therefore skips both later steps.
            try
            {
                CheckListOne();
                // The price-sync step runs only when a progress-bar callback has been registered.
                if (StaticDelegate._RefreshProgressBar != null)
                    CheckListTwo();
                CheckListThree();
            }
            catch (Exception ex)
            {
                Log.WriteDebug(GetType(), "检查盘点单出错：" + ex.Message);
            }
        }
        //检查盘点单
        public void CheckListOne()
        {
            CustomSqlModel o = new CustomSqlModel();
            // The MIN aggregates fold every unapproved sheet for this branch into one row. The
            // branch number comes from the local pos_t_parm table.
            o.parm = @"Select min(sheet_no) as pd_sheetno ,min(pd_type) as pd_type, min(item_clsno) as pd_clsno, min(item_brand) as pd_brand 
                                        , min(supcust_no) as pd_sup, min(storage_no) as pd_storage, min(pd_item) as pd_item
                                         From ic_t_check_init Where approve_flag = '0' And branch_no ='" + SqlText(TransferCommand.Getpos_t_parmValue(Config.DBPath, "branch_no")) + "'";
            o.ReturnResults = true;
            BizResult result = bizCommand.SqlImplement(o);
            if (result == null)
            {
                throw new Exception("检查盘点单第一步出错！");
            }
            else
            {
                if (result.bResult)
                {
                    // An empty result leaves arrayList as it was, so later steps compare against
                    // the previous sheet, or against empty strings if none was ever loaded.
                    if (!string.IsNullOrEmpty(result.data.ToStringEx()))
                    {
                        arrayList = JsonHelp.ToObject<List<Dictionary<string, string>>>(result.data.ToStringEx());
                    }
                }
                else
                {
                    throw new Exception("检查盘点单第一步出错！" + result.ErrMsg);
                }
            }
        }
        //盘点调价同步
        public void CheckListTwo()
        {
            string sql = "Select sys_var_value From sys_t_system Where sys_var_id = 'pos_pdpc' ";
            // Branch "00" reads the global system table. Any other branch reads its own row in
            // sys_t_system_branch.
            if (StaticDelegate.branch_no != "00") sql = String.Format("Select sys_var_value From sys_t_system_branch Where branch_no = '{0}' And  sys_var_id = 'pos_pdpc' ", SqlText(StaticDelegate.branch_no));
            string pos_pdpc = AnywhereDbHelper.GetSingle(Config.DBPath,sql).ToStringEx();
            // Example: the server sheet is "PD2" and the stored pos_pdpc is "PD1". They differ, so
            // pos_pdpc is blanked for this branch.
            if (GetKey_Value("pd_sheetno") != pos_pdpc)
            {
                sql = @"Update sys_t_system Set sys_var_value = '' Where  sys_var_id = 'pos_pdpc'";
                if (StaticDelegate.branch_no != "00")
                {
                    sql = String.Format(@"Update sys_t_system_branch Set sys_var_value = '' Where branch_no = '{0}' And  sys_var_id = 'pos_pdpc'", SqlText(StaticDelegate.branch_no));
                }
                AnywhereDbHelper.ExecuteSql(Config.DBPath, sql);
            }
        }
        //保存盘点参数
        public void CheckListThree()
        {
            string pd_sheetno = TransferCommand.Getpos_t_parmValue(Config.DBPath, "pd_sheetno");
            string pd_clsno = TransferCommand.Getpos_t_parmValue(Config.DBPath, "pd_clsno");
            string pd_brand = TransferCommand.Getpos_t_parmValue(Config.DBPath, "pd_brand");
            string pd_sup = TransferCommand.Getpos_t_parmValue(Config.DBPath, "pd_sup");
            string pd_item = TransferCommand.Getpos_t_parmValue(Config.DBPath, "pd_item");
            string pd_type = TransferCommand.Getpos_t_parmValue(Config.DBPath, "pd_type");
            string pd_storage = TransferCommand.Getpos_t_parmValue(Config.DBPath, "pd_storage");
            CheckListFour(pd_sheetno, pd_clsno, pd_brand, pd_sup, pd_item, pd_type, pd_storage);
        }
        //保存盘点参数
        public void CheckListFour(string pd_sheetno, string pd_clsno, string pd_brand, string pd_sup,
            string pd_item, string pd_type, string pd_storage)
        {
            List<string> SQLList = new List<string>();
            // Only parameters whose server value differs from the local value are queued. These
            // are UPDATEs, so a parameter with no existing row in pos_t_parm is not created.
            if (GetKey_Value("pd_sheetno") != pd_sheetno)
                SQLList.Add(string.Format("update  pos_t_parm set parm_value='{0}' where parm_id= '{1}'", SqlText(GetKey_Value("pd_sheetno")), "pd_sheetno"));
            if (GetKey_Value("pd_clsno") != pd_clsno)
                SQLList.Add(string.Format("update  pos_t_parm set parm_value='{0}' where parm_id= '{1}'", SqlText(GetKey_Value("pd_clsno")), "pd_clsno"));
            if (GetKey_Value("pd_brand") != pd_brand)
                SQLList.Add(string.Format("update  pos_t_parm set parm_value='{0}' where parm_id= '{1}'", SqlText(GetKey_Value("pd_brand")), "pd_brand"));
            if (GetKey_Value("pd_sup") != pd_sup)
                SQLList.Add(string.Format("update  pos_t_parm set parm_value='{0}' where parm_id= '{1}'", SqlText(GetKey_Value("pd_sup")), "pd_sup"));
            if (GetKey_Value("pd_item") != pd_item)
                SQLList.Add(string.Format("update  pos_t_parm set parm_value='{0}' where parm_id= '{1}'", SqlText(GetKey_Value("pd_item")), "pd_item"));
            if (GetKey_Value("pd_type") != pd_type)
                SQLList.Add(string.Format("update  pos_t_parm set parm_value='{0}' where parm_id= '{1}'", SqlText(GetKey_Value("pd_type")), "pd_type"));
            if (GetKey_Value("pd_storage") != pd_storage)
                SQLList.Add(string.Format("update  pos_t_parm set parm_value='{0}' where parm_id= '{1}'", SqlText(GetKey_Value("pd_storage")), "pd_storage"));
            if (SQLList.Count > 0)
            {
                string ErrMsg = string.Empty;
                AnywhereDbHelper.ExecuteSqlTran(Config.DBPath, SQLList, ref ErrMsg);
                // The exception propagates to CheckList, which logs it.
                if (!string.IsNullOrEmpty(ErrMsg))
                {
                    throw new Exception("更新本地参数失败！" + ErrMsg);
                }
            }
        }
        //得到指定的属性值
        private string GetKey_Value(string Key)
        {
            // Returns the value from the first row that has the key. It returns an empty string
            // when the list is null or no row has the key.
            if (arrayList == null)
            {
                return string.Empty;
            }
            else
            {
                foreach (Dictionary<string, string> dic in arrayList)
                {
                    if (dic.ContainsKey(Key))
                    {
                        return dic[Key];
                    }
                }
                return string.Empty;
            }
        }
        //转义SQL字符串中的单引号
        private static string SqlText(string value)
        {
            // Doubles each single quote, turning a'b into a''b, so the value stays inside a quoted
            // SQL literal. A null value is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }
        public int? WXSendMessage()
        {
                // The tip-day setting is looked up in order: the branch setting for branches other
                // than "00", then the head-office setting, then "0".
                string kondition = string.Empty;
                if (StaticDelegate.branch_no != "00")
                {
                    kondition = Getsys_t_system_branch("wxpos_wshop_tipday");
                }
                if (string.IsNullOrEmpty(kondition))
                {
                    string IsSuccess = bizCommand.GetSystem("00", "wxpos_wshop_tipday");
                    if (!string.IsNullOrEmpty(IsSuccess))
                    {
                        var result = JsonHelp.ToObject<List<Dictionary<string, string>>>(IsSuccess);
                        // Only the first entry's ParmValue is read.
                        kondition = result[0]["ParmValue"];
                    }
                    if (string.IsNullOrEmpty(kondition))
                    {
                        kondition = "0";
                    }

                }
                // Example: "3" moves the time back three days, and the format on the next line
                // sets it to midnight, so orders from the start of that day onward are counted.
                DateTime addtime = DateTime.Now.AddDays(-kondition.ToIntEx());
                CustomSqlModel o1 = new CustomSqlModel();
                o1.parm = "select count(*) as count from wshop_t_order where isnull(postip,'0') = '0'   and branch_no = '01' and add_time >= '" + addtime.ToString("yyyy-MM-dd 00:00:00") + "'";
                o1.ReturnResults = true;
                BizResult re = bizCommand.SqlImplement(o1);
                if (re.bResult)
                {
                    if (!string.IsNullOrEmpty(re.data.ToStringEx()))
                    {
                       var result = JsonHelp.ToObject<List<Dictionary<string, string>>>(re.data.ToStringEx());
                        return result[0]["count"].ToIntEx();
                    }   
                }
                // Returns null when the query fails or returns no data.
                return null;
        }
         /// <summary>
         /// Reads a per-branch system setting from the local database for the current
         /// StaticDelegate.branch_no.
         /// </summary>
         public  string Getsys_t_system_branch(string sys_var_id){
             string sql = String.Format("Select sys_var_value From sys_t_system_branch Where branch_no = '{0}' And  sys_var_id = '{1}' ", SqlText(StaticDelegate.branch_no), SqlText(sys_var_id));
             return AnywhereDbHelper.GetSingle(Config.DBPath, sql).ToStringEx();
        }
        
    }
}
