/*
 * Static helpers that read branch settings, identity and version from the server database through
 * DbHelperSQL's default connection; only TestConnetion takes a connection string. Each helper
 * catches its own exceptions and logs them, so callers get false, an empty string or unchanged ref
 * values instead of an error.
 */
using System;
using MILELOR.PosTransfer.Model;
using MILELOR.PosTransfer.DataUtility;

namespace MILELOR.PosTransfer.DAL.MSSQL
{
    public class TransferCommand
    {
        /// <summary>
        /// Gets POS_RAND_STRING, trying the branch's own parameter first and the system-wide value
        /// second. It returns true even if both are missing.
        /// </summary>
        public static bool GetSvrRand(string sBranch, ref string sRund, ref string errMsg)
        {
            string sSql = string.Empty;
            bool bResult = false;
            System.Data.DataTable tb =new System.Data.DataTable();
            try
            {
                sSql = string.Format(@"select var_value from sa_t_branch_parameter where branch_no = '{0}' and var_no = ( select var_no from sys_t_system where var_id = 'POS_RAND_STRING') ", SqlText(sBranch));
                tb = MILELOR.DataSync.DBUtility.DbHelperSQL.Query(sSql);
                if (tb != null && tb.Rows.Count > 0)
                {
                    sRund = Tl.ToString(tb.Rows[0]["var_value"]);
                }
                // If sRund already held a non-blank value from the caller and the branch query
                // found nothing, that value is returned as it is.
                if (!string.IsNullOrWhiteSpace(sRund)) return true;
                sSql = string.Format(@"select var_value from sys_t_system where var_id ='POS_RAND_STRING'");
                tb = MILELOR.DataSync.DBUtility.DbHelperSQL.Query(sSql);
                if (tb != null && tb.Rows.Count > 0)
                {
                    sRund = Tl.ToString(tb.Rows[0]["var_value"]);
                }
                bResult = true;
            }
            catch (Exception ex)
            {
                bResult = false;
                errMsg = ex.Message;
                DataUtil.Log("TransCommand", "GetLocalSystemVar", ex.Message);
            }
            return bResult;
        }

        /// <summary>
        /// 测试连接
        /// </summary>
        /// <param name="strCon"></param>
        /// <returns></returns>
        public static bool TestConnetion(string strCon)
        {
            string strSql = "select branch_no  from sys_t_customer_i";
            // Reports success when the helper returns a non-blank string for the query on the
            // given connection.
            return !string.IsNullOrWhiteSpace(MILELOR.DataSync.DBUtility.DbHelperSQL.TestConnetion(strSql, strCon));
        }


        /// <summary>
        /// 获取分公司信息
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="branchName"></param>
        /// <param name="databaseVer"></param>
        public static void GetBranchInfo( ref string branchNo, ref string branchName,ref string databaseVer,ref string errMsg)
        {
            // Fills branchNo and branchName from the first row of sys_t_customer_i and databaseVer
            // from finally_uptime. Any value that is not found keeps whatever the caller passed
            // in.
            string strSql = string.Empty;
            System.Data.DataSet dts=new System.Data.DataSet();
            try
            {

                strSql = "select name,branch_no from  sys_t_customer_i";
                dts = MILELOR.DataSync.DBUtility.DbHelperSQL.Query(strSql, ref errMsg);
                if (dts != null && dts.Tables.Count > 0 && dts.Tables[0].Rows.Count > 0)
                {
                    branchNo = Tl.ToString(dts.Tables[0].Rows[0]["branch_no"]);
                    branchName = Tl.ToString(dts.Tables[0].Rows[0]["name"]);
                }

                strSql = string.Empty;
                // V1 and V2 schemas name the variable columns differently. Any other version runs
                // no query, and databaseVer is not touched.
                switch (DataUtil.GetSysVer())
                {
                    case SYSVER.V1:
                        strSql = @"select var_value from sys_t_system where var_id='finally_uptime'";
                        break;
                    case SYSVER.V2:
                        strSql = @"select sys_var_value from sys_t_system where sys_var_id='finally_uptime'";
                        break;
                }
                if (!string.IsNullOrEmpty(strSql))
                    databaseVer = Tl.ToString(MILELOR.DataSync.DBUtility.DbHelperSQL.GetSingle(strSql));
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                DataUtil.Log("DalCommand", "TestConnetion", ex.ToString());
            }
        }

        /// <summary>
        /// 获取数据库版本 v1 var_value v2 sys_var_value
        /// </summary>
        /// <returns></returns>
        public static string GetDataBaseVer()
        {
            // Reads finally_uptime with the column names of the current schema version. It returns
            // an empty string for an unknown version or on error.
            string strSql = string.Empty;
            string dbVer = string.Empty;
            try
            {
                strSql = string.Empty;
                switch(DataUtil.GetSysVer())
                {
                    case SYSVER.V1:
                        strSql = @"select var_value from sys_t_system where var_id='finally_uptime'";
                        break;
                    case SYSVER.V2:
                        strSql = @"select sys_var_value from sys_t_system where sys_var_id='finally_uptime'";
                        break;
                }   
                if (!string.IsNullOrEmpty(strSql))
                    dbVer = Tl.ToString(MILELOR.DataSync.DBUtility.DbHelperSQL.GetSingle(strSql));
            }
            catch (Exception ex)
            {
                DataUtil.Log("DalCommand", "GetDataBaseVer", ex.ToString());
            }
            return dbVer;
        }

        /// <summary>
        /// 获取连接
        /// </summary>
        /// <returns></returns>
        public static string GetSysId()
        {
            string identity = string.Empty;
            try
            {
                // Returns the server session id (@@spid) of the connection the helper uses, or an
                // empty string on error.
                identity = Tl.ToString(MILELOR.DataSync.DBUtility.DbHelperSQL.GetSingle("select @@spid ", 20));
            }
            catch (Exception ex)
            {
                DataUtil.Log("DalCommand", "GetSysId", ex.ToString());
            }
            return identity;
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal and passes null through
        /// unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
