/*
 * Reads store identity and system variables from the connected POS database through DbHelperSQL.
 * System settings come from sys_t_system rows selected by sys_var_id. The store number and name
 * come from sys_t_customer_i. Apart from TestConnetion, each method catches its own exceptions and
 * logs them through Utils.Log. Failure is reported through a false result, errMsg or an empty
 * string rather than an exception.
 */
using System;
using System.Data;
using System.Linq;
using MILELOR.POSService.DataUtility;
using MILELOR.POSService.DBUtility;
using MILELOR.POSService.Model;

namespace MILELOR.POSService.Dal
{
    public class TransferCommand
    {

        #region 传输系统相关

        /// <summary>
        /// Copies the hq_clearround system variable into sRund. It returns true whenever the query
        /// completes, even if no row matches; in that case sRund keeps its incoming value.
        /// </summary>
        public static bool GetSvrRand(string sBranch, ref string sRund, ref string errMsg)
        {
            string strSql = string.Empty;
            bool bReturn = false;

            DataTable dt = new DataTable();

            try
            {
                strSql = string.Format("select sys_var_value from sys_t_system where sys_var_id ='hq_clearround'");
                dt = DbHelperSQL.Query(strSql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    sRund = Tl.ToString(dt.Rows[0]["sys_var_value"]);
                }
                bReturn = true;
            }
            catch (Exception e)
            {
                bReturn = false;
                errMsg = e.Message;
                Utils.Log("TransCommand", "GetLocalSystemVar", e.Message);
            }

            return bReturn;
        }
        #endregion

        #region 同步系统公用
        /// <summary>
        /// 测试数据库连接
        /// </summary>
        /// <param name="strCon">连接字符串</param>
        public static bool TestConnetion(string strCon)
        {
            // Passes the supplied connection string to DbHelperSQL for the check. Exceptions are
            // not caught at this level.
            return DbHelperSQL.TestConnetion(strCon);
        }

        /// <summary>
        /// 获取数据库连接内店铺的门店号及名称
        /// </summary>
        /// <param name="branchNo">店铺号</param>
        /// <param name="branchName">店铺名称</param>
        public static void GetBranchInfo(ref string branchNo, ref string branchName, ref string databaseVer, ref string errMsg)
        {

            string strSql = string.Empty;
            DataSet ds = new DataSet();
            try
            {

                strSql = @"select name,branch_no from  sys_t_customer_i";
                ds = DbHelperSQL.Query(strSql, ref errMsg);
                // Only the first row is used. With no rows, branchNo and branchName keep their
                // incoming values, and the method still goes on to read databaseVer.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    branchNo = Tl.ToString(ds.Tables[0].Rows[0]["branch_no"]);
                    branchName = Tl.ToString(ds.Tables[0].Rows[0]["name"]);
                }
                strSql = string.Empty;
                strSql = @"select sys_var_value from sys_t_system where sys_var_id='finally_uptime'";
                if (!string.IsNullOrEmpty(strSql))
                    databaseVer = Tl.ToString(DbHelperSQL.GetSingle(strSql));

            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Utils.Log("DalCommand", "TestConnetion", ex.ToString());
            }

        }

        #endregion

        /// <summary>
        /// 获取数据库版本
        /// </summary>
        public static string GetDataBaseVer()
        {

            string strSql = string.Empty;
            string result = string.Empty;
            try
            {

                strSql = string.Empty;
                strSql = @"select sys_var_value from sys_t_system where sys_var_id='finally_uptime'";
                if (!string.IsNullOrEmpty(strSql))
                    result = Tl.ToString(DbHelperSQL.GetSingle(strSql));

            }
            catch (Exception ex)
            {
                // The exception is only logged, so callers receive an empty string and cannot tell
                // a failure from an empty value.
                Utils.Log("DalCommand", "GetDataBaseVer", ex.ToString());
            }
            return result;

        }

        #region  WXDS相关
        /// <summary>
        /// 获取连接SPID
        /// </summary>
        public static string GetSysId()
        {
            string sysId = string.Empty;

            try
            {
                // @@spid gives the SQL Server session ID of the connection running this query. On
                // an exception, the empty string is returned after logging.
                sysId = Tl.ToString(DBUtility.DbHelperSQL.GetSingle("select @@spid ", 20));
            }
            catch (Exception e)
            {
                Utils.Log("DalCommand", "GetSysId", e.ToString());
            }

            return sysId;
        }
        #endregion

    }
}
