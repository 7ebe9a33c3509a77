/*
 * Runs the point-of-sale day-end settlement for a branch as one serialized job. A stored procedure
 * first settles the day, then each generated sheet still flagged do_flag '0' is approved one by
 * one, and each approval outcome is written to pos_t_daysum_log. The shared daySum lock stops
 * concurrent callers from running this at the same time. The result reports only whether the
 * settlement step and the loop finished without an exception.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MILELOR.SvrMgr.Model;
using MILELOR.SvrMgr.DBUtility;
using System.Threading;

namespace MILELOR.SvrMgr.Core.SQLServer
{
    public class DalDaySum
    {
        /// <summary>
        /// Lock object shared by every caller of Daysum; it is held from the start of the work
        /// until the finally block releases it.
        /// </summary>
        public static object daySum = new object ();
        #region 收银事后结算
        /// <summary>
        /// 事后结算处理
        /// </summary>
        public static BizResult Daysum(string branchNo,string operId)
        {
            BizResult mResult = new BizResult();
            string errmsg = string.Empty;
            DataTable dt = new DataTable();
            SqlParameter[] param = null;
            string sql = string.Empty;
            try
            {
                //同一时间只能执行一条
                System.Threading.Monitor.Enter(daySum);
                //先做事后结算处理
                param = new SqlParameter[] {
                    new SqlParameter("@like_branch", SqlDbType.VarChar,20),
                    new SqlParameter("@autocommit",SqlDbType.Int)
                };
                param[0].Value = branchNo;
                param[1].Value = 0;//0手动提交 1自动提交
                // Stops here when the settlement procedure fails and returns its error text; the
                // finally block still releases the lock on this early return.
                if (!DbHelperSQL.RunProcedureNoTrans("pr_pos_daysum", param, ref errmsg, 3600))
                {
                    mResult.bResult = false;
                    mResult.sMsg = errmsg;
                    return mResult;
                }
                //处理已经产生单据的状态
                dt = DbHelperSQL.Query("select distinct sheet_no from pos_t_daysum_item where do_flag = '0'");
                if (dt != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        param = new SqlParameter[] {
                         new SqlParameter("@trans_no", SqlDbType.VarChar,20),
                         new SqlParameter("@sheet_no", SqlDbType.VarChar,20)
                        };
                        param[0].Value = "pos_t_daysum";
                        param[1].Value = dr["sheet_no"];
                        // Each sheet is approved on its own, so a failed approval is logged with
                        // result "0" and the loop goes on; such failures do not make the overall
                        // result false.
                        if (!DbHelperSQL.RunProcedureNoTrans("pr_sheet_appr", param, ref errmsg, 3600))
                        {
                            WriterLog(operId, "0", errmsg,branchNo);
                        }
                        else
                        {
                            //判断单据是否无合同商品
                            sql = "select count(*) from jxc_sheetdata_nopact where sheet_no='{0}' and trans_no='pos_t_daysum'";
                            // After a successful approval the sheet is checked for rows in
                            // jxc_sheetdata_nopact. If any exist, the log memo names the sheet;
                            // otherwise the memo is empty.
                            if (DbHelperSQL.Exists(string.Format(sql, SqlText(dr["sheet_no"]))))
                                errmsg = string.Format("{0}无合同的商品", dr["sheet_no"]);
                            else
                                errmsg = "";
                            
                            WriterLog(operId, "1", errmsg,branchNo);
                        }
                        // Clears the message so text from this sheet is not carried into the next
                        // iteration's procedure call or log row.
                        errmsg = string.Empty;
                    }
                }
                mResult.bResult = true;
            }
            catch (Exception ex)
            {
                mResult.bResult = false;
                mResult.sMsg = ex.Message;
            }
            finally
            {
                System.Threading.Monitor.Exit(daySum);
            }
            return mResult;
        }

        /// <summary>
        /// Writes one log row whose time is the database server's getdate(); each value passes
        /// through SqlText before it is placed in the SQL text.
        /// </summary>
        private static void WriterLog(string operId, string result, string memo, string branchNo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("insert into  pos_t_daysum_log(oper_id, oper_date, oper_result, oper_memo, branch_no)"
                             + "values('{0}',getdate(),'{1}','{2}','{3}')", SqlText(operId), SqlText(result), SqlText(memo), SqlText(branchNo));
             DbHelperSQL.ExecuteSql(sb.ToString());
        }

        private static string SqlText(object value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal, e.g. a'b
            // becomes a''b; a null value becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion
    }
}
