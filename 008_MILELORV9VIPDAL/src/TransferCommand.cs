/*
 * Two sync helpers read store identity and the clear round from the card back-office database.
 * TransferUp forwards uploaded SQL text to VIPCommand.ExecuteSqls and packs the outcome into a
 * BizResult.
 */
using System;
using System.Data;
using MILELOR.V9VIP.DataUtility;
using MILELOR.V9VIP.DBUtility;

namespace MILELOR.V9VIP.DAL
{
    /// <summary>
    /// 同步(云同步)公用：门店信息与清库轮次，与 POS 服务的 TransferCommand 同义，取金卡后台数据库
    /// </summary>
    public class TransferCommand
    {
        /// <summary>
        /// Reads the hq_clearround value from sys_t_system into sRund; an exception is logged and
        /// returned as false with its message.
        /// </summary>
        public static bool GetSvrRand(string sBranch, ref string sRund, ref string errMsg)
        {
            try
            {
                sRund = Tl.ToString(DbHelperSQL.GetSingle("select sys_var_value from sys_t_system where sys_var_id ='hq_clearround'"));
                return true;
            }
            catch (Exception e)
            {
                errMsg = e.Message;
                Log.Error("GetSvrRand:" + e.Message);
                return false;
            }
        }

        /// <summary>
        /// 获取数据库的门店号、名称及数据库版本(finally_uptime)
        /// </summary>
        public static void GetBranchInfo(ref string branchNo, ref string branchName, ref string databaseVer, ref string errMsg)
        {
            try
            {
                DataSet ds = DbHelperSQL.Query("select name,branch_no from  sys_t_customer_i", ref errMsg);
                // Only the first row of sys_t_customer_i is used; with no rows, branchNo and
                // branchName keep the values the caller passed in.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    branchNo = Tl.ToString(ds.Tables[0].Rows[0]["branch_no"]);
                    branchName = Tl.ToString(ds.Tables[0].Rows[0]["name"]);
                }
                // The version is read whenever the query returned a DataSet, even an empty one.
                if (ds != null)
                    databaseVer = Tl.ToString(DbHelperSQL.GetSingle("select sys_var_value from sys_t_system where sys_var_id='finally_uptime'"));
            }
            catch (Exception ex)
            {
                // With no return value, the caller learns of a failure only through errMsg.
                errMsg = ex.Message;
                Log.Error("GetBranchInfo:" + ex.Message);
            }
        }
    }

    /// <summary>
    /// 数据上传：执行前台从 vip_t_upsql 送来的SQL
    /// </summary>
    public class TransferUp
    {
        /// <summary>
        /// bResult and errMsg mirror the return value and message of ExecuteSqls.
        /// </summary>
        public Model.BizResult ExecutSql(string sqlstr)
        {
            Model.BizResult result = new Model.BizResult();
            string errMsg = string.Empty;
            result.bResult = VIPCommand.ExecuteSqls(sqlstr, ref errMsg);
            result.errMsg = errMsg;
            return result;
        }
    }
}
