/*
 * Decides whether a branch may perform an operation by looking for a restricting row in
 * sa_t_vip_grant. Access is allowed when the table is absent, when no matching row is found, or
 * when the matching row's description is empty. It is refused when that description is non-empty
 * or when an exception occurs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using MILELOR.V9VIP.DBUtility;
using MILELOR.V9VIP.DataUtility;

namespace MILELOR.V9VIP.DAL
{
    public class VipGrant
    {
        /// <summary>
        /// 判断是否有操作权限
        /// </summary>
        /// <param name="branchNo">机构编码</param>
        /// <param name="sGrantCode">操作编码</param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool AccessAuthority(string branchNo, string sGrantCode, ref string errMsg)
        {
            bool bAuth = false;
            string strSql = string.Empty;
            DataSet dsGrant = new DataSet();
            string strGrantDesc = string.Empty;

            try
            {
                if (DbHelperSQL.TabExists("sa_t_vip_grant"))
                {
                    //此时该机构有配置过权限，所以只需要判断当前权限是否有配置，且该权限是否适用当前需要操作的权限
                    strSql = string.Format("select  top 1 grant_desc from sa_t_vip_grant where branch_no='{0}' and  upper(grant_code)=upper('{1}') and grant_flag='0'", branchNo.Trim().Replace("'", "''"), sGrantCode.Trim().Replace("'", "''"));
                    // Matches the branch exactly and the grant code case-insensitively, after
                    // trimming both inputs and doubling their quotes, and counts only rows with
                    // grant_flag '0'. A null input throws at Trim, and the catch then refuses
                    // access.
                    dsGrant = DbHelperSQL.Query(strSql, ref errMsg);
                    if (dsGrant != null && dsGrant.Tables.Count > 0 && dsGrant.Tables[0].Rows.Count > 0)
                    {
                        strGrantDesc = Tl.ToString(dsGrant.Tables[0].Rows[0]["grant_desc"]);
                        // An empty description means no restriction. A non-empty one is the name
                        // of the denied operation and goes into errMsg with the branch number.
                        if (string.IsNullOrEmpty(strGrantDesc))
                            bAuth = true;
                        else
                        {
                            bAuth = false;
                            errMsg = string.Format("机构：{0}无【{1}】 操作权限", branchNo, strGrantDesc);
                        }
                    }
                    else
                        bAuth = true;
                }
                else
                    //防止表为空时，用户无法操作
                    bAuth = true;
            }
            catch (Exception ex)
            {
                bAuth = false;
                errMsg = ex.Message;
                Utils.Log(ex);
            }

            return bAuth;
        }
    }
}
