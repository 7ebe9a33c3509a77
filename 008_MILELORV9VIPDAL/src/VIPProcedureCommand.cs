/*
 * Maps card-server operations onto stored procedures by reflection. Run walks the calling method's
 * parameters, skips out parameters and checks any sKey through VIPCommand.Check. It then sends the
 * remaining values as @name parameters to the procedure named after the method. Exec, Data and Row
 * wrap Run for message, text and single-row results, and Col and ColDouble read that row without
 * throwing. Because the names come from the caller's signature, renaming an operation or one of
 * its parameters changes the procedure or parameter it targets; some operations instead forward,
 * after CheckKey, to VIPCommand or DalProCommand methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using MILELOR.V9VIP.DataUtility;
using MILELOR.V9VIP.DBUtility;

namespace MILELOR.V9VIP.DAL
{
    /// <summary>
    /// 金卡服务器(BWVIPServer)的卡、券、积分操作：每个操作执行以其名称命名的存储过程 pr_vippos_{操作名}，
    /// 参数为操作的输入参数(不含 sKey)，按顺序以同名 @参数 传入；存储过程返回的第一行第一列是它的提示信息。
    /// </summary>
    public class VIPProcedureCommand
    {
        #region 公用
        /// <summary>
        /// 校验 sKey(操作有 sKey 参数时)后执行 pr_vippos_{method.Name}；values 为 method 的全部输入参数(含 sKey)，按声明顺序
        /// </summary>
        internal static DataSet Run(MethodBase method, ref string errMsg, params object[] values)
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            int i = 0;
            foreach (ParameterInfo p in method.GetParameters())
            {
                // Out parameters take no value from the list, so values holds exactly the non-out
                // arguments in declaration order.
                if (p.IsOut) continue;
                // Values are paired by position: fewer values than non-out parameters throws
                // IndexOutOfRangeException, and extra values are ignored.
                object value = values[i++];
                // sKey is matched case-insensitively and is checked where it appears, never sent;
                // a failed check returns null before the procedure is called, while a differently
                // named key such as sTransKey is sent like any other value.
                if (string.Equals(p.Name, "sKey", StringComparison.OrdinalIgnoreCase))
                {
                    if (!VIPCommand.Check(value as string, ref errMsg)) return null;
                    continue;
                }
                // Null becomes DBNull.Value so it is sent as SQL NULL; the SqlDbType is inferred
                // from the value: string to NVarChar, double to Float, int to Int, bool to Bit.
                parameters.Add(new SqlParameter("@" + p.Name, value ?? DBNull.Value));
            }
            // Example: PauseAmtPay runs pr_vippos_PauseAmtPay with the nine parameters @sJhNo
            // through @sMemo, and the result table is named "table".
            return DbHelperSQL.RunProcedure("pr_vippos_" + method.Name, parameters.ToArray(), "table", ref errMsg);
        }

        /// <summary>
        /// 执行操作，errMsg 返回存储过程的提示信息或错误
        /// </summary>
        internal static bool Exec(MethodBase method, out string errMsg, params object[] values)
        {
            errMsg = string.Empty;
            DataSet ds = Run(method, ref errMsg, values);
            // When Run yields no DataSet, false is returned with errMsg as Run left it.
            if (ds == null) return false;
            DataRow row = FirstRow(ds);
            // Any returned DataSet counts as success; the first cell of the first row becomes
            // errMsg, so a procedure's message arrives together with true.
            errMsg = row == null ? string.Empty : Tl.ToString(row[0]);
            return true;
        }

        /// <summary>
        /// 执行查询类操作，data 返回结果集(制表符分列、换行分行)
        /// </summary>
        internal static bool Data(MethodBase method, out string data, out string errMsg, params object[] values)
        {
            errMsg = string.Empty;
            DataSet ds = Run(method, ref errMsg, values);
            // ConvertToStr is called even when ds is null; the return value reflects only whether
            // a DataSet came back.
            data = VIPCommand.ConvertToStr(ds, ref errMsg);
            return ds != null;
        }

        /// <summary>
        /// 执行操作并取结果集第一行(多个返回值的操作按列名取值)，失败或无数据时返回 null
        /// </summary>
        internal static DataRow Row(MethodBase method, out string errMsg, params object[] values)
        {
            errMsg = string.Empty;
            // Null covers a rejected key, no DataSet and an empty first table alike.
            return FirstRow(Run(method, ref errMsg, values));
        }

        internal static DataRow FirstRow(DataSet ds)
        {
            // Only Tables[0] is examined; rows of later result sets are ignored.
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
        }

        internal static string Col(DataRow row, string name)
        {
            // A missing row or missing column yields an empty string rather than an exception, so
            // callers' outs are always assigned.
            return row != null && row.Table.Columns.Contains(name) ? Tl.ToString(row[name]) : string.Empty;
        }

        internal static double ColDouble(DataRow row, string name)
        {
            string err = string.Empty;
            // A missing row or column gives 0, and any conversion error message is discarded.
            return row != null && row.Table.Columns.Contains(name) ? Tl.Todouble(row[name], ref err) : 0;
        }

        /// <summary>
        /// Adapts Check's ref message to an out parameter for the operations that forward instead
        /// of running a procedure.
        /// </summary>
        static bool CheckKey(string sKey, out string errMsg)
        {
            errMsg = string.Empty;
            return VIPCommand.Check(sKey, ref errMsg);
        }
        #endregion

        public static string GetVipSrvVersion(string sKey)
        {
            string errMsg;
            DataRow row = Row(MethodBase.GetCurrentMethod(), out errMsg, sKey);
            // Returns the first cell, or the error message when no row came back, both as the same
            // string.
            return row == null ? errMsg : Tl.ToString(row[0]);
        }

        #region 付款、储值、积分
        /// <summary>
        /// Typical of the procedure-backed operations: only the parameter list matters, and the
        /// body must pass the same arguments in the same order.
        /// </summary>
        public static bool PauseAmtPay(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double dOperAmt, string sSheetNo, string sMemo, out string errMsg, string sKey)
        {
            return Exec(MethodBase.GetCurrentMethod(), out errMsg, sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo, dOperAmt, sSheetNo, sMemo, sKey);
        }

        /// <summary>
        /// Same nine-parameter shape as PauseAmtPay but targets pr_vippos_ReturnAmtPay; the out is
        /// named errmsg, which does not matter since outs are skipped.
        /// </summary>
        public static bool ReturnAmtPay(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double dOperAmt, string sSheetNo, string sMemo, out string errmsg, string sKey)
        {
            return Exec(MethodBase.GetCurrentMethod(), out errmsg, sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo, dOperAmt, sSheetNo, sMemo, sKey);
        }

        public static bool VipChgToPause(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double discountamt, string sSheetNo, string sMemo, out string errmsg, string sKey)
        {
            return Exec(MethodBase.GetCurrentMethod(), out errmsg, sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo, discountamt, sSheetNo, sMemo, sKey);
        }

        public static bool SetVipIntegral(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double Integral, string sSheetNo, string sMemo, double fSaleAmt, double fZKAmt, string sVoucherNo, out string errmsg, string sKey)
        {
            // Twelve values plus sKey; fSaleAmt, fZKAmt and sVoucherNo come after sMemo in both
            // the signature and the call.
            return Exec(MethodBase.GetCurrentMethod(), out errmsg, sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo, Integral, sSheetNo, sMemo, fSaleAmt, fZKAmt, sVoucherNo, sKey);
        }

        /// <summary>
        /// 储值卡消费：即 VIPCommand.VipPaySheet(pr_vippos_SaleSpare)
        /// </summary>
        public static bool SetVipSpare(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double discountamt, string sSheetNo, string sMemo, out string errmsg, string sKey)
        {
            if (!CheckKey(sKey, out errmsg)) return false;
            // No pr_vippos_SetVipSpare is run: dOperDate is parsed with Tl.ToDateTime into the
            // same errmsg, and VipPaySheet receives the branch, sheet, operator, member, amount
            // and memo.
            return VIPCommand.VipPaySheet(sBranch, sSheetNo, sOper_id, sVipNo, discountamt, sMemo, Tl.ToDateTime(dOperDate, ref errmsg), ref errmsg);
        }

        public static bool VipIntegralToRetu(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double dDelIntegral, string dRetuAmt, string sMemo, string sKey, out string errMsg)
        {
            // sKey precedes the out errMsg here; dRetuAmt is a string and is sent as text.
            return Exec(MethodBase.GetCurrentMethod(), out errMsg, sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo, dDelIntegral, dRetuAmt, sMemo, sKey);
        }

        public static bool CreditPay(string sJhNo, string sSheet, string sBranch, string sOperId, string sVipNo, string sCardNo, string dOperDate, double dPayAmt, string sMemo, out string errMsg, string sKey)
        {
            // sSheet comes second here, before sBranch; SqlClient passes stored procedure
            // parameters by name, so the order differs harmlessly from the payment calls above.
            return Exec(MethodBase.GetCurrentMethod(), out errMsg, sJhNo, sSheet, sBranch, sOperId, sVipNo, sCardNo, dOperDate, dPayAmt, sMemo, sKey);
        }

        /// <summary>
        /// 第三方(供应商)储值消费：以 CheckTerminal 发给终端的 sTransKey 代替 sKey
        /// </summary>
        public static bool SupVipSpare(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double discountamt, string sSheetNo, string sMemo, string sTransKey, out string errmsg)
        {
            // No parameter is named sKey, so nothing is checked here and sTransKey goes to the
            // procedure as @sTransKey.
            return Exec(MethodBase.GetCurrentMethod(), out errmsg, sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo, discountamt, sSheetNo, sMemo, sTransKey);
        }

        /// <summary>
        /// 加积分：即 VIPCommand.VipIntegralAddDec
        /// </summary>
        public static bool IntegralInc(string sJhNo, string aBranchNo, string aVipNo, double aIntegral, string aMemo, string aUserID, out string aMsg, string sKey)
        {
            if (!CheckKey(sKey, out aMsg)) return false;
            // Adds through VipIntegralAddDec with the integral as given; sJhNo is not forwarded.
            return VIPCommand.VipIntegralAddDec(aBranchNo, aUserID, aMemo, aVipNo, aIntegral, 0, ref aMsg);
        }

        /// <summary>
        /// 减积分：即 VIPCommand.VipIntegralAddDec(负积分)
        /// </summary>
        public static bool IntegralDec(string sJhNo, string aBranchNo, string aVipNo, double aIntegral, string aMemo, string aUserID, out string aMsg, string sKey)
        {
            if (!CheckKey(sKey, out aMsg)) return false;
            // Same call with the integral negated: aIntegral 50 is passed as -50.
            return VIPCommand.VipIntegralAddDec(aBranchNo, aUserID, aMemo, aVipNo, -aIntegral, 0, ref aMsg);
        }

        public static bool IntegralToItem(string sJhNo, string aBranchNo, string aVipNo, double aIntegral, string aItemData, string aMemo, string aUserID, out string aMsg, string sKey)
        {
            // aItemData is sent as one string parameter, @aItemData.
            return Exec(MethodBase.GetCurrentMethod(), out aMsg, sJhNo, aBranchNo, aVipNo, aIntegral, aItemData, aMemo, aUserID, sKey);
        }

        public static bool SetStampStatus(int iOpertype, string sBranchno, string dOperdate, string sSheetno, string sOperid, double fOperamt, string sCardno, double fUseramt, string sVipNo, out string sErr, string sKey)
        {
            // iOpertype, an int, is the first parameter and goes as @iOpertype of type Int.
            return Exec(MethodBase.GetCurrentMethod(), out sErr, iOpertype, sBranchno, dOperdate, sSheetno, sOperid, fOperamt, sCardno, fUseramt, sVipNo, sKey);
        }

        public static bool GetStamptype(string branchNo, string cardNo, string sKey, out string stampType, out string aMsg)
        {
            // Two outs trail sKey; the first cell of the first row becomes stampType.
            DataRow row = Row(MethodBase.GetCurrentMethod(), out aMsg, branchNo, cardNo, sKey);
            stampType = row == null ? string.Empty : Tl.ToString(row[0]);
            return row != null;
        }
        #endregion

        #region 卡
        public static bool CardCreate(string sJhNo, string aOperId, string aCardNo, string aCardType, string aIsSaving, double aLeastAmt, double aInitAmt, string aCtrlTimes, int aLimitTimes, string aCtrlValid, string aValidStart, string aValidEnd, string aMemo, out string aMsg, string sKey)
        {
            // Thirteen values plus sKey, with ints such as aLimitTimes sent as Int and amounts as
            // Float.
            return Exec(MethodBase.GetCurrentMethod(), out aMsg, sJhNo, aOperId, aCardNo, aCardType, aIsSaving, aLeastAmt, aInitAmt, aCtrlTimes, aLimitTimes, aCtrlValid, aValidStart, aValidEnd, aMemo, sKey);
        }

        public static bool CardWrite(string sJhNo, string aUserID, string aCardNo, out string aMsg, string sKey)
        {
            return Exec(MethodBase.GetCurrentMethod(), out aMsg, sJhNo, aUserID, aCardNo, sKey);
        }

        public static bool CardDelete(string sJhNo, string aUserID, string aCardNo, string aMemo, out string aMsg, string sKey)
        {
            return Exec(MethodBase.GetCurrentMethod(), out aMsg, sJhNo, aUserID, aCardNo, aMemo, sKey);
        }

        public static bool CardPublish(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aVipNo, string aVipType, string aIsSaving, double aInitAmt, double aLeastAmt, double initGiveAmt, string aCtrlNum, int aLimitNum, string aCtrlDay, string adtBegin, string adtEnd, string aPassword, string aMemo, out string aMsg, string sKey)
        {
            // Seventeen values then sKey, in signature order; initGiveAmt sits between aLeastAmt
            // and aCtrlNum in both.
            return Exec(MethodBase.GetCurrentMethod(), out aMsg, sJhNo, aBranchNo, aUserId, aCardNo, aVipNo, aVipType, aIsSaving, aInitAmt, aLeastAmt, initGiveAmt, aCtrlNum, aLimitNum, aCtrlDay, adtBegin, adtEnd, aPassword, aMemo, sKey);
        }

        /// <summary>
        /// 修改密码：即 VIPCommand.VipChangePass
        /// </summary>
        public static bool ChnagePassword(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aOldPass, string aNewPass, string aMemo, out string aMsg, string sKey)
        {
            if (!CheckKey(sKey, out aMsg)) return false;
            // Only the card number and the old and new passwords are forwarded to VipChangePass.
            return VIPCommand.VipChangePass(aCardNo, aOldPass, aNewPass, ref aMsg);
        }

        public static bool CardSetPassword(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aNewPass, string aOperTxt, string aMemo, out string aMsg, string sKey)
        {
            return Exec(MethodBase.GetCurrentMethod(), out aMsg, sJhNo, aBranchNo, aUserId, aCardNo, aNewPass, aOperTxt, aMemo, sKey);
        }

        public static bool LossAndLock(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aPassword, string aMemo, out string aMsg, string sKey)
        {
            return Exec(MethodBase.GetCurrentMethod(), out aMsg, sJhNo, aBranchNo, aUserId, aCardNo, aPassword, aMemo, sKey);
        }

        public static bool GetBackAndUnLock(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aPassword, string aMemo, out string aMsg, string sKey)
        {
            return Exec(MethodBase.GetCurrentMethod(), out aMsg, sJhNo, aBranchNo, aUserId, aCardNo, aPassword, aMemo, sKey);
        }

        public static bool ReNewCard(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aPassword, string aNewCard, string aNewCardPassword, double aFyAmt, string aMemo, out string aMsg, string sKey)
        {
            // The new password goes as @aNewCardPassword, while ChangeNewCard sends @aNewPassword,
            // so the two procedures expect different names.
            return Exec(MethodBase.GetCurrentMethod(), out aMsg, sJhNo, aBranchNo, aUserID, aCardNo, aPassword, aNewCard, aNewCardPassword, aFyAmt, aMemo, sKey);
        }

        public static bool ChangeNewCard(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aPassword, string aNewCard, string aNewPassword, double aFyAmt, string aMemo, out string aMsg, string sKey)
        {
            return Exec(MethodBase.GetCurrentMethod(), out aMsg, sJhNo, aBranchNo, aUserID, aCardNo, aPassword, aNewCard, aNewPassword, aFyAmt, aMemo, sKey);
        }

        public static bool CardReturn(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aPassword, double aFyAmt, string aMemo, out string aMsg, string sKey)
        {
            return Exec(MethodBase.GetCurrentMethod(), out aMsg, sJhNo, aBranchNo, aUserID, aCardNo, aPassword, aFyAmt, aMemo, sKey);
        }

        public static bool CardCallBack(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aPassword, string aMemo, out string aMsg, string sKey)
        {
            return Exec(MethodBase.GetCurrentMethod(), out aMsg, sJhNo, aBranchNo, aUserID, aCardNo, aPassword, aMemo, sKey);
        }

        public static bool CardDelay(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aDelayFlag, int aDayNum, string aValidDate, double aFyAmt, string aMemo, out string aMsg, string sKey)
        {
            // aDayNum goes as Int, aValidDate as text and aFyAmt as Float.
            return Exec(MethodBase.GetCurrentMethod(), out aMsg, sJhNo, aBranchNo, aUserID, aCardNo, aDelayFlag, aDayNum, aValidDate, aFyAmt, aMemo, sKey);
        }

        public static bool CardPayFee(string sJhNo, string aBranchNo, string aUserID, string aCardNo, double aFyAmt, string aMemo, out string aMsg, string sKey)
        {
            return Exec(MethodBase.GetCurrentMethod(), out aMsg, sJhNo, aBranchNo, aUserID, aCardNo, aFyAmt, aMemo, sKey);
        }

        public static bool CardCongeal(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aMemo, out string aMsg, string sKey)
        {
            // CardCongeal and CardThaw take the same five values plus sKey and differ only in the
            // procedure they run.
            return Exec(MethodBase.GetCurrentMethod(), out aMsg, sJhNo, aBranchNo, aUserID, aCardNo, aMemo, sKey);
        }

        public static bool CardThaw(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aMemo, out string aMsg, string sKey)
        {
            return Exec(MethodBase.GetCurrentMethod(), out aMsg, sJhNo, aBranchNo, aUserID, aCardNo, aMemo, sKey);
        }

        /// <summary>
        /// 充值：即 VIPCommand.VipFullAmt
        /// </summary>
        public static bool CardFillMoney(string sJhNo, string aBranchNo, string aUserID, string aCardNo, double aMoney, double aGiveMoney, string aMemo, out string aMsg, string sKey)
        {
            if (!CheckKey(sKey, out aMsg)) return false;
            double factAmt = 0;
            // factAmt receives the output of VipFullAmt but is not returned to the caller.
            return VIPCommand.VipFullAmt(aBranchNo, aUserID, aCardNo, aMoney, aGiveMoney, ref factAmt, ref aMsg);
        }

        public static bool TicketCreate(string aOperId, string aCardNo, string aTicketType, string aStatus, string aValidType, string aValidStart, string aValidEnd, double aValidDay, string aMemo, out string aMsg, string sKey)
        {
            // aValidDay is a double here and is sent as Float.
            return Exec(MethodBase.GetCurrentMethod(), out aMsg, aOperId, aCardNo, aTicketType, aStatus, aValidType, aValidStart, aValidEnd, aValidDay, aMemo, sKey);
        }

        public static bool DoSaveVipInfo(string sJhNo, string aUserId, string aBranchNo, string aVipNo, string aIsNewVip, string aVipType, string aVipData, double aInitIntegral, double aInitConsuMoney, double aInitSaveMoney, double aInitReturnMoney, string aOldVipGroupNo, string aNewVipGroupNo, string aCardData, out string aMsg, string sKey)
        {
            // aVipData and aCardData are single string parameters; fourteen values plus sKey in
            // total.
            return Exec(MethodBase.GetCurrentMethod(), out aMsg, sJhNo, aUserId, aBranchNo, aVipNo, aIsNewVip, aVipType, aVipData, aInitIntegral, aInitConsuMoney, aInitSaveMoney, aInitReturnMoney, aOldVipGroupNo, aNewVipGroupNo, aCardData, sKey);
        }
        #endregion

        #region 数据
        /// <summary>
        /// 执行 JSON 描述的存储过程：即 DalProCommand.ExecProc
        /// </summary>
        public static bool ExecuteProcedure(string strData, string sKey, out string errMsg)
        {
            string strResult;
            // Discards strResult for callers that need only success and errMsg.
            return ExecuteProcedure(strData, sKey, out strResult, out errMsg);
        }

        public static bool ExecuteProcedure(string strData, string sKey, out string strResult, out string errMsg)
        {
            strResult = string.Empty;
            // strResult is set to empty first so it is assigned even when the key is rejected.
            if (!CheckKey(sKey, out errMsg)) return false;
            return DalProCommand.ExecProc(strData, ref strResult, ref errMsg);
        }

        public static bool GetVipDeleteData(string sJh, string dChangeId, string sTableList, string sKey, out string sVipdata, out string errMsg)
        {
            // Data builds pr_vippos_GetVipDeleteData with @sJh, @dChangeId and @sTableList;
            // dChangeId arrives as text.
            return Data(MethodBase.GetCurrentMethod(), out sVipdata, out errMsg, sJh, dChangeId, sTableList, sKey);
        }

        public static bool GetVipNormalData(string sTableId, string dChangeId, string sKey, out string sVipdata, out string errMsg)
        {
            // Same route with @sTableId and @dChangeId; sVipdata holds the converted result text.
            return Data(MethodBase.GetCurrentMethod(), out sVipdata, out errMsg, sTableId, dChangeId, sKey);
        }
        #endregion
    }
}
