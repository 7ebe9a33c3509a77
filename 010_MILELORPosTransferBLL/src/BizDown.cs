/*
 * Handles the download side of data sync between the local store database and the server. Each
 * remote call sends a DownModel to BizPBService.WebRequest with the _B_Down action, and the
 * bizType field tells the server which request it is. Local work runs SQL against the database at
 * Config.DBPath through AnywhereDbHelper. GetTransTable compares local cm_t_change_tracking rows
 * with the per-table versions and counts the caller passes in from the server, and keeps only the
 * tables that need downloading. GFDownData resets tracking rows so tables download again, or
 * restores sales flows from backup tables through AppointDataDown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MILELOR.Utility;
using MILELOR.Pos.Transfer.SvrProxy;
using MILELOR.PosTransfer.Model;
using MILELOR.PosTransfer.Model.Transfer;
using MILELOR.PosTransfer.DataUtility;
using System.Data;
using MILELOR.PosTransfer.DAL.Anywhere;
using MILELOR.DataSync.DBUtility;

namespace MILELOR.PosTransfer.BLL
{
  /// <summary>
  /// Holds no state of its own; the branch number, OEM flag and progress-bar delegate read from
  /// StaticDelegate decide which tables are skipped.
  /// </summary>
  public  class BizDown
    {
        #region 下载接口
        /// <summary>
        /// 从服务器获取有更新的数据的最大的sign
        /// </summary>
        /// <returns></returns>
        public BizResult GetCloudMaxUpdateSign()
        {           
            DownModel downP = new DownModel();
            // Only bizType is set, so the request carries no table name or column list.
            downP.bizType = EnumBizType.Select.ToStringEx();
            return BizPBService.WebRequest(EnumAction._B_Down, downP);                
        }

        /// <summary>
        /// 获取未同步的行和实际的行差距大的表，或者，断网导致数据不同步的表，重新获取
        /// </summary>
        /// <returns></returns>
        public List<cm_t_change_tracking> GetTransTable(TransferConfig Config,List<DownModel> downModel)
        {
           
           // The stored value must parse as a date; Convert.ToDateTime throws if it does not.
           string insertvalue = TransferCommand.Getpos_t_parmValue(Config.DBPath, "InsertParmValue");
            bool IsUpdate = false;
            if(!string.IsNullOrEmpty(insertvalue))
            {
                TimeSpan ts = DateTime.Now.Subtract(Convert.ToDateTime(insertvalue));
                // Days is truncated, so 47 hours apart gives 1 and no refresh, while 49 hours
                // gives 2. A stored date two or more days in the future also counts.
                if (ts.Days >= 2 || ts.Days <= -2)
                {
                    IsUpdate = true;
                }

            }
            else
            {
                // With no stored date, the version-gap rule below is always allowed to fire.
                IsUpdate = true;
            }

            
            List<cm_t_change_tracking> resultModel = new List<cm_t_change_tracking>();
            string down_vip = TransferCommand.Getpos_t_parmValue(Config.DBPath, "down_vip");
            // Tables with transtype '1' are left out unless the down_vip parameter is "1";
            // bi_t_datadelete is always excluded.
            string strSql = "select table_id from pos_t_trans where table_id not in ('bi_t_datadelete') and transtype <> '1' order by indexid";
            if (down_vip == "1")
            {
                strSql = "select table_id from pos_t_trans where table_id not in ('bi_t_datadelete') order by indexid";
            }
            // The left join keeps tables that have no tracking row yet, so they are still compared
            // with the server.
            strSql = @"select a.table_id as table_name,row_count,last_version,col_list,update_sql,del_sql from
                        ( " + strSql + @")as a left join  cm_t_change_tracking as b on a.table_id=b.table_name ";
            DataTable table = AnywhereDbHelper.QueryTable(Config.DBPath, strSql);
            if (table != null && table.Rows.Count > 0)
            {
                resultModel = JsonHelp.DataTableChangeList<cm_t_change_tracking>(table);
                List<cm_t_change_tracking> copyModel = Utils.CopyList(resultModel);
                // Removals go to resultModel, not to the list being walked, because List<T> throws
                // if it is changed during its own foreach.
                foreach (var item in copyModel)
                {
                    var serverModel = downModel.Find(x => x.name == item.table_name);
                    // For example, with server version 5000 and local version 2500 the gap of 2500
                    // is at least 2000, so the table is flagged when IsUpdate is true. With local
                    // version 4000 the gap is 1000, and the branches below decide the outcome.
                    if (serverModel != null && (item.last_version <= 0 || (serverModel.last_version - item.last_version) >= 2000) && IsUpdate == true)
                    {
                        // A row_count of -1 is the same marker GFDownData writes when it forces a
                        // table to download again.
                        resultModel.Find(x=>x.table_name==item.table_name).row_count = -1;
                    }
                    else if (serverModel != null && serverModel.row_count == item.row_count)
                    {
                        // Equal row counts with no large version gap mean the table is already in
                        // step, so it is dropped.
                        resultModel.RemoveAll(x => x.table_name == item.table_name);
                    }
                    else if (serverModel == null)
                    {
                        // A table the server did not report is never downloaded.
                        resultModel.RemoveAll(x => x.table_name == item.table_name);
                    }

                    #region 特殊表的处理（直营，MIS不用下载商品档案，不会跑这段，未对接MIS的IT店，以直营方式来同步，跳过商品档案的下载）
                    // These three tables are removed for branch "00" even if an earlier branch
                    // flagged them.
                    if (StaticDelegate.branch_no == "00")
                    {
                        switch (item.table_name)
                        {
                            case "bi_t_item_price":
                                resultModel.RemoveAll(x => x.table_name == item.table_name);
                                break;
                            case "bi_t_item_space":
                                resultModel.RemoveAll(x => x.table_name == item.table_name);
                                break;
                            case "sys_t_system_branch":
                                resultModel.RemoveAll(x => x.table_name == item.table_name);
                                break;
                        }
                    }
                    #endregion

                    if (StaticDelegate.Is_OEMFlag == "Clave" && item.table_name == "pos_t_docclave_setup")
                    {
                        resultModel.RemoveAll(x => x.table_name == item.table_name);
                    }
                    // A changed image table is kept only when no progress-bar callback is set; in
                    // that case the walked item is appended again.
                    if (item.table_name == "sys_t_image" && serverModel != null && serverModel.row_count != item.row_count)
                    {
                        resultModel.RemoveAll(x => x.table_name == item.table_name);
                        if (StaticDelegate._RefreshProgressBar == null)
                            resultModel.Add(item);
                    }
                }

                // Whenever a progress-bar callback is set, pos_t_vip_info is never returned.
                if(resultModel.Count>0&& StaticDelegate._RefreshProgressBar!=null)
                {
                    if (resultModel.Find(x => x.table_name == "pos_t_vip_info") != null) 
                    {
                        resultModel.RemoveAll(x => x.table_name == "pos_t_vip_info");
                    }
                }
            }
            return resultModel;
        }

        /// <summary>
        /// 获取表的列
        /// </summary>
        /// <param name="table_name"></param>
        /// <param name="col_list"></param>
        /// <returns></returns>
        public BizResult GetColListAllSql(TransferConfig Config,string table_name,string col_list)
        {
            // A caller-supplied column list skips the catalog lookup and is sent as given.
            if (string.IsNullOrEmpty(col_list))
            {
                col_list = string.Empty;
                // Reads the table's columns from the database's system catalog in column_id order,
                // so the list matches the table's column order.
                string strSql = "select b.column_name,b.pkey from systable a,syscolumn b where a.table_id = b.table_id and a.table_name = '" + EscapeSql(table_name) + "' order by b.column_id";
                DataTable talCol = AnywhereDbHelper.QueryTable(Config.DBPath, strSql);
                if (talCol != null && talCol.Rows.Count > 0)
                {
                    for (int i = 0; i < talCol.Rows.Count; i++)
                    {
                        // Each skip below applies only to one named table and one named column.
                        if (table_name == "pos_t_operator_log" && talCol.Rows[i]["column_name"].ToStringEx() == "flow_no") //收银员操作权限，不上传flow_no
                        {
                            continue;
                        }
                        if (table_name == "pos_t_print_designer" && talCol.Rows[i]["column_name"].ToStringEx() == "print_designer")//小票模板，不下载print_designer
                        {
                            continue;
                        }
                        if (table_name == "pos_t_retflow" && talCol.Rows[i]["column_name"].ToStringEx() == "flow_id")//废弃此表，不上传
                        {
                            continue;
                        }
                        col_list += talCol.Rows[i]["column_name"].ToStringEx() + ",";
                    }
                    // Removes the trailing comma, so columns a, b and c become "a,b,c".
                    col_list = col_list.Substring(0, col_list.Length - 1);
                }
                else
                {
                    // A table with no catalog columns stops the download with an exception instead
                    // of sending an empty list.
                    throw new Exception("获取" + table_name + "列名失败！");
                }               
            }           
            DownModel downP = new DownModel();
            downP.table_name = table_name;
            downP.col_list = col_list;
            downP.bizType = EnumBizType.GetColListAllSql.ToStringEx();           
            // The server receives the table name and its column list for the full-table SQL
            // request.
            return BizPBService.WebRequest(EnumAction._B_Down, downP);         
        }

        /// <summary>
        /// 开始下载数据
        /// </summary>
        /// <param name="downModel"></param>
        /// <returns></returns>
        public BizResult GetChangeData(DownModel downModel)
        {        
            // Overwrites bizType on the caller's model, so the same model object can be reused for
            // different requests.
            downModel.bizType = EnumBizType.GetChangeData.ToStringEx();
            return BizPBService.WebRequest(EnumAction._B_Down, downModel);        
        }


        /// <summary>
        /// 获取有更新表的表名
        /// </summary>
        /// <returns></returns>
        public BizResult GetTableName(DownModel downModel)
        {
            downModel.bizType = EnumBizType.GetTableName.ToStringEx();
            return BizPBService.WebRequest(EnumAction._B_Down, downModel);   
        }

        #endregion

        #region 下载之前执行的操作
        /// <summary>
        ///  操作实体类型
        /// </summary>
        /// <param name="TableName"></param>
        /// <returns></returns>
        public Dictionary<string, int> TableColumsType(TransferConfig Config,string TableName)
        {
            Dictionary<string, int> dicResult = new Dictionary<string, int>();
            // Joins column, object and table catalogs to get each column's domain id for the named
            // table.
            string strSql = "select domain_id,column_name from syscolumn a, sysobject b,systable c where a.object_id = b.object_id and a.table_id=c.table_id and c.table_name= '" + EscapeSql(TableName) + "'";
            DataTable talCol = AnywhereDbHelper.QueryTable(Config.DBPath, strSql); ;
            foreach (DataRow dr in talCol.Rows)
            {
                // Only columns with domain ids 3, 2 or 13 go into the map; the caller gets a
                // name-to-id lookup for those types only.
                if (dr["domain_id"].ToIntEx() == 3 || dr["domain_id"].ToIntEx() == 2 || dr["domain_id"].ToIntEx() == 13)//3;decimal; 2:char;13:timestamp
                {
                    dicResult.Add(dr["column_name"].ToStringEx(), dr["domain_id"].ToIntEx());
                }
            }
            return dicResult;
        }

        /// <summary>
        /// 更新cm_t_change_tracking表
        /// </summary>
        /// <param name="param"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool Updatecm_t_change_tracking(TransferConfig Config,cm_t_change_tracking param, ref string ErrMsg)
        {
            ErrMsg = string.Empty;
            // Checks whether a tracking row exists, so the same call works as either an update or
            // an insert.
            string strSql = "select * from cm_t_change_tracking where table_name='" + EscapeSql(param.table_name) + "'";
            DataTable talCol = AnywhereDbHelper.QueryTable(Config.DBPath, strSql); ;
            if (talCol != null && talCol.Rows.Count > 0)
            {
                // update_sql and del_sql must be non-null, because Replace is called on them
                // directly; quotes are doubled in the same way EscapeSql does it.
                strSql = string.Format("update cm_t_change_tracking set last_version={0},row_count={1},update_sql='{2}',col_list='{3}',del_sql='{4}' where table_name='{5}'",
                    param.last_version, param.row_count, param.update_sql.Replace("'", "''"), EscapeSql(param.col_list), param.del_sql.Replace("'", "''"), EscapeSql(param.table_name));
            }
            else
            {
                strSql = string.Format("insert into cm_t_change_tracking(last_version,row_count,update_sql,col_list,del_sql,table_name) values ({0},{1},'{2}','{3}','{4}','{5}')",
                    param.last_version, param.row_count, param.update_sql.Replace("'", "''"), EscapeSql(param.col_list), param.del_sql.Replace("'", "''"), EscapeSql(param.table_name));
            }
            // Returns the execution result, and ErrMsg carries the database error text on failure.
            return AnywhereDbHelper.ExecuteSql(Config.DBPath,strSql, ref ErrMsg);
        }

        /// <summary>
        /// Runs whatever query the caller passes in and looks only at the first column of the first
        /// row.
        /// </summary>
        public bool IsTrigger(TransferConfig Config, string sql)
        {
            DataTable dt = AnywhereDbHelper.QueryTable(Config.DBPath, sql);
            // Returns true only when that value converts to a positive integer; an empty result or
            // a zero gives false.
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0].ToIntEx() > 0)
            {
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// 特殊数据下载
        /// </summary>
        /// <param name="Tag"></param>
        public void GFDownData(TransferConfig Config, string Tag)
        {            
                string strSql = string.Empty;
                switch (Tag)
                {
                    case "商品档案":
                        // Setting last_version and row_count to -1 and clearing update_sql makes
                        // GetTransTable treat these tables as needing a full download.
                        strSql = @"update cm_t_change_tracking set last_version = -1,update_sql = '',row_count = -1 where table_name in ('bi_t_item_info','bi_t_item_space','bi_t_item_barcode','bi_t_item_pack_detail','bi_t_item_smbarcode')";
                        break;
                    case "商品图片":
                        strSql = @"update cm_t_change_tracking set last_version = -1,update_sql = '',row_count = -1 where table_name = 'sys_t_image'";
                        break;
                    case "分店价格":
                        strSql = @"update cm_t_change_tracking set last_version = -1,update_sql = '',row_count = -1 where table_name in ('bi_t_item_price')";
                        break;
                    case "特价信息":
                        // Matches any table whose name contains "spec" or starts with "cx".
                        strSql = @"update cm_t_change_tracking set last_version = -1,update_sql = '',row_count = -1 where table_name like '%spec%' or table_name like 'cx%'";
                        break;
                    case "系统参数":
                        strSql = @"update cm_t_change_tracking set last_version = -1,update_sql = '',row_count = -1 where table_name in ('sys_t_system','sys_t_system_branch')";
                        break;
                    case "积分规则":
                        strSql = @"update cm_t_change_tracking set last_version = -1,update_sql = '',row_count = -1 where table_name in ('pos_t_integral_regular','pos_t_integral_double')";
                        break;
                    case "会员资料":
                        strSql = @"update cm_t_change_tracking set last_version = -1,update_sql = '',row_count = -1 where table_name like 'pos_t_vip%'";
                        break;
                    case "全部数据":
                        // Resets every tracked table listed in pos_t_trans with transtype '0' or
                        // '1'.
                        strSql = @"update cm_t_change_tracking set last_version = -1,update_sql = '',row_count = -1 from cm_t_change_tracking a,pos_t_trans b where a.table_name = b.table_id and b.transtype in ('0','1')";
                        break;
                    case "重传今日销售":
                        // Covers today from midnight up to the current second; this case leaves
                        // strSql empty, so no tracking update runs.
                        AppointDataDown(Config,DateTime.Now.ToString("yyyy-MM-dd 00:00:00"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        break;
                    case "重传昨日销售":
                        // Covers all of yesterday, from 00:00:00 to 23:59:59.
                        AppointDataDown(Config,DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 00:00:00"), DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59"));
                        break;
                }
                // An unknown Tag, or one of the sales cases, reaches here with an empty string and
                // does nothing more.
                if (!string.IsNullOrEmpty(strSql))
                {
                    string ErrMsg=string.Empty;
                    if (!AnywhereDbHelper.ExecuteSql(Config.DBPath, strSql, ref ErrMsg))
                    {
                        // Failure is raised as an exception rather than returned, unlike
                        // Updatecm_t_change_tracking.
                        throw new Exception(ErrMsg);
                    }
                }
        }

        /// <summary>
        /// 指定时间内数据下载
        /// </summary>
        /// <param name="StartTime">start_date = StartTime</param>
        /// <param name="StopTime">start_date = StopTime</param>
        public void AppointDataDown(TransferConfig Config, string StartTime, string StopTime)
        {
            string ErrMsg = string.Empty;
            StartTime = EscapeSql(StartTime);
            StopTime = EscapeSql(StopTime);
            List<string> sqlLists = new List<string>();
            // Copies backup sale rows in the inclusive time range into the live table, skipping
            // rows already present with the same flow_no, flow_id and oper_date. This lets a
            // repeated call add no duplicates.
            sqlLists.Add(string.Format(@"Insert Into pos_t_saleflow Select * From pos_t_saleflow_bak a Where oper_date >= '{0}' And oper_date <= '{1}' 
	                                                And Not Exists(Select 1 From pos_t_saleflow Where flow_no = a.flow_no And flow_id = a.flow_id And oper_date = a.oper_date)", StartTime, StopTime));
            // Restores payment rows from their backup in the same way.
            sqlLists.Add(string.Format(@"Insert Into pos_t_payflow Select * From pos_t_payflow_bak a Where oper_date >= '{0}' And oper_date <= '{1}'  
	                                                    And Not Exists(Select 1 From pos_t_payflow Where flow_no = a.flow_no And flow_id = a.flow_id And oper_date = a.oper_date)", StartTime, StopTime));
            // Sets deal_flag from '1' back to '0' on sales data rows matching flows in the range,
            // so they read as not processed.
            sqlLists.Add(string.Format(@"Update pos_t_saledata_list Set deal_flag = '0' From pos_t_saledata_list a,pos_v_saleflow b Where  a.flow_no = b.flow_no 
	                                                    And a.oper_date = b.oper_date And b.oper_date >= '{0}' And b.oper_date <= '{1}' And a.deal_flag = '1'", StartTime, StopTime));

            // All three statements run in one transaction, and failure is detected by a non-empty
            // ErrMsg rather than by a return value.
            AnywhereDbHelper.ExecuteSqlTran(Config.DBPath, sqlLists, ref ErrMsg);
            if (!string.IsNullOrEmpty(ErrMsg))
            {
                throw new Exception(ErrMsg);
            }            
        }

        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example it's becomes it''s; null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
