/*
 * Card-server operations for coupons, third-party terminals and sync, mostly routed through
 * VIPProcedureCommand. Each method passes its own MethodBase and its non-out arguments in
 * declaration order, and the helper derives the pr_vippos_ procedure name and the @parameter names
 * from that signature. Methods with an sKey argument have it checked by VIPCommand.Check before
 * anything runs; the terminal methods take no sKey and run unchecked. A few methods bypass the
 * helper and call Check and DbHelperSQL directly.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using MILELOR.V9VIP.DataUtility;
using MILELOR.V9VIP.DBUtility;
using P = MILELOR.V9VIP.DAL.VIPProcedureCommand;

namespace MILELOR.V9VIP.DAL
{
    /// <summary>
    /// 金卡服务器(BWVIPServer)的券、终端、供应商储值及同步操作(存储过程约定见 VIPProcedureCommand)
    /// </summary>
    public sealed partial class VIPCommand
    {
        /// <summary>
        /// Check runs first and &amp;&amp; short-circuits, so the connection is tested only for a
        /// valid key.
        /// </summary>
        public static bool ConnectTest(string sKey, out string aMsg)
        {
            aMsg = string.Empty;
            return Check(sKey, ref aMsg) && TestConnetion(ref aMsg);
        }

        /// <summary>
        /// 执行多句SQL：即 ExecuteSqls
        /// </summary>
        public static bool ExceCommand(string aSQL, out string ErrMsg, string sKey)
        {
            // A rejected key returns false before any SQL runs, with Check's message in ErrMsg.
            ErrMsg = string.Empty;
            return Check(sKey, ref ErrMsg) && ExecuteSqls(aSQL, ref ErrMsg);
        }

        public static bool ExecMoreSqlCommand(string aSQL, out string ErrMsg, string sKey)
        {
            return ExceCommand(aSQL, out ErrMsg, sKey);
        }

        /// <summary>
        /// 取机号 sJH 自 iNum 以后的删除记录到 bi_t_datadelete_jhtmp(pr_Getall_DeleteData_pb)
        /// </summary>
        public static bool ExecGetallDeleteData(string sJH, double iNum, out string ErrMsg, string sKey)
        {
            ErrMsg = string.Empty;
            if (!Check(sKey, ref ErrMsg)) return false;
            // @jh_no is declared VarChar(20) and @max_change Decimal; the double iNum is converted
            // to decimal when sent.
            SqlParameter[] parameters = { new SqlParameter("@jh_no", SqlDbType.VarChar, 20), new SqlParameter("@max_change", SqlDbType.Decimal) };
            parameters[0].Value = sJH;
            parameters[1].Value = iNum;
            return DbHelperSQL.RunProcedure("pr_Getall_DeleteData_pb", parameters, ref ErrMsg);
        }

        public static bool GetBTableDescMaxChange(string sTableName, string sKey, out double dMaxChange, out string errMsg)
        {
            dMaxChange = 0;
            errMsg = string.Empty;
            if (!Check(sKey, ref errMsg)) return false;
            try
            {
                // The table name is inserted into the SQL text as given; dMaxChange stays 0 when
                // the key check or the query fails.
                dMaxChange = Tl.Todouble(DbHelperSQL.GetSingle(string.Format("select max(local_change) from {0}", sTableName)), ref errMsg);
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        public static string GetSQLFromTable(string sTableName, string sVer, out string ErrMsg, string sKey)
        {
            // MethodBase.GetCurrentMethod makes the procedure pr_vippos_GetSQLFromTable with
            // @sTableName and @sVer; sKey is checked, not sent, and the out ErrMsg is skipped.
            DataRow row = P.Row(MethodBase.GetCurrentMethod(), out ErrMsg, sTableName, sVer, sKey);
            return row == null ? string.Empty : Tl.ToString(row[0]);
        }

        public static bool SaveTable_Flow(string branch_no, int group_no, string oper_id, string oper_date, string card_no, string vip_no, string viptype_no, string oper_type, double oper_integral, double oper_amt, double fact_amt, double give_amt, double fy_amt, string sheet_no, string oper_txt, string memo, out string errMsg, string sKey)
        {
            // The helper pairs values with parameters by position, so values must follow the
            // non-out parameters in declaration order and end with sKey; here 16 values become
            // @branch_no through @memo.
            return P.Exec(MethodBase.GetCurrentMethod(), out errMsg, branch_no, group_no, oper_id, oper_date, card_no, vip_no, viptype_no, oper_type, oper_integral, oper_amt, fact_amt, give_amt, fy_amt, sheet_no, oper_txt, memo, sKey);
        }

        public static bool UseVIPCard(string sMac, string sClientJH, string sbranchno, string soperid, string doperdate, string scardno, string svipno, string sviptypeno, int ioperintegral, double foperamt, double fdiscountamt, string sSheetno, string soperNote, out string errmsg, string sKey)
        {
            // Runs pr_vippos_UseVIPCard; true means the procedure ran, and errmsg carries the
            // first cell of its first row as the returned message.
            return P.Exec(MethodBase.GetCurrentMethod(), out errmsg, sMac, sClientJH, sbranchno, soperid, doperdate, scardno, svipno, sviptypeno, ioperintegral, foperamt, fdiscountamt, sSheetno, soperNote, sKey);
        }

        #region 电子券
        /// <summary>
        /// 电子券状态：返回 1=有此券，0=无此券，-1=失败
        /// </summary>
        public static int GetStampStatus(string sbranchno, string sNo, out double dAmt, out double spayrate, out string scanmore, out string scanchange, out string sErr, string sKey)
        {
            // Out parameters are skipped by the helper, so only sbranchno and sNo are sent, after
            // sKey passes the check.
            DataRow row = P.Row(MethodBase.GetCurrentMethod(), out sErr, sbranchno, sNo, sKey);
            dAmt = P.ColDouble(row, "dAmt");
            spayrate = P.ColDouble(row, "spayrate");
            scanmore = P.Col(row, "scanmore");
            scanchange = P.Col(row, "scanchange");
            // 1 when a row came back, 0 when none came back and no error was set, and -1 when no
            // row came back and sErr holds a message; missing columns leave the outs at 0 or
            // empty.
            return row != null ? 1 : (string.IsNullOrEmpty(sErr) ? 0 : -1);
        }

        /// <summary>
        /// No sKey parameter, so no key check is made before pr_vippos_GetStampType runs.
        /// </summary>
        public static bool GetStampType(string sNo, string sBranchNo, out string sType, out string sErr)
        {
            DataRow row = P.Row(MethodBase.GetCurrentMethod(), out sErr, sNo, sBranchNo);
            sType = row == null ? string.Empty : Tl.ToString(row[0]);
            return row != null;
        }

        /// <summary>
        /// The procedure name comes from this method, pr_vippos_TicketDelete, so renaming the
        /// method or its parameters changes what is called.
        /// </summary>
        public static bool TicketDelete(string aUserID, string aTicketNo, string aMemo, out string aMsg, string sKey)
        {
            return P.Exec(MethodBase.GetCurrentMethod(), out aMsg, aUserID, aTicketNo, aMemo, sKey);
        }

        public static bool TicketDB(string aTicketNo, string aUserID, string adBranchNo, string aMemo, out string aMsg, string sKey)
        {
            return P.Exec(MethodBase.GetCurrentMethod(), out aMsg, aTicketNo, aUserID, adBranchNo, aMemo, sKey);
        }

        public static bool TicketPublish(string aBranchNo, string aTicketNo, string aUserID, string aCounter, string aCtrlType, int aValidDay, string adtStart, string adtEnd, string VipNo, string aMemo, out string aMsg, string sKey)
        {
            return P.Exec(MethodBase.GetCurrentMethod(), out aMsg, aBranchNo, aTicketNo, aUserID, aCounter, aCtrlType, aValidDay, adtStart, adtEnd, VipNo, aMemo, sKey);
        }

        public static bool TicketCancel(string aBranchNo, string aTicketNo, string aUserID, string aMemo, out string aMsg, string sKey)
        {
            return P.Exec(MethodBase.GetCurrentMethod(), out aMsg, aBranchNo, aTicketNo, aUserID, aMemo, sKey);
        }
        #endregion

        #region 第三方终端(供应商储值)
        /// <summary>
        /// 终端登录：校验供应商与终端密码，返回本次交易的 sTransKey
        /// </summary>
        public static bool CheckTerminal(string sVipSupNo, string sVipSupPass, string sTerminalNo, string sTerminalPass, out string sTransKey, out string sErr)
        {
            DataRow row = P.Row(MethodBase.GetCurrentMethod(), out sErr, sVipSupNo, sVipSupPass, sTerminalNo, sTerminalPass);
            sTransKey = row == null ? string.Empty : Tl.ToString(row[0]);
            // Success requires a non-empty first cell, not just a returned row.
            return sTransKey.Length > 0;
        }

        public static bool GetSupVipSpare(string sTerminalNo, string sTransKey, out string sCardNo, out double dAmt, out double dLeastAmt, out double dGiveGmt, bool bSecrecy, out string sErr)
        {
            // bSecrecy follows the out parameters in the signature, but the outs are skipped, so
            // the values line up as @sTerminalNo, @sTransKey, @bSecrecy.
            DataRow row = P.Row(MethodBase.GetCurrentMethod(), out sErr, sTerminalNo, sTransKey, bSecrecy);
            sCardNo = P.Col(row, "sCardNo");
            dAmt = P.ColDouble(row, "dAmt");
            dLeastAmt = P.ColDouble(row, "dLeastAmt");
            dGiveGmt = P.ColDouble(row, "dGiveGmt");
            return row != null;
        }

        public static bool CheckSupVipShop(string vipsupNo, string vipsupPass, string sKey, out string errMsg)
        {
            // Here sKey comes before the out errMsg; position relative to outs does not matter
            // since they are skipped.
            return P.Exec(MethodBase.GetCurrentMethod(), out errMsg, vipsupNo, vipsupPass, sKey);
        }

        public static bool GetKeys(string sTerminalNo, string sTransKey, out string strKey)
        {
            string errMsg;
            DataRow row = P.Row(MethodBase.GetCurrentMethod(), out errMsg, sTerminalNo, sTransKey);
            // On failure strKey carries the error message instead of a key, so the return value
            // must be checked first.
            strKey = row == null ? errMsg : Tl.ToString(row[0]);
            return row != null;
        }

        public static DataTable GetEmployInfo(string sKey, out string errMsg)
        {
            errMsg = string.Empty;
            DataSet ds = P.Run(MethodBase.GetCurrentMethod(), ref errMsg, sKey);
            // Failure or an empty result gives a new empty DataTable named "table", the same name
            // the helper gives its result.
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable("table");
        }
        #endregion
    }
}
