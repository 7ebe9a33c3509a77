/*
 * Reads settlement dates from system values and runs monthly settlement and deletion by calling a
 * stored procedure once per month, each time with a yyyyMM string. GetLastMonthDate prefers the
 * "month_settle" value and falls back to "sysusedate" when that value is blank.
 */
using System;

using System.Data;
using System.Data.SqlClient;
using MILELOR.SvrMgr.DataUtility;
using DataUtility;
using MILELOR.SvrMgr.DBUtility;
using MILELOR.SvrMgr.Model;
using MILELOR.SvrMgr.Core.SQLServer;

namespace MILELOR.SvrMgr.Core.SQL_Server
{
    /// <summary>
    /// 月度统计
    /// </summary>
    public class DalMonthSum
    {
        /// <summary>
        /// 获取上年统计的月份
        /// </summary>
        /// <returns></returns>
        public static string GetLastMonthDate()
        {
            string lastEndDate = string.Empty;//最后统计月份
            try
            {
                // Returns an empty string if both reads fail or come back blank; exceptions are
                // logged, not rethrown.
                lastEndDate = DalCommand.GetSysValue("month_settle");
                if (string.IsNullOrWhiteSpace(lastEndDate))
                    lastEndDate = GetLastDelDate();
            }
            catch (Exception ex)
            {
                Utils.Log("DalMonthSum", "GetLastMonthDate", ex);
            }

            return lastEndDate;
        }
        public static string GetLastDelDate()
        {
            string sRet = string.Empty;//最后统计月份

              try
            {
                sRet = DalCommand.GetSysValue("sysusedate");
            }
            catch (Exception ex)
            {
                Utils.Log("DalMonthSum", "GetLastMonthDate", ex);
                return sRet;
            }
              return sRet;
        }
        /// <summary>
        /// 验证解密码
        /// </summary>
        public static bool UserPwdSuccess(string pwd)
        {
            string sql=string.Empty;

            // The password is hashed with MD5 before the compare, so other_pass must hold the
            // hash; the result is true only when a row for emp_no '0000' matches.
            sql = string.Format(" SELECT  COUNT(*) FROM bi_t_employ_info WHERE emp_no='0000' AND other_pass='{0}'", DEncrypt.GetMD5(pwd));
            return Tl.ToInt(DbHelperSQL.GetSingle(sql)) > 0;
        }
        /// <summary>
        /// 批量月度统计
        /// </summary>
        /// <returns></returns>
        public static bool SumMonth(DateTime begin,int iMonth, ref string errMsg)
        {
            SqlParameter[] parameters=null;
            // Offsets start at 1, so the begin month itself is skipped: with iMonth = 3 it settles
            // begin+1, begin+2 and begin+3, and an iMonth of 0 or less runs nothing and returns
            // true.
            for (int i = 1; i <= iMonth; i++)
            {
                parameters= new SqlParameter[]
				{
					new SqlParameter("@settle_month", SqlDbType.VarChar,10)
				};
                parameters[0].Value = begin.AddMonths(i).ToString("yyyyMM");
                // Stops at the first failing month and returns false, leaving earlier months
                // already settled; errMsg is filled by the helper.
                if (!DbHelperSQL.RunProcedure("pr_month", parameters, ref errMsg))
                    return false;
            }

            return true;
        }
        /// <summary>
        /// 批量月度数据删除
        /// </summary>
        /// <returns></returns>
        public static bool DelMonth(DateTime begin, int iMonth, ref string errMsg)
        {
            SqlParameter[] parameters = null;
            // Unlike SumMonth, offsets run from 0 to iMonth-1, so with iMonth = 3 it deletes
            // begin, begin+1 and begin+2, and it stops at the first failure.
            for (int i = 0; i < iMonth; i++)
            {
                parameters = new SqlParameter[]
				{
					new SqlParameter("@del_month", SqlDbType.VarChar,10)
				};
                parameters[0].Value = begin.AddMonths(i).ToString("yyyyMM");

                if (!DbHelperSQL.RunProcedure("pr_month_del", parameters, ref errMsg))
                    return false;
            }

            return true;
        }
    }
}
