/*
 * Runs one of two SQL Server stored procedures on a sheet, picked by appType, and returns the
 * outcome as a BizResult. After a successful run it counts rows for the same sheet and transaction
 * in jxc_sheetdata_nopact. If the helper reports a match, it adds a warning text but keeps bResult
 * true. A failed procedure or any exception sets bResult false and puts the message in sMsg.
 */
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.DBUtility;
using MILELOR.SvrMgr.Model;
using System;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;

namespace MILELOR.SvrMgr.Core.SQLServer
{
    public class DalApprove
    {
        public static BizResult ApprovingSheet(string appType, string transNo, string sheetNo, string autoCommit, string localBranch, string remoteAppr, string tipError)
        {
            BizResult res = new BizResult();
            string sStoreProName = string.Empty;
            try
            {

                string strSQL = string.Empty;
                string strMsg = string.Empty;
                // Only "1" and "0" are accepted. Any other value throws, and the catch below turns
                // that into bResult false with the exception message as sMsg.
                switch (appType)
                {
                    case "1":
                        sStoreProName = "pr_sheet_appr";
                        break;
                    case "0":
                        sStoreProName = "pr_sheet_ch";
                        break;
                    default:
                        throw new InvalidOperationException("无效参数");
                }

                SqlParameter[] parameters = {
					new SqlParameter("@trans_no", SqlDbType.VarChar,20),
					new SqlParameter("@sheet_no", SqlDbType.VarChar,20),
					new SqlParameter("@autocommit", SqlDbType.Int,4),
					new SqlParameter("@local_branch", SqlDbType.VarChar,15),
					new SqlParameter("@remote_appr", SqlDbType.VarChar,1),
					new SqlParameter("@tiperr", SqlDbType.VarChar,1)};
                parameters[0].Value = transNo;
                parameters[1].Value = sheetNo;
                parameters[2].Value = 0;//事物在C#语言开始和提交：建议设置为0
                parameters[3].Value = localBranch;
                parameters[4].Value = remoteAppr;
                parameters[5].Value = tipError;
                // strMsg is passed by ref so the helper can hand back a message; the else branch
                // copies it into sMsg.
                if (DbHelperSQL.RunProcedureNoTrans(sStoreProName, parameters, ref strMsg, 3600))
                {
                    //审核后检查有没有未对应合同的货品
                    strSQL = "select count(*) from jxc_sheetdata_nopact where sheet_no='{0}' and trans_no='{1}'";
                    // Both values pass through SqlEscape because they are placed inside quoted
                    // literals of the format string rather than bound as parameters.
                    if ( DbHelperSQL.Exists(string.Format(strSQL, SqlEscape(sheetNo), SqlEscape(transNo))))
                    {
                        res.sMsg = "审核后没有合同的商品！";
                    }
                    res.bResult = true;
                    
                }
                else
                {
                    res.bResult = false;
                    res.sMsg = strMsg;
                }

            }
            catch (Exception ex)
            {
                res.bResult = false;
                res.sMsg = ex.Message;
                Utils.Log("DalApprove", "ApprovingSheet", ex);
            }
            return res;
        }

        /// <summary>
        /// Doubles every single quote, so O'Neil becomes O''Neil and stays one SQL string literal.
        /// Null is returned as null, which string.Format then writes as an empty string.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
