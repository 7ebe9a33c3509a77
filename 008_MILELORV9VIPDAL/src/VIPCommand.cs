/*
 * Provides static data-access operations for a membership-card and point-of-sale back end. Most
 * public methods take plain values, may pass a permission check in VipGrant.AccessAuthority keyed
 * by their own method name, then either bind SqlParameters for a stored procedure or build SQL
 * text, and hand the work to DbHelperSQL. Results go back as a bool plus ref or out values, and
 * tabular results are flattened by ConvertToStr into tab-separated, newline-terminated text.
 * Errors come back in the ref errMsg string instead of as exceptions, and many methods also write
 * non-SQL exceptions to Log. A few methods chain others: VipCanUse runs three branch checks,
 * VipPublishVip gives the update built by VipModifyInfo to RunProcedureTrans together with the
 * publish procedure, and InsPOSPauseItem runs generated inserts as one ExecuteSqlTran batch before
 * calling pr_sheet_update_taxamt and the approval step.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MILELOR.V9VIP.DBUtility;
using MILELOR.V9VIP.DataUtility;
using System.Reflection;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Linq;

namespace MILELOR.V9VIP.DAL
{

    public sealed partial class VIPCommand
    {
        /// <summary>
        /// 取得会员信息
        /// </summary>
        /// <param name="vipNo"></param>
        /// <param name="vipData"></param>
        /// <param name="errMsg"></param> 
        /// <returns></returns>
        public static bool GetVipInfo(string vipNo, ref string vipData, ref string errMsg)
        {
            // The result starts false and becomes true only at the end of the try block, so it
            // means the procedure call and ConvertToStr finished without throwing, not that a
            // member was found. A card with no rows gives true with vipData set to an empty
            // string, and any message RunProcedure left in errMsg stays there, so callers must
            // test vipData as well as the bool. The read methods below that fill vipData follow
            // the same pattern.
            bool result = false;
            DataSet ds = new DataSet();
            try
            {
                // The card number is bound as a VarChar(50) parameter rather than spliced into
                // SQL, so quote characters in it reach the procedure unchanged. SqlParameter
                // truncates longer input strings to the declared size.
                SqlParameter[] parameters ={  
					new SqlParameter("@vip_no", SqlDbType.VarChar,50)};
                parameters[0].Value = vipNo;

                // The third argument names the loaded table. ConvertToStr reads only the first
                // table of the returned set, so only the procedure's first result set reaches
                // vipData.
                ds = DbHelperSQL.RunProcedure("pr_vippos_vipinfo", parameters, "table", ref errMsg);
                vipData = ConvertToStr(ds, ref errMsg);
                result = true;
            }
            catch (SqlException ex)
            {
                // SQL errors go back through errMsg without a log entry, while any other exception
                // is both returned and written to Log under the method's name. In both cases the
                // method returns false instead of throwing.
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("GetVipInfo" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 获取会员类型信息
        /// </summary>
        /// <param name="vipTypeNo"></param>
        /// <param name="vipData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns> 
        public static bool GetVipTypeInfo(string vipTypeNo, ref string vipData, ref string errMsg)
        {
            // Works like GetVipInfo but is keyed by a member type code. It returns true when no
            // exception occurs, with the rows of pr_vippos_viptypeinfo flattened into vipData, and
            // an empty string when the procedure returns no rows.
            bool result = false;
            DataSet ds = new DataSet();
            try
            {
                // The type code parameter is VarChar(10), narrower than the 50 characters allowed
                // for card numbers, so only the first 10 characters of a longer code reach the
                // procedure.
                SqlParameter[] parameters ={  
					new SqlParameter("@type_no", SqlDbType.VarChar,10)};
                parameters[0].Value = vipTypeNo;
                ds = DbHelperSQL.RunProcedure("pr_vippos_viptypeinfo", parameters, "table", ref errMsg);
                vipData = ConvertToStr(ds, ref errMsg);
                result = true;
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("GetVipTypeInfo" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 检查会员积分是否可用
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="vipNo"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipCanIntegral(string branchNo, string vipNo, ref string errMsg)
        {
            // Defaults to false, so a null scalar, any text other than "1", or an exception all
            // count as not allowed. A plain refusal sets no message, so errMsg stays as the caller
            // passed it unless a call below writes to it.
            bool result = false;
            object tmpVal = null;
            string vipStatus = "";
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@branch_no", SqlDbType.VarChar,10),
					new SqlParameter("@vip_no", SqlDbType.VarChar,50)};
                parameters[0].Value = branchNo;
                parameters[1].Value = vipNo;

                // The bool returned by ProcedureExecuteScalar is ignored, and only the scalar
                // placed in tmpVal decides the answer. A failed call that leaves tmpVal null
                // therefore also counts as not allowed.
                DbHelperSQL.ProcedureExecuteScalar("pr_vippos_BranchCanIntegral", parameters, ref tmpVal, ref errMsg);
                if (tmpVal != null)
                {
                    vipStatus = Tl.ToString(tmpVal, ref errMsg);
                    // The scalar is compared as text: "1" grants, while "0", an empty string or
                    // any other value refuses. Example: a procedure result of 1 converted to "1"
                    // gives true.
                    if (vipStatus == "1")
                    {
                        result = true;
                    }
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipCanIntegral" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 检查预存是否可用
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="vipNo"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipCanSpare(string branchNo, string vipNo, ref string errMsg)
        {
            // Uses the same rule as VipCanIntegral, applied to pr_vippos_BranchCanSpare: the
            // result is true only when the scalar converts to the string "1".
            bool result = false;
            object tmpVal = null;
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@branch_no", SqlDbType.VarChar,10),
					new SqlParameter("@vip_no", SqlDbType.VarChar,50)};
                parameters[0].Value = branchNo;
                parameters[1].Value = vipNo;

                DbHelperSQL.ProcedureExecuteScalar("pr_vippos_BranchCanSpare", parameters, ref tmpVal, ref errMsg);

                if (tmpVal != null)
                {
                    // Equals("1") on the converted string behaves like == here. If the conversion
                    // ever gave null, this call would throw into the general catch, which returns
                    // false and logs the message.
                    string vipStatus = Tl.ToString(tmpVal, ref errMsg);
                    if (vipStatus.Equals("1"))
                    {
                        result = true;
                    }
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipCanSpare:" + ex.Message);
            }

            return result;

        }
        /// <summary>
        /// 检查折扣资格是否可用
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="vipNo"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipCanZK(string branchNo, string vipNo, ref string errMsg)
        {
            // This is the third branch check combined by VipCanUse, using pr_vippos_BranchCanZK
            // with the same rule: the scalar must convert to "1" for a true result.
            bool result = false;
            object tmpVal = null;
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@branch_no", SqlDbType.VarChar,10),
					new SqlParameter("@vip_no", SqlDbType.VarChar,50)};
                parameters[0].Value = branchNo;
                parameters[1].Value = vipNo;
                DbHelperSQL.ProcedureExecuteScalar("pr_vippos_BranchCanZK", parameters, ref tmpVal, ref errMsg);

                if (tmpVal != null)
                {
                    string vipStatus = Tl.ToString(tmpVal, ref errMsg);
                    if (vipStatus == "1")
                    {
                        result = true;
                    }
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipCanZK" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 检查会员卡是否可用
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="vipNo"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns> 
        public static bool VipCanUse(string branchNo, string vipNo, ref string errMsg)
        {
            // Combines the three branch checks: the card counts as usable at the branch only when
            // integral, pre-stored cash and discount are all allowed.
            bool result = false;
            bool canIntegral = false;
            bool canSpare = false;
            bool canZK = false;
            try
            {
                // All three checks run every time, even after an earlier one refuses, and each may
                // write errMsg, so the message left afterwards is whichever was written last. Each
                // check catches its own exceptions and returns false, so a failure inside one
                // shows up here as a refusal.
                canIntegral = VipCanIntegral(branchNo, vipNo, ref errMsg);
                canSpare = VipCanSpare(branchNo, vipNo, ref errMsg);
                canZK = VipCanZK(branchNo, vipNo, ref errMsg);
                // Example: integral true, spare true and discount false give false; only true,
                // true, true gives true. Comparing canSpare with != false is the same as testing
                // canSpare.
                if (canIntegral && canSpare != false && canZK)
                {
                    result = true;
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                Log.Error("VipCanUse:" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 删除活动赠送积分
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sUserid"></param>
        /// <param name="sSheetNo"></param>
        /// <param name="vipNo"></param>
        /// <param name="sheetAmt"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipDeleteOrder(string branchNo, string sUserid, string sSheetNo, string vipNo, double sheetAmt, string sMemo, ref string errMsg)
        {
            // Sends branch, operator, sheet number, card, amount and memo to
            // pr_vippos_DeleteOrderAmt after the permission check, and returns RunProcedure's
            // bool.
            bool result = false;
            try
            {
                // Reflection gives the permission check this method's own name, so renaming the
                // method changes the value checked. On refusal the method returns false at once,
                // with errMsg from the check, before any parameter is built or the database is
                // touched. The other write methods below use the same guard.
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;

                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@sUser", SqlDbType.VarChar,20),
					new SqlParameter("@sheet_no", SqlDbType.VarChar,20),
					new SqlParameter("@vip_no", SqlDbType.VarChar,50),
					new SqlParameter("@sheetAmt", SqlDbType.Decimal),
					new SqlParameter("@sMemo", SqlDbType.VarChar,200)};
                parameters[0].Value = branchNo;
                parameters[1].Value = sUserid;
                parameters[2].Value = sSheetNo;
                parameters[3].Value = vipNo;
                parameters[4].Value = Tl.Todouble(sheetAmt, ref errMsg);
                parameters[5].Value = sMemo;

                // Here the result is the bool RunProcedure returns, unlike the read methods, so a
                // failure that RunProcedure reports without throwing also gives false.
                result = DbHelperSQL.RunProcedure("pr_vippos_DeleteOrderAmt", parameters, ref errMsg);
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipDeleteOrder:" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 获取下载信息
        /// </summary>
        /// <param name="maxChange"></param>
        /// <param name="vipData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipDownVipInfo(double maxChange, ref string vipData, ref string errMsg)
        {
            // maxChange is sent as the Decimal @change, and the rows from pr_vippos_downvip come
            // back as text. The method returns true whenever no exception occurs, even when there
            // are no rows.
            bool result = false;
            DataSet ds = new DataSet();
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@change", SqlDbType.Decimal)};
                parameters[0].Value = Tl.Todouble(maxChange, ref errMsg);
                ds = DbHelperSQL.RunProcedure("pr_vippos_downvip", parameters, "table", ref errMsg);
                vipData = ConvertToStr(ds, ref errMsg);
                result = true;
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipDownVipInfo:" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 下载会员类型
        /// </summary>
        /// <param name="maxChange"></param>
        /// <param name="vipData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipDownVipTypeInfo(double maxChange, ref string vipData, ref string errMsg)
        {
            bool result = false;
            DataSet ds = new DataSet();
            try
            {
                // The parameter here is named @max_Change, not @change as in VipDownVipInfo.
                // Parameter names must match those declared by each procedure, so the two arrays
                // are not interchangeable.
                SqlParameter[] parameters ={  
					new SqlParameter("@max_Change", SqlDbType.Decimal)};
                parameters[0].Value = Tl.Todouble(maxChange, ref errMsg);
                ds = DbHelperSQL.RunProcedure("pr_vippos_downviptype", parameters, "table", ref errMsg);
                vipData = ConvertToStr(ds, ref errMsg);
                result = true;
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipDownVipTypeInfo:" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 检查vip电话是否重复 
        /// </summary>
        /// <param name="vipNo"></param>
        /// <param name="tel"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipExistsTel(string vipNo, string tel, ref string errMsg)
        {
            // Returns true only when pr_vippos_VipTelExists yields the string "1". Both the card
            // number and the phone number are sent, and a null scalar or any other value gives
            // false.
            bool result = false;
            object tmpVal = null;
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@vip_no", SqlDbType.VarChar,50),
					new SqlParameter("@vipTel", SqlDbType.VarChar,50)};
                parameters[0].Value = vipNo;
                parameters[1].Value = tel;
                DbHelperSQL.ProcedureExecuteScalar("pr_vippos_VipTelExists", parameters, ref tmpVal, ref errMsg);
                if (tmpVal != null)
                {
                    // object.Equals is applied to the raw scalar rather than to a converted
                    // string, so the match holds when the scalar itself is the string "1".
                    if (tmpVal.Equals("1"))
                    {
                        result = true;
                    }
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipExistsTel:" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 获取会员可用积分项目
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="vipData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipGetIntegralItem(string branchNo, ref string vipData, ref string errMsg)
        {
            // Lists integral items for a branch: after the permission check, the branch code goes
            // to pr_vippos_IntergralItem and the rows come back as tab-separated text.
            DataSet ds = new DataSet();
            bool result = false;
            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;

                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10)};
                parameters[0].Value = branchNo;

                ds = DbHelperSQL.RunProcedure("pr_vippos_IntergralItem", parameters, "table", ref errMsg);
                vipData = ConvertToStr(ds, ref errMsg);
                result = true;
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipGetIntegralItem:" + ex.Message);
            }
            return result;

        }
        /// <summary>
        /// 获取欠额
        /// </summary>
        /// <param name="vipNo"></param>
        /// <param name="noPayAmt"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipGetNoPayAmt(string vipNo, ref double noPayAmt, ref string errMsg)
        {

            // The result is the bool ProcedureExecuteScalar returns. noPayAmt is a ref value
            // written only when the scalar is non-null, so a null scalar leaves whatever the
            // caller passed in; initialise it before the call.
            bool result = false;
            object tmpVal = null;
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@vipNo", SqlDbType.VarChar,50)};
                parameters[0].Value = vipNo;

                result = DbHelperSQL.ProcedureExecuteScalar("pr_vippos_NoPayAmt", parameters, ref tmpVal, ref errMsg);
                if (tmpVal != null)
                {
                    noPayAmt = Tl.Todouble(tmpVal, ref errMsg);
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipGetNoPayAmt:" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 通过会员类型和把积分带出会员类型
        /// </summary>
        /// <param name="vipType"></param>
        /// <param name="vipIntegral"></param>
        /// <param name="vipData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipVipTypeRetuData(string vipType, double vipIntegral, ref string vipData, ref string errMsg)
        {
            // Sends a type code and a point total to pr_vippos_VipRetuData and returns the rows as
            // text. The point total is bound as Decimal through Tl.ToDecimal.
            bool result = false;
            DataSet ds = new DataSet();
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@vipTypeNo", SqlDbType.VarChar,50),
					new SqlParameter("@vipIntegral", SqlDbType.Decimal)};
                parameters[0].Value = vipType;
                parameters[1].Value = Tl.ToDecimal(vipIntegral, ref errMsg);

                ds = DbHelperSQL.RunProcedure("pr_vippos_VipRetuData", parameters, "table", ref errMsg);
                vipData = ConvertToStr(ds, ref errMsg);
                result = true;
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipVipTypeRetuData:" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 积分兑换电子券
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sUserid"></param>
        /// <param name="sheetNo"></param>
        /// <param name="vipNo"></param>
        /// <param name="vipIntegral"></param>
        /// <param name="consAmt"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipIntegralAddDec(string branchNo, string sUserid, string sheetNo, string vipNo, double vipIntegral, double consAmt, ref string errMsg)
        {
            // After the permission check, sends the points and the consumed amount to
            // pr_vippos_IntegralAddDec as Decimal values, together with branch, operator, sheet
            // and card.
            bool result = false;
            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;

                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@sUser", SqlDbType.VarChar,20),
					new SqlParameter("@sheet_no", SqlDbType.VarChar,20),
					new SqlParameter("@vip_no", SqlDbType.VarChar,50),
					new SqlParameter("@vipIntegral", SqlDbType.Decimal),
					new SqlParameter("@consAmt", SqlDbType.Decimal),
					new SqlParameter("@sMemo", SqlDbType.VarChar,200)};
                parameters[0].Value = branchNo;
                parameters[1].Value = sUserid;
                parameters[2].Value = sheetNo;
                parameters[3].Value = vipNo;
                parameters[4].Value = Tl.ToDecimal(vipIntegral, ref errMsg);
                parameters[5].Value = Tl.ToDecimal(consAmt, ref errMsg);
                // The memo is always an empty string in this overload. VipIntegralAddDecNew is the
                // variant that takes sMemo and money_type from the caller and calls a different
                // procedure.
                parameters[6].Value = "";
                result = DbHelperSQL.RunProcedure("pr_vippos_IntegralAddDec", parameters, ref errMsg);
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipIntegralAddDec:" + ex.Message);
            }

            return result;
        }
        /// <summary>
        /// 积分兑换电子券
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sUserid"></param>
        /// <param name="sheetNo"></param>
        /// <param name="vipNo"></param>
        /// <param name="vipIntegral"></param>
        /// <param name="consAmt"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipIntegralAddDecNew(string branchNo, string sUserid, string sheetNo, string vipNo, double vipIntegral, double consAmt,string sMemo,string money_type, ref string errMsg)
        {
            // Takes the same inputs as VipIntegralAddDec plus memo and money_type, and sends them
            // to pr_vippos_IntegralAddDec_new. The permission check runs under this method's own
            // name, separately from the older variant.
            bool result = false;
            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;

                // The array puts @money_type before @sMemo, and the index assignments below follow
                // that order, so adding a parameter means shifting both the array and the indexes.
                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@sUser", SqlDbType.VarChar,20),
					new SqlParameter("@sheet_no", SqlDbType.VarChar,20),
					new SqlParameter("@vip_no", SqlDbType.VarChar,50),
					new SqlParameter("@vipIntegral", SqlDbType.Decimal),
					new SqlParameter("@consAmt", SqlDbType.Decimal),
                    new SqlParameter("@money_type", SqlDbType.VarChar,30),
					new SqlParameter("@sMemo", SqlDbType.VarChar,200)
                    
                    };
                parameters[0].Value = branchNo;
                parameters[1].Value = sUserid;
                parameters[2].Value = sheetNo;
                parameters[3].Value = vipNo;
                parameters[4].Value = Tl.ToDecimal(vipIntegral, ref errMsg);
                parameters[5].Value = Tl.ToDecimal(consAmt, ref errMsg);
                parameters[6].Value = money_type;
                parameters[7].Value = sMemo;


                result = DbHelperSQL.RunProcedure("pr_vippos_IntegralAddDec_new", parameters, ref errMsg);
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                // The log entry is tagged with the procedure name rather than the method name, so
                // search the logs for pr_vippos_IntegralAddDec_new when tracing this method.
                MILELOR.V9VIP.DataUtility.Log.Error("pr_vippos_IntegralAddDec_new:" + ex.Message);
            }

            return result;
        }
        /// <summary>
        /// 积分转返还金额
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sUserid"></param>
        /// <param name="sheetNo"></param>
        /// <param name="vipNo"></param>
        /// <param name="vipIntegral"></param>
        /// <param name="retuAmt"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipIntegralToRetuAmt(string branchNo, string sUserid, string sheetNo, string vipNo, double vipIntegral, double retuAmt, ref string errMsg)
        {
            // After the permission check, sends points and a return amount as Decimal values to
            // pr_vippos_IntegralToRetuAmt with an empty memo. The result is RunProcedure's bool.
            bool result = false;
            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;

                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@sUser", SqlDbType.VarChar,20),
					new SqlParameter("@sheet_no", SqlDbType.VarChar,20),
					new SqlParameter("@vip_no", SqlDbType.VarChar,50),
					new SqlParameter("@vipIntegral", SqlDbType.Decimal),
					new SqlParameter("@RetuAmt", SqlDbType.Decimal),
					new SqlParameter("@sMemo", SqlDbType.VarChar,200)};
                parameters[0].Value = branchNo;
                parameters[1].Value = sUserid;
                parameters[2].Value = sheetNo;
                parameters[3].Value = vipNo;
                parameters[4].Value = Tl.ToDecimal(vipIntegral, ref errMsg);
                parameters[5].Value = Tl.ToDecimal(retuAmt, ref errMsg);
                parameters[6].Value = "";
                result = DbHelperSQL.RunProcedure("pr_vippos_IntegralToRetuAmt", parameters, ref errMsg);
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipIntegralToRetuAmt:" + ex.Message);
            }

            return result;

        }
        /// <summary>
        /// 积分抵用现金
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sUserid"></param>
        /// <param name="sheetNo"></param>
        /// <param name="vipNo"></param>
        /// <param name="vipIntegral"></param>
        /// <param name="consAmt"></param>
        /// <param name="finiIntegral"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipIntegralToStamp(string branchNo, string sUserid, string sheetNo, string vipNo, double vipIntegral, double consAmt, ref double finiIntegral, ref string errMsg)
        {
            // After the permission check, sends points and a consumed amount as Decimal values to
            // pr_vippos_IntegralToStamp with an empty memo. The result is RunProcedure's bool.
            bool result = false;
            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;

                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@sUser", SqlDbType.VarChar,20),
					new SqlParameter("@sheet_no", SqlDbType.VarChar,20),
					new SqlParameter("@vip_no", SqlDbType.VarChar,50),
					new SqlParameter("@vipIntegral", SqlDbType.Decimal),
					new SqlParameter("@consAmt", SqlDbType.Decimal),
					new SqlParameter("@sMemo", SqlDbType.VarChar,200)};
                parameters[0].Value = branchNo;
                parameters[1].Value = sUserid;
                parameters[2].Value = sheetNo;
                parameters[3].Value = vipNo;
                parameters[4].Value = Tl.ToDecimal(vipIntegral, ref errMsg);
                parameters[5].Value = Tl.ToDecimal(consAmt, ref errMsg);
                parameters[6].Value = "";
                result = result = DbHelperSQL.RunProcedure("pr_vippos_IntegralToStamp", parameters, ref errMsg);
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipIntegralToStamp:" + ex.Message);
            }
            return result;

        }
        /// <summary>
        /// 会员积分转移
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sUserid"></param>
        /// <param name="sheetNo"></param>
        /// <param name="oldVipNo"></param>
        /// <param name="newVipNo"></param>
        /// <param name="vipIntegral"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipIntegralGoTo(string branchNo, string sUserid, string sheetNo, string oldVipNo, string newVipNo,
            double vipIntegral, ref string errMsg)
        {
            // Sends the old card, the new card and a point total to pr_vippos_IntegralGoto after
            // the permission check. Both card numbers are VarChar(50) and the point total is
            // Decimal.
            bool result = false;
            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;

                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@sUser", SqlDbType.VarChar,20),
					new SqlParameter("@sheet_no", SqlDbType.VarChar,20),
					new SqlParameter("@oldVip", SqlDbType.VarChar,50),
					new SqlParameter("@newVip", SqlDbType.VarChar,50),
					new SqlParameter("@vipIntegral", SqlDbType.Decimal),
					new SqlParameter("@sMemo", SqlDbType.VarChar,200)};
                parameters[0].Value = branchNo;
                parameters[1].Value = sUserid;
                parameters[2].Value = sheetNo;
                parameters[3].Value = oldVipNo;
                parameters[4].Value = newVipNo;
                parameters[5].Value = Tl.ToDecimal(vipIntegral, ref errMsg);
                parameters[6].Value = "";
                result = result = DbHelperSQL.RunProcedure("pr_vippos_IntegralGoto", parameters, ref errMsg);
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipIntegralGoTo:" + ex.Message);
            }
            return result;

        }
        /// <summary>
        /// 会员欠款付款
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sUserid"></param>
        /// <param name="sheetNo"></param>
        /// <param name="vipNo"></param>
        /// <param name="payType"></param>
        /// <param name="payAmt"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipNoPaySale(string branchNo, string sUserid, string sheetNo, string vipNo, double payType, double payAmt, ref string errMsg)
        {
            // After the permission check, sends payType and payAmt for a card and sheet to
            // pr_vippos_NoPaySale with an empty memo, and returns RunProcedure's bool.
            bool result = false;
            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;

                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,20),
					new SqlParameter("@sUser", SqlDbType.VarChar,20),
					new SqlParameter("@sheet_no", SqlDbType.VarChar,20),
					new SqlParameter("@vipNo", SqlDbType.VarChar,50),
					new SqlParameter("@payType", SqlDbType.Int),
					new SqlParameter("@noPayAmt", SqlDbType.Decimal),
					new SqlParameter("@sMemo", SqlDbType.VarChar,200)};
                parameters[0].Value = branchNo;
                parameters[1].Value = sUserid;
                parameters[2].Value = sheetNo;
                parameters[3].Value = vipNo;
                // payType arrives as a double and goes through Tl.ToInt into an Int parameter,
                // while payAmt goes through Tl.ToDecimal into a Decimal one.
                parameters[4].Value = Tl.ToInt(payType, ref errMsg);
                parameters[5].Value = Tl.ToDecimal(payAmt, ref errMsg);
                parameters[6].Value = "";
                result = DbHelperSQL.RunProcedure("pr_vippos_NoPaySale", parameters, ref errMsg);
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipNoPaySale:" + ex.Message);
            }

            return result;
        }
        /// <summary>
        /// 删除销售单限额
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sUserid"></param>
        /// <param name="sSheetNo"></param>
        /// <param name="vipNo"></param>
        /// <param name="payAmt"></param>
        /// <param name="sMemo"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipDeleteSaleSheet(string branchNo, string sUserid, string sSheetNo, string vipNo, double payAmt, string sMemo, ref string errMsg)
        {
            // Sends sheet, card, payAmt and memo to pr_vippos_DeleteSaleSheet, and returns
            // RunProcedure's bool.
            bool result = false;
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@sUser", SqlDbType.VarChar,20),
					new SqlParameter("@sheet_no", SqlDbType.VarChar,20),
					new SqlParameter("@vip_no", SqlDbType.VarChar,50),
					new SqlParameter("@payAmt", SqlDbType.Decimal),
					new SqlParameter("@sMemo", SqlDbType.VarChar,200)};
                parameters[0].Value = branchNo;
                parameters[1].Value = sUserid;
                parameters[2].Value = sSheetNo;
                parameters[3].Value = vipNo;
                parameters[4].Value = Tl.ToDecimal(payAmt, ref errMsg);
                parameters[5].Value = sMemo;

                result = DbHelperSQL.RunProcedure("pr_vippos_DeleteSaleSheet", parameters, ref errMsg);
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipDeleteSaleSheet:" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 返回会员退货单
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sUserid"></param>
        /// <param name="sSheetNo"></param>
        /// <param name="vipNo"></param>
        /// <param name="sheetAmt"></param>
        /// <param name="payAmt"></param>
        /// <param name="vipIntegral"></param>
        /// <param name="sMemo"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipSaleRetSheet(string branchNo, string sUserid, string sSheetNo, string vipNo, double sheetAmt, double payAmt, double vipIntegral, string sMemo, ref string errMsg)
        {
            // After the permission check, sends sheet total, paid amount and points as Decimal
            // values, with the caller's memo, to pr_vippos_RetSheet.
            bool result = false;
            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;

                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@sUser", SqlDbType.VarChar,20),
					new SqlParameter("@sheet_no", SqlDbType.VarChar,20),
					new SqlParameter("@vip_no", SqlDbType.VarChar,50),
					new SqlParameter("@sheetAmt", SqlDbType.Decimal),
					new SqlParameter("@payAmt", SqlDbType.Decimal),
					new SqlParameter("@vipIntegral", SqlDbType.Decimal),
					new SqlParameter("@sMemo", SqlDbType.VarChar,200)};
                parameters[0].Value = branchNo;
                parameters[1].Value = sUserid;
                parameters[2].Value = sSheetNo;
                parameters[3].Value = vipNo;
                parameters[4].Value = Tl.ToDecimal(sheetAmt, ref errMsg);
                parameters[5].Value = Tl.ToDecimal(payAmt, ref errMsg);
                parameters[6].Value = Tl.ToDecimal(vipIntegral, ref errMsg);
                parameters[7].Value = sMemo;
                result = DbHelperSQL.RunProcedure("pr_vippos_RetSheet", parameters, ref errMsg);
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipSaleRetSheet:" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 按多项条件查询会员信息.
        /// </summary>
        /// <param name="likeVip"></param>
        /// <param name="likeName"></param>
        /// <param name="likeTel"></param>
        /// <param name="likeBirth"></param>
        /// <param name="vipData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipSearchData(string likeVip, string likeName, string likeTel, string likeBirth, ref string vipData, ref string errMsg)
        {
            // Sends four filter strings to pr_vippos_searchvip as VarChar(50); the procedure
            // decides how they match. The rows come back as text, with true whenever no exception
            // occurs.
            bool result = false;
            DataSet ds = new DataSet();
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@likeVip", SqlDbType.VarChar,50),
					new SqlParameter("@likeName", SqlDbType.VarChar,50),
					new SqlParameter("@likeTel", SqlDbType.VarChar,50),
					new SqlParameter("@likeBirth", SqlDbType.VarChar,50)};
                parameters[0].Value = likeVip;
                parameters[1].Value = likeName;
                parameters[2].Value = likeTel;
                parameters[3].Value = likeBirth;
                ds = DbHelperSQL.RunProcedure("pr_vippos_searchvip", parameters, "table", ref errMsg);
                vipData = ConvertToStr(ds, ref errMsg);
                result = true;
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipSearchData:" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 按条件查询会员信息.
        /// </summary>
        /// <param name="sWhere"></param>
        /// <param name="vipData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipSearchData(string likeVip, string likeName, string likeTel, string likeBirth, string sWhere, ref string vipData, ref string errMsg)
        {
            // This overload of VipSearchData also sends sWhere as @as_where, VarChar(300), to the
            // same procedure, which must declare that parameter for this overload to run.
            bool result = false;
            DataSet ds = new DataSet();
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@likeVip", SqlDbType.VarChar,50),
					new SqlParameter("@likeName", SqlDbType.VarChar,50),
					new SqlParameter("@likeTel", SqlDbType.VarChar,50),
					new SqlParameter("@likeBirth", SqlDbType.VarChar,50),
					new SqlParameter("@as_where", SqlDbType.VarChar,300)};
                parameters[0].Value = likeVip;
                parameters[1].Value = likeName;
                parameters[2].Value = likeTel;
                parameters[3].Value = likeBirth;
                parameters[4].Value = sWhere;
                ds = DbHelperSQL.RunProcedure("pr_vippos_searchvip", parameters, "table", ref errMsg);
                vipData = ConvertToStr(ds, ref errMsg);
                result = true;
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipSearchData:" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// (逐条卡)修改会员卡
        /// </summary>
        /// <param name="vipNo"></param>
        /// <param name="ModifyData"></param>
        /// <param name="sqlstr"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipModifyInfo(string vipNo, string ModifyData, ref string sqlstr, ref string errMsg)
        {
            // Builds the UPDATE for a card from XML modify data but does not run it. sqlstr is
            // filled only when the value XMLProcess.Read returns equals vipNo, and VipPublishVip
            // then passes that text to RunProcedureTrans.
            bool result = false;
            string strsets = string.Empty;
            string stremp = string.Empty;
            try
            {
                DataSet ds = new DataSet();
                // XMLProcess.GetUpdate produces the SET list from the VipInfo element. The third
                // argument here is "spare_cash", while the overload that runs its own update
                // passes an empty string.
                strsets = XMLProcess.GetUpdate(ModifyData, "VipInfo", "spare_cash");
                stremp = XMLProcess.Read(ModifyData);
                // The comparison is exact and case-sensitive. A mismatch leaves sqlstr as the
                // caller passed it, sets errMsg to a fixed message and returns false. Example:
                // vipNo "A100" against an XML value of "A101" or "a100" returns false.
                if (stremp != vipNo)
                {
                    errMsg = "会员和卡号不一致！";
                    result = false;
                }
                else
                {
                    // The SET list is inserted exactly as GetUpdate produced it; only vipNo goes
                    // through EscapeLiteral for the card_id filter.
                    sqlstr = string.Format(@"update pos_t_vip_info set  {0}  where card_id='{1}'", strsets, EscapeLiteral(vipNo));
                    result = true;

                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false; errMsg = ex.Message;
                Log.Error("VipModifyInfo:" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// (自动卡)修改会员卡
        /// </summary>
        /// <param name="vipNo"></param>
        /// <param name="ModifyData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipModifyInfo(string vipNo, string ModifyData, ref string errMsg)
        {
            // Builds the same UPDATE as the overload above, then runs it itself through
            // ExecuteSqlTran and returns that call's bool.
            bool result = false;
            string strsets = string.Empty;
            string stremp = string.Empty;
            string sqlstr = string.Empty;
            try
            {


                DataSet ds = new DataSet();
                // The third argument is empty here, compared with "spare_cash" in the overload
                // that only builds the SQL.
                strsets = XMLProcess.GetUpdate(ModifyData, "VipInfo", "");
                stremp = XMLProcess.Read(ModifyData);
                if (stremp != vipNo)
                {
                    errMsg = "会员和卡号不一致！";
                    result = false;
                }
                else
                {
                    sqlstr = string.Format(@"update pos_t_vip_info set  {0}  where card_id='{1}'", strsets, EscapeLiteral(vipNo));
                    result = DbHelperSQL.ExecuteSqlTran(sqlstr, ref errMsg);
                    // When the update fails with a message, the raw XML input is logged so the
                    // failing data can be inspected. A failure with an empty errMsg is not logged.
                    if (!result && !String.IsNullOrEmpty(errMsg))
                    {
                        Log.Error("VipModifyInfo->ModifyData:" + ModifyData);
                    }
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false; errMsg = ex.Message;
                Log.Error("VipModifyInfo:" + ex.Message);
            }

            return result;
        }
        /// <summary>
        /// 会员密码修改
        /// </summary>
        /// <param name="vipNo"></param>
        /// <param name="oldPass"></param>
        /// <param name="newPass"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipChangePass(string vipNo, string oldPass, string newPass, ref string errMsg)
        {
            // Sends the card number with the old and new password to pr_vippos_ChangePass. This
            // method compares nothing itself; the result is RunProcedure's bool.
            bool result = false;
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@vipNo", SqlDbType.VarChar,50),
					new SqlParameter("@oldPass", SqlDbType.VarChar,50),
					new SqlParameter("@newPass", SqlDbType.VarChar,50)};
                parameters[0].Value = vipNo;
                parameters[1].Value = oldPass;
                parameters[2].Value = newPass;
                result = DbHelperSQL.RunProcedure("pr_vippos_ChangePass", parameters, ref errMsg);
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipChangePass:" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 获取会员储值金额
        /// </summary>
        /// <param name="vipNo"></param>
        /// <param name="constAmt"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipGetConstAmt(string vipNo, ref double constAmt, ref string errMsg)
        {
            // Follows the same scalar-getter pattern as VipGetNoPayAmt: the result is
            // ProcedureExecuteScalar's bool, and constAmt is overwritten only when the scalar is
            // non-null.
            bool result = false;
            object tmpVal = null;
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@vipNo", SqlDbType.VarChar,50)};
                parameters[0].Value = vipNo;
                result = DbHelperSQL.ProcedureExecuteScalar("pr_vippos_GetConstAmt", parameters, ref tmpVal, ref errMsg);
                if (tmpVal != null)
                {
                    constAmt = Tl.ToDecimal(tmpVal, ref errMsg);
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipGetConstAmt:" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 获取会员预存
        /// </summary>
        /// <param name="vipNo"></param>
        /// <param name="spareCash"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipGetSpareCash(string vipNo, ref double spareCash, ref string errMsg)
        {
            // Follows the same scalar-getter pattern with pr_vippos_GetSpareCash: spareCash keeps
            // the caller's value when the scalar is null.
            bool result = false;
            object tmpVal = null;
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@vipNo", SqlDbType.VarChar,50)};
                parameters[0].Value = vipNo;
                result = DbHelperSQL.ProcedureExecuteScalar("pr_vippos_GetSpareCash", parameters, ref tmpVal, ref errMsg);
                if (tmpVal != null)
                {
                    spareCash = Tl.ToDecimal(tmpVal, ref errMsg);
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipGetSpareCash:" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 获取会员最大可用积分
        /// </summary>
        /// <param name="vipNo"></param>
        /// <param name="vipIntegral"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipGetVipIntegral(string vipNo, ref double vipIntegral, ref string errMsg)
        {

            // Follows the same scalar-getter pattern with pr_vippos_GetIntegral: vipIntegral is
            // written only for a non-null scalar, and the result is the call's bool.
            bool result = false;
            object tmpVal = null;
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@vipNo", SqlDbType.VarChar,50)};
                parameters[0].Value = vipNo;
                result = DbHelperSQL.ProcedureExecuteScalar("pr_vippos_GetIntegral", parameters, ref tmpVal, ref errMsg);

                if (tmpVal != null)
                {
                    vipIntegral = Tl.ToDecimal(tmpVal, ref errMsg);
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipGetVipIntegral:" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 电话查询会员
        /// </summary>
        /// <param name="tel"></param>
        /// <param name="vipData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipTelToVipInfo(string tel, ref string vipData, ref string errMsg)
        {

            // Sends a phone number to pr_vippos_telToVip and returns the rows as text. It returns
            // true whenever no exception occurs, including when no rows come back.
            bool result = false;
            DataSet ds = new DataSet();
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@tel", SqlDbType.VarChar,50)};
                parameters[0].Value = tel;
                ds = DbHelperSQL.RunProcedure("pr_vippos_telToVip", parameters, "table", ref errMsg);
                vipData = ConvertToStr(ds, ref errMsg);
                result = true;
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipTelToVipInfo:" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 其他条件查询会员
        /// </summary>
        /// <param name="sWhere"></param>
        /// <param name="vipData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipOtherToVipInfo(string sWhere, ref string vipData, ref string errMsg)
        {
            // Returns card rows from pos_t_vip_info with a filter supplied by the caller. Rows
            // with card_status '3' are always excluded, and the result is ordered by card_id.
            bool result = false;
            string sqlSelect = string.Empty;
            DataSet ds = new DataSet();
            try
            {

                // sWhere is placed verbatim in the {0} slot after the status filter, so it must be
                // empty or begin with AND, for example " and vip_tel like '138%'". Braces inside
                // sWhere are not treated as format items, because only the format string is
                // parsed.
                sqlSelect = @"  select card_id, card_type, vip_name, vip_sex, vip_add, vip_zip, vip_tel, vip_email, vip_tax, vip_cons_amount, card_status, oper_id, oper_date, vip_start_date, vip_end_date, other1, 
	                            other2, other3, vip_integral, integral_inout, inout_date, card_inid, parent_id, is_saving, birthday, integral_money, least_cash, spare_cash, pay_num, is_integral, vip_pass, 
	                            make_man, cm_branch, vip_save, vip_sfz, make_date, delay_num, valid_control, discount_cash, update_time, publish_branch, max_change, down_flag, can_nopay, maxowe_amt, limit_amt, 
	                            limit_num, birthday2, vip_mobile,  
	                            vip_add2, vip_add3, vip_add4, vip_add5, vip_add6, viparea_no
                                from pos_t_vip_info
                                WHERE card_status <> '3'    {0}
                                     ORDER BY card_id ASC";

                // The text is run directly through Query. The rows then go through ConvertToStr,
                // with columns in the order of the select list above.
                ds = DbHelperSQL.Query(string.Format(sqlSelect, sWhere), ref errMsg);
                vipData = ConvertToStr(ds, ref errMsg);
                result = true;
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipTelToVipInfo:" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 单笔积分查询
        /// </summary>
        /// <param name="sheetNo"></param>
        /// <param name="vipNo"></param>
        /// <param name="vipIntegral"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipGetSheetIntegral(string sheetNo, string vipNo, ref double vipIntegral, ref string errMsg)
        {
            // Sends sheet and card numbers to pr_vippos_sheetIntegral. vipIntegral is overwritten
            // only when the scalar is non-null, and the result is ProcedureExecuteScalar's bool.
            bool result = false;
            object tmpVal = null;
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@sheetNo", SqlDbType.VarChar,50),
					new SqlParameter("@vipNo", SqlDbType.VarChar,50)};
                parameters[0].Value = sheetNo;
                parameters[1].Value = vipNo;
                result = DbHelperSQL.ProcedureExecuteScalar("pr_vippos_sheetIntegral", parameters, ref tmpVal, ref errMsg);

                if (tmpVal != null)
                {
                    vipIntegral = Tl.ToDecimal(tmpVal, ref errMsg);
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipGetSheetIntegral:" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 获取期间内积分
        /// </summary>
        /// <param name="vipNo"></param>
        /// <param name="vipIntegral"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipGetFromToIntegral(string vipNo, DateTime fromDate, DateTime toDate, ref double vipIntegral, ref string errMsg)
        {
            // Gets the points for a card between two dates from pr_vippos_FromToIntegral. Both
            // dates go through Tl.ToDateTime into DateTime parameters.
            bool result = false;
            object tmpVal = null;
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@vipNo", SqlDbType.VarChar,10),
                    new SqlParameter("@from", SqlDbType.DateTime),
                    new SqlParameter("@to", SqlDbType.DateTime) };
                parameters[0].Value = vipNo;
                parameters[1].Value = Tl.ToDateTime(fromDate, ref errMsg);
                parameters[2].Value = Tl.ToDateTime(toDate, ref errMsg);

                result = DbHelperSQL.ProcedureExecuteScalar("pr_vippos_FromToIntegral", parameters, ref tmpVal, ref errMsg);

                // Unlike the other getters there is no null check, so vipIntegral is replaced with
                // whatever Tl.ToDecimal gives for the scalar, including a null one, whenever the
                // call returns without throwing.
                vipIntegral = Tl.ToDecimal(tmpVal, ref errMsg);
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipGetFromToIntegral:" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 发卡（会员卡回库）。
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sUserId"></param>
        /// <param name="vipNo"></param>
        /// <param name="ModifyData"></param>
        /// <param name="spareAmt"></param>
        /// <param name="taxAmt"></param>
        /// <param name="sMemo"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipPublishVip(string branchNo, string sUserId, string vipNo, string ModifyData,
            double spareAmt, double taxAmt, string sMemo, ref string errMsg)
        {
            // Issues a card in two linked steps: VipModifyInfo builds the card's UPDATE from the
            // XML, then RunProcedureTrans receives that SQL together with pr_vippos_vipPublish and
            // its parameters.
            bool result = false;
            string strsql = string.Empty;
            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;
                // A false return here, for example when the XML names a different card, skips the
                // procedure entirely and leaves the result false, with VipModifyInfo's message in
                // errMsg.
                if (VipModifyInfo(vipNo, ModifyData, ref strsql, ref errMsg))
                {
                    SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@sUser", SqlDbType.VarChar,20),
					new SqlParameter("@vip_no", SqlDbType.VarChar,50),
					new SqlParameter("@spareAmt", SqlDbType.Decimal),
					new SqlParameter("@taxAmt", SqlDbType.Decimal),
					new SqlParameter("@sMemo", SqlDbType.VarChar,200)};

                    parameters[0].Value = branchNo;
                    parameters[1].Value = sUserId;
                    parameters[2].Value = vipNo;
                    parameters[3].Value = Tl.Todouble(spareAmt, ref errMsg);
                    parameters[4].Value = Tl.Todouble(taxAmt, ref errMsg);
                    parameters[5].Value = sMemo;


                    // The update text and the procedure go to the same RunProcedureTrans call, and
                    // the result is that call's bool.
                    result = DbHelperSQL.RunProcedureTrans("pr_vippos_vipPublish", parameters, strsql, ref errMsg);
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipPublishVip:" + ex.Message);
            }
            return result;
        }


        /// <summary>
        /// 发卡（会员卡回库）。
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sUserId"></param>
        /// <param name="vipNo"></param>
        /// <param name="ModifyData"></param>
        /// <param name="spareAmt"></param>
        /// <param name="taxAmt"></param>
        /// <param name="sMemo"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipPublishVip_Reset(string branchNo, string sUserId, string vipNo, string ModifyData,
            double spareAmt, double taxAmt, string sMemo, string saleMan, ref string errMsg)
        {
            // Follows the same two-step flow as VipPublishVip, with one extra @saleMan parameter,
            // VarChar(10), sent to the same pr_vippos_vipPublish. The permission check uses this
            // method's own name.
            bool result = false;
            string strsql = string.Empty;
            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) 
                    return result = false;
                if (VipModifyInfo(vipNo, ModifyData, ref strsql, ref errMsg))
                {
                    SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@sUser", SqlDbType.VarChar,20),
					new SqlParameter("@vip_no", SqlDbType.VarChar,50),
					new SqlParameter("@spareAmt", SqlDbType.Decimal),
					new SqlParameter("@taxAmt", SqlDbType.Decimal),
					new SqlParameter("@sMemo", SqlDbType.VarChar,200),
                    new SqlParameter("@saleMan", SqlDbType.VarChar,10)};
                    parameters[0].Value = branchNo;
                    parameters[1].Value = sUserId;
                    parameters[2].Value = vipNo;
                    parameters[3].Value = Tl.Todouble(spareAmt, ref errMsg);
                    parameters[4].Value = Tl.Todouble(taxAmt, ref errMsg);
                    parameters[5].Value = sMemo;
                    parameters[6].Value = saleMan;

                    result = DbHelperSQL.RunProcedureTrans("pr_vippos_vipPublish", parameters, strsql, ref errMsg);
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipPublishVip:" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 获取会员返现额
        /// </summary>
        /// <param name="vipNo"></param>
        /// <param name="retuAmt"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipGetVipRetuAmt(string vipNo, ref double retuAmt, ref string errMsg)
        {

            // Follows the same scalar-getter pattern: retuAmt is written only for a non-null
            // scalar from pr_vippos_GetVipRetuAmt.
            bool result = false;
            object tmpVal = null;
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@vipNo", SqlDbType.VarChar,50)};
                parameters[0].Value = vipNo;

                result = DbHelperSQL.ProcedureExecuteScalar("pr_vippos_GetVipRetuAmt", parameters, ref tmpVal, ref errMsg);
                if (tmpVal != null)
                {
                    retuAmt = Tl.ToDecimal(tmpVal, ref errMsg);
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipGetVipRetuAmt:" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 会员升级之前先提示
        /// </summary>
        /// <param name="vipNo"></param>
        /// <param name="vipTypeNo"></param>
        /// <param name="vipTypeName"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipUpLevelTip(string vipNo, ref string vipTypeNo, ref string vipTypeName, ref string errMsg)
        {
            // Reads the first row of pr_vippos_VipUpLevelTip: column 0 is a flag, and columns 1
            // and 2 fill vipTypeNo and vipTypeName.
            bool result = false;
            DataSet ds = new DataSet();
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@vipNo", SqlDbType.VarChar,50)};
                parameters[0].Value = vipNo;

                ds = DbHelperSQL.RunProcedure("pr_vippos_VipUpLevelTip", parameters, "table", ref errMsg);
                // A null data set, no table or no rows leaves both outputs untouched and the
                // result false.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    string upFlag = Tl.ToString(ds.Tables[0].Rows[0][0], ref errMsg);
                    // Any flag other than "0" fills the outputs and returns true. Example: a row
                    // ("1", "02", name) sets vipTypeNo to "02" and returns true, while a row
                    // starting with "0" returns false and leaves the outputs as they were.
                    if (!upFlag.Equals("0"))
                    {
                        vipTypeNo = Tl.ToString(ds.Tables[0].Rows[0][1], ref errMsg);
                        vipTypeName = Tl.ToString(ds.Tables[0].Rows[0][2], ref errMsg);
                        result = true;
                    }
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                MILELOR.V9VIP.DataUtility.Log.Error("VipUpLevelTip" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 返还现金
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="vipNo"></param>
        /// <param name="payAmt"></param>
        /// <param name="sheetNo"></param>
        /// <param name="saleDate"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipUseReturnAmt(string branchNo, string vipNo, double payAmt, string sheetNo, DateTime saleDate, ref string errMsg)
        {
            bool result = false;
            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;

                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@vipNo", SqlDbType.VarChar,50),
					new SqlParameter("@payAmt", SqlDbType.Decimal),
					new SqlParameter("@sheet_no", SqlDbType.VarChar,20),
					new SqlParameter("@saleDate", SqlDbType.DateTime)};
                parameters[0].Value = branchNo;
                parameters[1].Value = vipNo;
                parameters[2].Value = Tl.Todouble(payAmt, ref errMsg);
                parameters[3].Value = sheetNo;
                parameters[4].Value = Tl.ToDateTime(saleDate, ref errMsg);
                result = DbHelperSQL.RunProcedure("pr_vippos_UseRetuAmt", parameters, ref errMsg);
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipUseReturnAmt:" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 大众会员充值
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sUserId"></param>
        /// <param name="vipNO"></param>
        /// <param name="fullAmt"></param>
        /// <param name="giveAmt"></param>
        /// <param name="factAmt"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipFullAmt(string branchNo, string sUserId, string vipNO, double fullAmt, double giveAmt, ref double factAmt, ref string errMsg)
        {

            // After the permission check, sends the full and given amounts as Decimal values to
            // pr_vippos_FullAmt, and writes the scalar the procedure returns to factAmt.
            bool result = false;
            object tmpVal = null;
            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;

                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@userId", SqlDbType.VarChar,20),
					new SqlParameter("@vipNo", SqlDbType.VarChar,50),
					new SqlParameter("@fullAmt", SqlDbType.Decimal),
					new SqlParameter("@giveAmt", SqlDbType.Decimal)};
                parameters[0].Value = branchNo;
                parameters[1].Value = sUserId;
                parameters[2].Value = vipNO;
                parameters[3].Value = Tl.Todouble(fullAmt, ref errMsg);
                parameters[4].Value = Tl.Todouble(giveAmt, ref errMsg);

                // The result is ProcedureExecuteScalar's bool, and factAmt keeps the caller's
                // value when the scalar is null.
                result = DbHelperSQL.ProcedureExecuteScalar("pr_vippos_FullAmt", parameters, ref tmpVal, ref errMsg);
                if (tmpVal != null)
                {
                    factAmt = Tl.ToDecimal(tmpVal, ref errMsg);
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                MILELOR.V9VIP.DataUtility.Log.Error("VipFullAmt" + ex.Message);
            }
            return result;

        }
        /// <summary>
        /// 大众会员充值支持支付方式
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sUserId"></param>
        /// <param name="vipNO"></param>
        /// <param name="fullAmt"></param>
        /// <param name="giveAmt"></param>
        /// <param name="factAmt"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipFullAmtPayWay(string branchNo, string sUserId, string vipNO, double fullAmt, double giveAmt, string payWay,string saleMan, ref double factAmt, ref string errMsg)
        {

            // This variant of VipFullAmt also sends payWay and saleMan, to
            // pr_vippos_FullAmt_payway; the guard, binding and factAmt handling are the same.
            bool result = false;
            object tmpVal = null;
            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;

                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@userId", SqlDbType.VarChar,20),
					new SqlParameter("@vipNo", SqlDbType.VarChar,50),
					new SqlParameter("@fullAmt", SqlDbType.Decimal),
					new SqlParameter("@giveAmt", SqlDbType.Decimal),
                    new SqlParameter("@payWay", SqlDbType.VarChar), 
                    new SqlParameter("@saleman", SqlDbType.VarChar,50)};
                parameters[0].Value = branchNo;
                parameters[1].Value = sUserId;
                parameters[2].Value = vipNO;
                parameters[3].Value = Tl.Todouble(fullAmt, ref errMsg);
                parameters[4].Value = Tl.Todouble(giveAmt, ref errMsg);
                parameters[5].Value = payWay;
                parameters[6].Value = saleMan;
                result = DbHelperSQL.ProcedureExecuteScalar("pr_vippos_FullAmt_payway", parameters, ref tmpVal, ref errMsg);
                if (tmpVal != null)
                {
                    factAmt = Tl.ToDecimal(tmpVal, ref errMsg);
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                // All four top-up variants log general exceptions under the same "VipFullAmt" tag,
                // as VipUseStamp does, so log lines do not tell them apart.
                MILELOR.V9VIP.DataUtility.Log.Error("VipFullAmt" + ex.Message);
            }
            return result;

        }
        /// <summary>
        /// 大众会员充值（带备注）
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sUserId"></param>
        /// <param name="vipNO"></param>
        /// <param name="fullAmt"></param>
        /// <param name="giveAmt"></param>
        /// <param name="factAmt"></param>
        /// <param name="operShow"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipFullAmtMemo(string branchNo, string sUserId, string vipNO, double fullAmt, double giveAmt, ref double factAmt, string operShow, ref string errMsg)
        {

            // This variant of VipFullAmt also sends operShow, VarChar(60), to
            // pr_vippos_FullAmt_memo.
            bool result = false;
            object tmpVal = null;
            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;

                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@userId", SqlDbType.VarChar,20),
					new SqlParameter("@vipNo", SqlDbType.VarChar,50),
					new SqlParameter("@fullAmt", SqlDbType.Decimal),
					new SqlParameter("@giveAmt", SqlDbType.Decimal),
					new SqlParameter("@oper_show", SqlDbType.VarChar,60)};
                parameters[0].Value = branchNo;
                parameters[1].Value = sUserId;
                parameters[2].Value = vipNO;
                parameters[3].Value = Tl.Todouble(fullAmt, ref errMsg);
                parameters[4].Value = Tl.Todouble(giveAmt, ref errMsg);
                parameters[5].Value = operShow;

                result = DbHelperSQL.ProcedureExecuteScalar("pr_vippos_FullAmt_memo", parameters, ref tmpVal, ref errMsg);
                if (tmpVal != null)
                {
                    factAmt = Tl.ToDecimal(tmpVal, ref errMsg);
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipFullAmt" + ex.Message);
            }
            return result;

        }
        /// <summary>
        /// 大众会员充值（带业务员）
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sUserId"></param>
        /// <param name="vipNO"></param>
        /// <param name="fullAmt"></param>
        /// <param name="giveAmt"></param>
        /// <param name="factAmt"></param>
        /// <param name="operShow"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipFullAmtSaleMan(string branchNo, string sUserId, string vipNO, double fullAmt, double giveAmt, string sale_man, ref double factAmt, string operShow, ref string errMsg)
        {

            // This variant of VipFullAmt sends both operShow and sale_man to
            // pr_vippos_FullAmt_saleman.
            bool result = false;
            object tmpVal = null;
            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;

                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@userId", SqlDbType.VarChar,20),
					new SqlParameter("@vipNo", SqlDbType.VarChar,50),
					new SqlParameter("@fullAmt", SqlDbType.Decimal),
					new SqlParameter("@giveAmt", SqlDbType.Decimal),
					new SqlParameter("@oper_show", SqlDbType.VarChar,60),
					new SqlParameter("@sale_man", SqlDbType.VarChar,20)};

                parameters[0].Value = branchNo;
                parameters[1].Value = sUserId;
                parameters[2].Value = vipNO;
                parameters[3].Value = Tl.Todouble(fullAmt, ref errMsg);
                parameters[4].Value = Tl.Todouble(giveAmt, ref errMsg);
                parameters[5].Value = operShow;
                parameters[6].Value = sale_man;

                result = DbHelperSQL.ProcedureExecuteScalar("pr_vippos_FullAmt_saleman", parameters, ref tmpVal, ref errMsg);
                if (tmpVal != null)
                {
                    factAmt = Tl.ToDecimal(tmpVal, ref errMsg);
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipFullAmt" + ex.Message);
            }
            return result;

        }
        /// <summary>
        /// 会员订单付款
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sheetNo"></param>
        /// <param name="sUserId"></param>
        /// <param name="vipNO"></param>
        /// <param name="sMemo"></param>
        /// <param name="payAmt"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipOrderPay(string branchNo, string sheetNo, string sUserId, string vipNO, string sMemo, double payAmt, ref string errMsg)
        {
            // Sends sheet, operator, card, amount and memo to pr_vippos_saleOrderpay after the
            // permission check, and returns RunProcedure's bool.
            bool result = false;
            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;

                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@sheet", SqlDbType.VarChar,20),
					new SqlParameter("@userId", SqlDbType.VarChar,20),
					new SqlParameter("@vipNo", SqlDbType.VarChar,50),
					new SqlParameter("@orderAmt", SqlDbType.Decimal),
					new SqlParameter("@sMemo", SqlDbType.VarChar,200)};
                parameters[0].Value = branchNo;
                parameters[1].Value = sheetNo;
                parameters[2].Value = sUserId;
                parameters[3].Value = vipNO;
                // payAmt is bound to the parameter named @orderAmt.
                parameters[4].Value = Tl.Todouble(payAmt, ref errMsg);
                parameters[5].Value = sMemo;

                result = DbHelperSQL.RunProcedure("pr_vippos_saleOrderpay", parameters, ref errMsg);
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipOrderPay" + ex.Message);
            }
            return result;
        }
        #region 转换
        /// <summary>
        /// 将dataset数据转换为指定格式的值，制表符切割，换行符分行，时间格式yyyy-mm-dd hh:mi:ss 
        /// </summary>
        /// <param name="soureData">源数据集</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns></returns>
        public static string ConvertToStr(DataSet soureData, ref string errMsg)
        {
            // Flattens only the first table of the data set into text: each cell is followed by a
            // tab and each row by a newline, so a row with n columns carries n tabs before its
            // newline.
            StringBuilder sbData = new StringBuilder();
            // A null data set, no tables or no rows all return an empty string, which the read
            // methods above pass on as a successful but empty result.
            if (soureData != null && soureData.Tables.Count > 0 && soureData.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < soureData.Tables[0].Rows.Count; i++)
                {
                    StringBuilder sbRow = new StringBuilder();
                    for (int j = 0; j < soureData.Tables[0].Columns.Count; j++)
                    {
                        // DateTime columns are formatted by Tl.GetDateFormat. Every other cell is
                        // turned into text by string concatenation, which renders DBNull as an
                        // empty string.
                        if (soureData.Tables[0].Columns[j].DataType == typeof(DateTime))
                            sbRow.Append(Tl.GetDateFormat(soureData.Tables[0].Rows[i][j], ref errMsg) + '\t');
                        else
                            sbRow.Append(soureData.Tables[0].Rows[i][j] + "\t");
                    }
                    // Example: rows ("A100", 12) and ("A101", DBNull) give
                    // "A100\t12\t\nA101\t\t\n".
                    sbData.Append(sbRow + "\n");
                }
            }

            return sbData.ToString();
        }
        #endregion

        #region 测试连接
        /// <summary>
        /// Returns str passed through DEncrypt.Encrypt.
        /// </summary>
        public static string HelloWorld(string str)
        {
            return global::DataUtility.DEncrypt.Encrypt(str);

        }

        public static string HelloWorld(string str1, string str2)
        {
            // An empty or null str1 selects encryption of str2, and any non-empty str1 selects
            // decryption of str2. Example: ("", "abc") encrypts "abc", while ("x", cipher)
            // decrypts cipher.
            if (String.IsNullOrEmpty(str1))
            {
                return global::DataUtility.DEncrypt.Encrypt(str2);

            }
            else
            {
                return global::DataUtility.DEncrypt.Decrypt(str2);

            }
        }


        public static bool TestSoap(string str, ref string resultData, ref string errMsg)
        {

            bool result = false;
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@test", SqlDbType.VarChar,500)};
                parameters[0].Value = str;
                // Runs pr_testsoap with the given text as @test and returns its rows as text. The
                // loaded table is named after the procedure.
                DataSet ds = DbHelperSQL.RunProcedure("pr_testsoap", parameters, "pr_testsoap", ref errMsg);
                resultData = ConvertToStr(ds, ref errMsg);
                result = true;
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipOrderPay" + ex.Message);
            }
            return result;
        }
        #endregion


        #region 校验
        /// <summary>
        /// 校验。
        /// </summary>
        /// <param name="sKey">校验key。</param>
        /// <param name="sMsg">返回消息。</param>
        /// <returns></returns>
        public static bool Check(string sKey, ref string sMsg)
        {
            // Delegates key validation to Util.Check, which may fill sMsg. CreateVip calls this
            // before doing anything else.
            return MILELOR.V9VIP.DataUtility.Util.Check(sKey, ref sMsg);
        }
        #endregion

        #region 销售单

        /// <summary>
        /// 保存销售单
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sheetNo"></param>
        /// <param name="sUserId"></param>
        /// <param name="vipNO"></param>
        /// <param name="sheetAmt"></param>
        /// <param name="vipIntegral"></param>
        /// <param name="sMemo"></param>
        /// <param name="saleDate"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipSaleSheet(string branchNo, string sheetNo, string sUserId, string vipNO, double sheetAmt,
                                        double vipIntegral, string sMemo, DateTime saleDate, ref string errMsg)
        {
            // Sends a sale sheet with total, points, memo and sale date to pr_vippos_SaleSheet.
            // The result is RunProcedure's bool.
            bool result = false;
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@sUser", SqlDbType.VarChar,20),
					new SqlParameter("@sheet_no", SqlDbType.VarChar,20),
					new SqlParameter("@vip_no", SqlDbType.VarChar,50),
					new SqlParameter("@sheetAmt", SqlDbType.Decimal),
					new SqlParameter("@vipIntegral", SqlDbType.Decimal),
					new SqlParameter("@sMemo", SqlDbType.VarChar,200),
                    new SqlParameter("@saledate", SqlDbType.DateTime)
                    };
                parameters[0].Value = branchNo;
                parameters[1].Value = sUserId;
                parameters[2].Value = sheetNo;
                parameters[3].Value = vipNO;
                parameters[4].Value = Tl.Todouble(sheetAmt, ref errMsg);
                parameters[5].Value = Tl.Todouble(vipIntegral, ref errMsg);
                parameters[6].Value = sMemo;
                parameters[7].Value = Tl.ToDateTime(saleDate, ref errMsg);
                result = DbHelperSQL.RunProcedure("pr_vippos_SaleSheet", parameters, ref errMsg);
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipSaleSheet:" + ex.Message);
            }
            return result;
        }


        #region 锁定中奖优惠额
        /// <summary>
        /// 锁定中奖优惠额电子券
        /// </summary>
        /// <param name="sVipNo"></param>
        /// <param name="sLuckSheet"></param>
        /// <param name="dLockAmt"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool SetVipluckLockAmt(string sVipNo, string sLuckSheet, double dLockAmt, ref string errMsg)
        {
            // Adds dLockAmt to a card's row in pos_t_vip_noret, or inserts the row when none
            // exists, and stores sLuckSheet in other3.
            bool result = false;
            string strSql = string.Empty;
            try
            {
                //判断本卡是否存在电子券
                strSql = string.Format("select count(*)  from pos_t_vip_noret where card_id='{0}' ", EscapeLiteral(sVipNo));
                // DbHelperSQL.Exists on the count query decides between adding to the existing row
                // and inserting a new one.
                if (DbHelperSQL.Exists(strSql))
                {
                    // For an existing row, ret_amt grows by dLockAmt and other3 is overwritten.
                    // Example: ret_amt 20 with dLockAmt 5 becomes 25, and other3 holds only the
                    // latest sLuckSheet.
                    strSql = string.Format("update pos_t_vip_noret set ret_amt = ret_amt +{0}, other3 = '{1}' where card_id ='{2}'", dLockAmt, EscapeLiteral(sLuckSheet), EscapeLiteral(sVipNo));
                }
                else
                {
                    // A new row starts ret_amt at dLockAmt, haveret_amt and ret_integral at 0, and
                    // ret_date at the server's getdate().
                    strSql = string.Format("insert into pos_t_vip_noret(card_id, ret_amt, haveret_amt, ret_integral, ret_date, other3)Values('{0}',{1},0,0,getdate(),'{2}' )", EscapeLiteral(sVipNo), dLockAmt, EscapeLiteral(sLuckSheet));
                }
                // Either statement runs through ExecuteSql and its bool is the result. The general
                // catch logs under the SetVipIntegral tag.
                result = DbHelperSQL.ExecuteSql(strSql, ref errMsg);
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("SetVipIntegral:" + ex.Message);
            }
            return result;
        }

        #endregion
        /// <summary>
        /// 保存会员预存充值销售单
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sheetNo"></param>
        /// <param name="sUserId"></param>
        /// <param name="vipNO"></param>
        /// <param name="payAmt"></param>
        /// <param name="sMemo"></param>
        /// <param name="saleDate"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipPaySheet(string branchNo, string sheetNo, string sUserId, string vipNO, double payAmt, string sMemo, DateTime saleDate, ref string errMsg)
        {
            // Sends a pre-stored cash sheet to pr_vippos_SaleSpare. The sign of payAmt decides
            // which permission is checked first.
            bool result = false;
            try
            {
                // Negative amounts are checked under the key "VipReturnSheet", and zero or
                // positive amounts under this method's own name. Example: payAmt -50 needs the
                // VipReturnSheet permission, while payAmt 50 needs the VipPaySheet one.
                if (payAmt < 0)
                {
                    if (!VipGrant.AccessAuthority(branchNo, "VipReturnSheet", ref errMsg)) return result = false;
                }
                else
                {
                    if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;
                }


                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@sUser", SqlDbType.VarChar,20),
					new SqlParameter("@sheet_no", SqlDbType.VarChar,20),
					new SqlParameter("@vip_no", SqlDbType.VarChar,50),
					new SqlParameter("@payAmt", SqlDbType.Decimal),
					new SqlParameter("@sMemo", SqlDbType.VarChar,200),
                    new SqlParameter("@saledate", SqlDbType.DateTime)
                    };
                parameters[0].Value = branchNo;
                parameters[1].Value = sUserId;
                parameters[2].Value = sheetNo;
                parameters[3].Value = vipNO;
                parameters[4].Value = Tl.Todouble(payAmt, ref errMsg);
                parameters[5].Value = sMemo;
                parameters[6].Value = Tl.ToDateTime(saleDate, ref errMsg);
                result = DbHelperSQL.RunProcedure("pr_vippos_SaleSpare", parameters, ref errMsg);
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipPaySheet:" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 解除销售销售单
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="sheetNo"></param>
        /// <param name="sUserId"></param>
        /// <param name="vipNO"></param>
        /// <param name="sheetAmt"></param>
        /// <param name="vipIntegral"></param>
        /// <param name="sMemo"></param>
        /// <param name="saleDate"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipCancelSheet(string branchNo, string sheetNo, string sUserId, string vipNO, double sheetAmt,
                                        double vipIntegral, string sMemo, DateTime saleDate, ref string errMsg)
        {
            // Takes the same parameters as VipSaleSheet and sends them to pr_vippos_CancelSheet,
            // but only after the permission check under this method's name.
            bool result = false;

            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;

                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@sUser", SqlDbType.VarChar,20),
					new SqlParameter("@sheet_no", SqlDbType.VarChar,20),
					new SqlParameter("@vip_no", SqlDbType.VarChar,50),
					new SqlParameter("@sheetAmt", SqlDbType.Decimal),
					new SqlParameter("@vipIntegral", SqlDbType.Decimal),
					new SqlParameter("@sMemo", SqlDbType.VarChar,200),
                    new SqlParameter("@saledate", SqlDbType.DateTime)
                    };
                parameters[0].Value = branchNo;
                parameters[1].Value = sUserId;
                parameters[2].Value = sheetNo;
                parameters[3].Value = vipNO;
                parameters[4].Value = Tl.Todouble(sheetAmt, ref errMsg);
                parameters[5].Value = Tl.Todouble(vipIntegral, ref errMsg);
                parameters[6].Value = sMemo;
                parameters[7].Value = Tl.ToDateTime(saleDate, ref errMsg);
                result = DbHelperSQL.RunProcedure("pr_vippos_CancelSheet", parameters, ref errMsg);
            }
            catch (SqlException ex)
            {

                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipCancelSheet:" + ex.Message);
            }
            return result;
        }
        #endregion

        #region 系统服务器参数调用

        /// <summary>
        /// 系统参数获取。
        /// </summary>
        /// <param name="strId">系统参数名字。</param>
        /// <param name="strValue">返回系统参数的值。</param>
        /// <param name="errMsg">错误提示。</param>
        /// <returns></returns>
        public static bool VipposSysParm(string strId, ref string strValue, ref string errMsg)
        {
            // Reads a system parameter by id through pr_vippos_sysparm. strValue is written only
            // when the scalar is non-null, and the result is ProcedureExecuteScalar's bool whether
            // or not a value came back.
            bool result = false;
            object tmpVal = null;
            try
            {
                SqlParameter[] parameters =
                {
                    new SqlParameter("@sysvarid", SqlDbType.VarChar, 80)
                    
                };
                parameters[0].Value = strId;
                result = DbHelperSQL.ProcedureExecuteScalar("pr_vippos_sysparm", parameters, ref tmpVal, ref errMsg);
                if (tmpVal != null)
                {
                    strValue = Tl.ToString(tmpVal, ref errMsg);
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipposSysParm:" + ex.Message);
            }
            return result;
        }

        #endregion

        #region 图片下载

        /// <summary>
        /// 获取图片信息ID,model_id
        /// </summary>
        /// <param name="sKey"></param>
        /// <param name="imageId"></param>
        /// <param name="modelId"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static string GetImageInfo(string sKey, string imageId, string modelId, ref string errMsg)
        {
            // Returns the model_id, image_id and flow_id rows for the given model whose image id
            // starts with imageId, as text, or null when there are no rows.
            string sqlstr = string.Empty;
            DataSet data = new DataSet();
            try
            {
                // The LIKE pattern appends % after the escaped imageId, so "IMG1" also matches
                // "IMG10" and "IMG1A".
                sqlstr = string.Format(@"SELECT   model_id  , image_id ,flow_id FROM sys_t_image where image_id like'{0}%' and model_id='{1}' ", EscapeLiteral(imageId), EscapeLiteral(modelId));
                data = DbHelperSQL.Query(sqlstr, ref errMsg);
                if (data != null && data.Tables.Count > 0 && data.Tables[0].Rows.Count > 0)
                    return ConvertToStr(data, ref errMsg);
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            // Null, not an empty string, signals either no rows or a caught exception; only in the
            // exception case is errMsg set.
            return null;
        }
        /// <summary>
        /// 获取图片
        /// </summary>
        /// <param name="imageId"></param>
        /// <param name="modelId"></param>
        /// <param name="flowId"></param>
        /// <param name="fileMd5"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static byte[] GetImage(string imageId, string modelId, string flowId, ref string fileMd5, ref string fileExtension, ref string errMsg)
        {
            // Looks up the stored file name of one image, identified by image, model and flow ids,
            // and returns the file's bytes from DataUtility.Utils.GetFile. The ref parameters
            // return the MD5 and the extension.
            string sqlstr = string.Empty;
            string filename = string.Empty;
            try
            {
                sqlstr = string.Format(@"SELECT   other FROM sys_t_image where image_id ='{0}' and model_id='{1}' and flow_id='{2}' ", EscapeLiteral(imageId), EscapeLiteral(modelId), EscapeLiteral(flowId));
                // The single value from the other column is used as the file path. An empty value
                // returns null with fileExtension and fileMd5 unchanged.
                filename = Tl.ToString(DbHelperSQL.GetSingle(sqlstr));
                if (!string.IsNullOrEmpty(filename))
                {
                    // Path.GetExtension keeps the leading dot: "pics/a.jpg" gives ".jpg", and a
                    // name without an extension gives an empty string.
                    fileExtension = Path.GetExtension(filename);
                    return DataUtility.Utils.GetFile(filename, ref fileMd5, ref errMsg);
                }

            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            return null;
        }

        /// <summary>
        ///  上传文件
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="sMd5"></param>
        /// <param name="filePath"></param>
        /// <param name="fileName"></param>
        /// <param name="errMsg"></param>
        public static bool UploadImage(byte[] buffer, string sMd5, string filePath, string fileName, ref string errMsg)
        {
            // Writes buffer to filePath/fileName and checks it by comparing the written file's MD5
            // with sMd5. The result is true only when the write succeeds and the hashes match.
            bool result = false;

            try
            {
                // Directory.CreateDirectory builds the whole path, so missing parent directories
                // are created too.
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }

                if (DataUtility.Utils.CreateFile(Path.Combine(filePath, fileName), buffer, ref errMsg))
                {

                    // The hash strings are compared with ordinal ==, so letter case must match
                    // GetFileMD5's output. On a mismatch the written file stays on disk and errMsg
                    // gets a fixed message.
                    if (DataUtility.Utils.GetFileMD5(Path.Combine(filePath, fileName)) != sMd5)
                    {
                        result = false;
                        errMsg = "文件";
                    }
                    else
                    {
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            return result;
        }



        #endregion



        /// <summary>
        /// 测试连接服务器数据库
        /// </summary>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool TestConnetion(ref string errMsg)
        {
            // Checks database access by counting rows in sys_t_system through GetSingle with a
            // second argument of 10.
            bool result = false;
            object temp = DbHelperSQL.GetSingle("select count(1) from  sys_t_system", 10);
            // A value that converts to an empty string sets a fixed error message and returns
            // false, while any count, including 0, returns true. This method catches no exceptions
            // from GetSingle.
            if (string.IsNullOrEmpty(Tl.ToString(temp)))
            {
                errMsg = "金卡服务器数据库配置错误!";
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// 插入VipFlow 会员流水表
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="flow_id"></param>
        /// <param name="oper_id"></param>
        /// <param name="oper_date"></param>
        /// <param name="card_id"></param>
        /// <param name="oper_type"></param>
        /// <param name="old_money"></param>
        /// <param name="oper_money"></param>
        /// <param name="new_money"></param>
        /// <param name="money_type"></param>
        /// <param name="oper_show"></param>
        /// <param name="other1"></param>
        /// <param name="sheet_no"></param>
        /// <param name="cm_branch"></param>
        /// <param name="card_type"></param>
        /// <param name="sale_man"></param>
        /// <param name="give_amt"></param>
        /// <param name="visa_amt"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool AddVipFlow(string branch_no, string flow_id, string oper_id, string oper_date, string card_id, string oper_type, double old_money, string oper_money, double new_money, string money_type, string oper_show, string other1, string sheet_no, string cm_branch, string card_type, string sale_man, double give_amt, double visa_amt, ref string errMsg)
        {
            // After the permission check, inserts one row into pos_t_vip_flow with fully
            // parameterised SQL, sent to ExecuteSqlTran as a single-command list.
            bool result = false;
            try
            {
                if (!VipGrant.AccessAuthority(branch_no, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;
                List<MILELOR.V9VIP.DBUtility.CommandInfo> cmdList = new List<MILELOR.V9VIP.DBUtility.CommandInfo>();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into pos_t_vip_flow(");
                strSql.Append("branch_no,flow_id,oper_id,oper_date,card_id,oper_type,old_money,oper_money,new_money,money_type,oper_show,other1,sheet_no,cm_branch,card_type,sale_man,give_amt,visa_amt)");
                strSql.Append(" values (");
                strSql.Append("@branch_no,@flow_id,@oper_id,@oper_date,@card_id,@oper_type,@old_money,@oper_money,@new_money,@money_type,@oper_show,@other1,@sheet_no,@cm_branch,@card_type,@sale_man,@give_amt,@visa_amt)");
                // Parameter sizes follow the column widths declared here, such as branch_no
                // VarChar(6) and card_id VarChar(20). The array order must match the index
                // assignments below.
                SqlParameter[] parameters ={
					new SqlParameter("@branch_no", SqlDbType.VarChar,6),
					new SqlParameter("@flow_id", SqlDbType.Decimal,9),
					new SqlParameter("@oper_id", SqlDbType.VarChar,4),
					new SqlParameter("@oper_date", SqlDbType.DateTime),
					new SqlParameter("@card_id", SqlDbType.VarChar,20),
					new SqlParameter("@oper_type", SqlDbType.VarChar,2),
					new SqlParameter("@old_money", SqlDbType.Decimal,9),
					new SqlParameter("@oper_money", SqlDbType.Decimal,9),
					new SqlParameter("@new_money", SqlDbType.Decimal,9),
					new SqlParameter("@money_type", SqlDbType.VarChar,30),
					new SqlParameter("@oper_show", SqlDbType.VarChar,60),
					new SqlParameter("@other1", SqlDbType.VarChar,60),
					new SqlParameter("@sheet_no", SqlDbType.VarChar,16),
					new SqlParameter("@cm_branch", SqlDbType.VarChar,6),
					new SqlParameter("@card_type", SqlDbType.VarChar,2),
					new SqlParameter("@sale_man", SqlDbType.VarChar,4),
					new SqlParameter("@give_amt", SqlDbType.Decimal,9),
					new SqlParameter("@visa_amt", SqlDbType.Decimal,9)};
                // Values are assigned as given, with no Tl conversion, so ADO.NET converts them to
                // the declared types when the command runs, including oper_date and oper_money,
                // which arrive as strings. A value that cannot be converted raises an exception,
                // which the catch turns into false.
                parameters[0].Value = branch_no;
                parameters[1].Value = flow_id;
                parameters[2].Value = oper_id;
                parameters[3].Value = oper_date;
                parameters[4].Value = card_id;
                parameters[5].Value = oper_type;
                parameters[6].Value = old_money;
                parameters[7].Value = oper_money;
                parameters[8].Value = new_money;
                parameters[9].Value = money_type;
                parameters[10].Value = oper_show;
                parameters[11].Value = other1;
                parameters[12].Value = sheet_no;
                parameters[13].Value = cm_branch;
                parameters[14].Value = card_type;
                parameters[15].Value = sale_man;
                parameters[16].Value = give_amt;
                parameters[17].Value = visa_amt;

                cmdList.Add(new MILELOR.V9VIP.DBUtility.CommandInfo(strSql.ToString(), parameters));
                // ExecuteSqlTran returns a count, and the result is true when that count is above
                // zero.
                result = MILELOR.V9VIP.DBUtility.DbHelperSQL.ExecuteSqlTran(cmdList) > 0;

            }
            catch (Exception ex)
            {
                // This catch only fills errMsg; nothing is logged.
                result = false;
                errMsg = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 锁定中奖信息到会员卡系统
        /// </summary>
        /// <param name="sKey"></param>
        /// <param name="sVipNo"></param>
        /// <param name="dLockAmt"></param>
        /// <param name="sLuckSheet"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipSheetluck(string sKey, string sVipNo, ref double dLockAmt, string sLuckSheet, ref string errMsg)
        {
            // The result starts true, so when no positive amount is found or sLuckSheet is empty,
            // the method returns true without any update.
            bool result = true;
            string sqlstr = string.Empty;
            // dLockAmt is reset before the query, so the caller's old value never passes through
            // as a result.
            dLockAmt = 0;
            string sflowId = string.Empty;
            DataSet data = new DataSet();
            try
            {
                //查询可用的额度
                sqlstr = string.Format(@"select max(luck_amt)as luck_amt ,  max(flow_id)as flow_id  from pos_t_vip_sheetluck where vip_no ='{0}' and getdate() < valid_date and isnull(is_flag, '0') = '0' ", EscapeLiteral(sVipNo));
                // MAX without GROUP BY returns exactly one row, with NULLs when no entry
                // qualifies. An entry qualifies when it belongs to the card, getdate() is before
                // valid_date, and is_flag is null or '0'. The two maxima are computed separately.
                data = DbHelperSQL.Query(sqlstr, ref errMsg);
                if (data != null && data.Tables.Count > 0 && data.Tables[0].Rows.Count > 0)
                {
                    // luck_amt and flow_id are read by column name; when no entry qualifies, both
                    // come from NULL cells. Example: qualifying entries of 30 and 50 give dLockAmt
                    // 50.
                    dLockAmt = Tl.Todouble(data.Tables[0].Rows[0]["luck_amt"], ref errMsg);
                    sflowId = Tl.ToString(data.Tables[0].Rows[0]["flow_id"], ref errMsg);
                }
                //修改该额度
                if (dLockAmt > 0 && !string.IsNullOrEmpty(sLuckSheet))
                {
                    // The row with the found flow_id gets is_flag '1' and sLuckSheet as its
                    // sheet_no, which excludes it from later lookups because they require is_flag
                    // '0'. The result is ExecuteSql's bool.
                    sqlstr = string.Format(@"update pos_t_vip_sheetluck set is_flag = '1',sheet_no = '{0}' where flow_id ='{1}' ", EscapeLiteral(sLuckSheet), EscapeLiteral(sflowId));
                    result = DbHelperSQL.ExecuteSql(sqlstr, ref errMsg);
                }
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 用户登陆
        /// </summary>
        /// <param name="sOperId"></param>
        /// <param name="sBranchNo"></param>
        /// <param name="sPassword"></param>
        /// <param name="sKey"></param>
        /// <param name="sOperName"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool Login(string sOperId, string sBranchNo, string sPassword, string sKey, out string sOperName,
                                out string errMsg)
        {
            // Checks an operator's login against sa_t_operator_i with parameterised SQL and
            // returns the operator name through sOperName.
            bool result = false;
            string sqlstr = string.Empty;
            // Both out parameters get empty values first, so every return path leaves them
            // assigned, as out parameters require.
            errMsg = string.Empty;
            sOperName = string.Empty;
            try
            {
                // A branch of "*" is refused with a fixed message before any query runs.
                if (sBranchNo == "*")
                {
                    errMsg = "请精确用户所属机构编码!";
                    return false;
                }

                // A row matches on the operator id, a branch equal to sBranchNo or stored as '*',
                // oper_status '1', and a password equal to oper_pw, with NULL read as an empty
                // string. Example: an operator stored with branch '*' can log in from branch
                // "0101".
                sqlstr = "select  oper_name from sa_t_operator_i where oper_id=@oper_id and  branch_no in(@branch_no,'*') and isnull(oper_pw,'')=@oper_pw and oper_status='1'";
                SqlParameter[] parameters ={
                    new SqlParameter("@oper_id", SqlDbType.VarChar),
                    new SqlParameter("@branch_no", SqlDbType.VarChar),
                    new SqlParameter("@oper_pw", SqlDbType.VarChar)};
                parameters[0].Value = sOperId ?? string.Empty;
                parameters[1].Value = sBranchNo ?? string.Empty;
                // The password passed in goes through DEncrypt.EncPassword, and that output is
                // what the query compares. A null value in any of the three parameters is sent as
                // an empty string.
                parameters[2].Value = global::DataUtility.DEncrypt.EncPassword(sPassword) ?? string.Empty;
                DataTable operTable = DbHelperSQL.Query(sqlstr, parameters);
                // Only the first matching row's oper_name is used; a null table or no rows give
                // null, which the next line converts.
                object tempoper = (operTable != null && operTable.Rows.Count > 0) ? operTable.Rows[0][0] : null;
                sOperName = Tl.ToString(tempoper);

                // Success requires a non-empty operator name, so a matching row with an empty
                // oper_name also fails with the fixed credentials message.
                if (!string.IsNullOrEmpty(sOperName))
                {
                    result = true;
                }
                else
                {
                    errMsg = "用户名或者密码错误!";
                    result = false;
                }
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 首次登录建立会员信息
        /// </summary>
        /// <param name="sCardId"></param>
        /// <param name="sCardType"></param>
        /// <param name="dViptax"></param>
        /// <param name="sOperId"></param>
        /// <param name="sIsSaving"></param>
        /// <param name="dSpareCash"></param>
        /// <param name="sIsIntegral"></param>
        /// <param name="dVipIntegral"></param>
        /// <param name="dVipSave"></param>
        /// <param name="sPublishBranch"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool AddVipInfo(string sCardId, string sCardType, double dViptax, string sOperId, string sIsSaving,
                                     double dSpareCash, string sIsIntegral, double dVipIntegral, double dVipSave, string
                                     sPublishBranch, ref string errMsg)
        {
            // Creates a bare card row in pos_t_vip_info unless the card already exists. An
            // existing card returns true and is left as it was, so repeated calls for the same
            // card keep the first row.
            bool result = false;
            StringBuilder strSql = new StringBuilder();
            try
            {
                // Existence is tested with a count query on the escaped card id through
                // DbHelperSQL.Exists.
                strSql.AppendFormat("select count(*) from pos_t_vip_info where card_id='{0}'", EscapeLiteral(sCardId));
                if (!DbHelperSQL.Exists(strSql.ToString()))
                {
                    strSql = new StringBuilder();
                    // The 21 listed columns must stay aligned with the 21 values appended below,
                    // so a new column needs its value at the same position.
                    strSql.Append(" INSERT INTO pos_t_vip_info(card_id, card_type, vip_tax, card_status, oper_id, ");
                    strSql.Append("oper_date, vip_start_date, vip_end_date, card_inid, parent_id, is_saving, ");
                    strSql.Append("least_cash, spare_cash, is_integral, vip_integral, vip_save, valid_control, make_man, make_date, publish_branch,vip_cons_amount)");
                    strSql.AppendFormat("values('{0}',", EscapeLiteral(sCardId));
                    strSql.AppendFormat("'{0}',", EscapeLiteral(sCardType));
                    // vip_tax is written as 0 and card_status as 3. VipOtherToVipInfo excludes
                    // card_status '3', so a card created here does not appear in that search while
                    // its status stays 3.
                    strSql.Append("0,3,");
                    strSql.AppendFormat("'{0}',", EscapeLiteral(sOperId));
                    strSql.Append("getdate(),");
                    strSql.Append("NULL,NULL,");
                    // card_inid repeats the card id and parent_id is 0; least_cash is also 0
                    // further on.
                    strSql.AppendFormat("'{0}',", EscapeLiteral(sCardId));
                    strSql.Append("0,");
                    strSql.AppendFormat("'{0}',", EscapeLiteral(sIsSaving));
                    strSql.Append("0,");
                    // Numbers are written into the text without quotes. dSpareCash appears twice,
                    // as spare_cash here and as vip_cons_amount at the end. Example: dSpareCash
                    // 100 sets both columns to 100.
                    strSql.AppendFormat("{0},", dSpareCash);
                    strSql.AppendFormat("'{0}',", EscapeLiteral(sIsIntegral));
                    strSql.AppendFormat("{0},", dVipIntegral);
                    strSql.AppendFormat("{0},", dVipSave);
                    strSql.Append("0,");
                    strSql.AppendFormat("'{0}',", EscapeLiteral(sOperId));
                    strSql.Append("getdate(),");
                    strSql.AppendFormat("'{0}',", EscapeLiteral(sPublishBranch));
                    strSql.AppendFormat("{0})", dSpareCash);

                    result = DbHelperSQL.ExecuteSql(strSql.ToString(), ref errMsg);
                }
                else
                {
                    // An existing card counts as success without running the insert.
                    result = true;
                }
            }
            catch (System.Exception ex)
            {
                result = false;
                errMsg = ex.Message;

            }
            return result;
        }

        /// <summary>
        /// 保存电子提货券
        /// </summary>
        /// <param name="sStoreMaster">提货券主表</param>
        /// <param name="sPauseItem">提货信息汇总</param>
        /// <param name="sStoreDetail">提货券明细</param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool InsPOSPauseItem(string sStoreMaster, string sPauseItem, string pauseType, string sStoreDetail, ref string errMsg)
        {
            // Saves a pick-up voucher from three XML parts (master, summary, detail). All their
            // INSERT statements run as one ExecuteSqlTran batch, then pr_sheet_update_taxamt runs
            // for the new sheet, and finally the sheet is approved in one of two ways, depending
            // on the new_jxc_account system setting.
            bool result = false;
            List<string> sqlcmds = new List<string>();
            List<string> sqlist = null;
            string _sheetNo = string.Empty;
            string _branchNo = string.Empty;
            string _sstr = string.Empty;

            try
            {
                // The local branch code comes from the g_branch_no system row and is handed to
                // every GetInsertSQL call.
                _sstr = "select sys_var_value from sys_t_system where sys_Var_id = 'g_branch_no' ";
                _branchNo = Tl.ToString(DbHelperSQL.GetSingle(_sstr));
                //主表
                sqlist = new List<string>();
                // The master's GetInsertSQL call also returns the sheet number that the later
                // steps use to find the sheet.
                XMLProcess.GetInsertSQL(sStoreMaster, ref sqlist, _branchNo, ref _sheetNo, ref errMsg);

                sqlcmds.AddRange(sqlist);
                // An empty sheet number stops the method with a fixed message before anything is
                // written.
                if (string.IsNullOrEmpty(_sheetNo))
                {
                    errMsg = "单号为空，请重试！";
                    return result = false;
                }

                //提货信息汇总表
                sqlist = new List<string>();
                // The summary and detail parts are converted the same way and appended after the
                // master's statements, so the batch runs master, then summary, then detail.
                XMLProcess.GetInsertSQL(sPauseItem, ref sqlist, _branchNo, ref errMsg, ref errMsg);
                sqlcmds.AddRange(sqlist);

                //明细
                sqlist = new List<string>();
                XMLProcess.GetInsertSQL(sStoreDetail, ref sqlist, _branchNo, ref errMsg, ref errMsg);

                //检查暂存货明细
                sqlcmds.AddRange(sqlist);
                // A detail part that yields no statements stops the method before any SQL runs;
                // the summary part has no such check.
                if (sqlist.Count <= 0)
                {
                    errMsg = "暂存货明细为空，不允许暂存！";
                    return false;
                }
                // A count of zero or less returns false. The tax procedure and the approval below
                // are separate calls made after this batch.
                if (DbHelperSQL.ExecuteSqlTran(sqlcmds, ref errMsg) <= 0)
                {
                    return result = false;
                }
                // Calls pr_sheet_update_taxamt with the master table name, the sheet number and an
                // empty data type; a false return ends the method.
                SqlParameter[] taxParameters ={
                        new SqlParameter("@as_master",SqlDbType.VarChar,200),
                        new SqlParameter("@as_sheetno",SqlDbType.VarChar,20),
                        new SqlParameter("@as_datatype",SqlDbType.VarChar,1)};
                taxParameters[0].Value = "ic_t_inout_store_master";
                taxParameters[1].Value = _sheetNo;
                taxParameters[2].Value = "";
                if (!DbHelperSQL.RunProcedure("pr_sheet_update_taxamt", taxParameters, ref errMsg)) return false;//根据机构含税读取参数金额


                //返写审核状态
                _sstr = string.Format("select sys_var_value from sys_t_system where sys_var_id='{0}'", "new_jxc_account");
                // Any value of new_jxc_account other than "1", including a missing row, only sets
                // approve_flag '1' directly, and that update's bool is the result.
                if (Tl.ToString(DbHelperSQL.GetSingle(_sstr)) != "1")
                {
                    _sstr = string.Format("update ic_t_inout_store_master set approve_flag = '1' where sheet_no ='{0}'", EscapeLiteral(_sheetNo));
                    result = DbHelperSQL.ExecuteSql(_sstr, ref errMsg);
                }
                else
                {
                    // With new_jxc_account "1", the sheet is first set to approve_flag '3', and
                    // pr_sheet_appr runs only if that update succeeds.
                    _sstr = string.Format("update ic_t_inout_store_master set approve_flag = '3' where sheet_no ='{0}'", EscapeLiteral(_sheetNo));
                    result = DbHelperSQL.ExecuteSql(_sstr, ref errMsg);
                    if (result)
                    {

                        //审核单据
                        SqlParameter[] parameters ={  
					new SqlParameter("@trans_no", SqlDbType.VarChar,30),
					new SqlParameter("@sheet_no", SqlDbType.VarChar,20),
					new SqlParameter("@autocommit", SqlDbType.Int),
					new SqlParameter("@local_branch", SqlDbType.VarChar,15),
					new SqlParameter("@remote_appr", SqlDbType.VarChar,1),
					new SqlParameter("@tiperr", SqlDbType.VarChar,1)};
                        // trans_no comes from GetSheetType, so the sheet number's prefix decides
                        // the code passed. autocommit is 0 and the local branch comes from
                        // PubConstant.LocalBranchNo.
                        parameters[0].Value = GetSheetType(_sheetNo);
                        parameters[1].Value = _sheetNo;
                        parameters[2].Value = 0;
                        parameters[3].Value = PubConstant.LocalBranchNo;
                        parameters[4].Value = "0";
                        parameters[5].Value = "1";
                        // RunProcedureNoTrans runs the approval, and its bool is the final result.
                        result = DbHelperSQL.RunProcedureNoTrans("pr_sheet_appr", parameters, ref errMsg);
                    }
                }
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 提货券类型
        /// </summary>
        /// <param name="sheetNo"></param>
        /// <returns></returns>
        private static string GetSheetType(string sheetNo)
        {
            // Maps the first two letters of a sheet number, upper-cased, to a code; unknown
            // prefixes pass through unchanged.
            string result = string.Empty;
            // Substring(0, 2) throws for a number shorter than two characters, and a null sheetNo
            // also throws. The catch in InsPOSPauseItem turns either into a false result.
            string code = sheetNo.Substring(0, 2).ToUpper();
            switch (code)
            {
                // Example: "pi0001" is upper-cased to the prefix "PI" and returns "A", while "IG"
                // returns "G2".
                case "PI": result = "A"; break;  //进货单
                case "SO": result = "I"; break;  //销售单
                case "GI": result = "E"; break;  //其他入库
                case "RI": result = "D"; break;  //销售退货单
                case "RO": result = "F"; break;  //进货退货单
                case "IO": result = "G"; break;  //调价单
                case "IG": result = "G2"; break;  // 整理单
                case "CS": result = "M"; break;  //门店订货单
                case "SC": result = "W"; break;  //批发销售单
                case "PC": result = "P"; break;  //盘点单
                case "RT": result = "CHGTAX"; break;  //更改含税标志
                // For "OO", the code is read from trans_no on the existing master row, so that row
                // must already be saved; InsPOSPauseItem inserts it before approving.
                case "OO": result = Tl.ToString(DbHelperSQL.GetSingle(string.Format("select trans_no " +
                                             " from ic_t_inout_store_master where sheet_no = '{0}'", EscapeLiteral(sheetNo)))); break;  //其他出库
                // Example: the prefix "XY" returns "XY".
                default: result = code; break;
            }
            return result;
        }

        /// <summary>
        /// 获取POS提货条码 list
        /// </summary>
        /// <param name="sysVer"></param>
        /// <param name="vipNo"></param>
        /// <param name="sData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool GetPOSPauseItem(MILELOR.V9VIP.DataUtility.SYSVER sysVer, string vipNo, string branchNo, ref string sData, ref string errMsg)
        {
            // Lists up to 20 stored items still owed to a card: the quantity on each 'S' row minus
            // the summed 'G' rows recorded against the same sheet and item.
            StringBuilder sbSql = new StringBuilder();
            DataSet ds = new DataSet();
            bool result = false;
            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;

                // The remaining quantity is a.oper_qty minus b's total, and isnull treats items
                // never picked up as 0. Example: stored 5 and picked up 2 gives 3, while stored 5
                // and picked up 5 gives 0 and the row is dropped by the > 0 filter.
                sbSql.Append("  select  top 20 a.vip_no, a.sheet_no, a.branch_no, a.item_no, oper_qty = a.oper_qty - isnull(b.oper_qty,0), c.item_subno, c.item_name  ");
                // For SYSVER.Paojiao, three extra columns are appended to the select list, so each
                // text row has three more fields.
                if (sysVer == MILELOR.V9VIP.DataUtility.SYSVER.Paojiao) sbSql.Append(",a.cm_no,a.color_no,a.batch_no ");
                sbSql.Append("  from pos_t_pauseitem_detail a left outer join   ");
                sbSql.Append("  (select pos_sheetno, item_no, oper_qty = sum(oper_qty)   ");
                sbSql.Append("  from pos_t_pauseitem_detail where oper_type = 'G'   ");
                // The join pairs b.pos_sheetno with a.sheet_no, so pick-up rows are totalled
                // against the sale sheet they refer to.
                sbSql.Append("  group by pos_sheetno, item_no) b on a.sheet_no = b.pos_sheetno and a.item_no = b.item_no,   ");
                sbSql.Append("  bi_t_item_info c   ");
                sbSql.AppendFormat("  where oper_type = 'S' and c.item_no = a.item_no and a.vip_no = '{0}' and a.oper_qty - isnull(b.oper_qty,0) > 0   ", EscapeLiteral(vipNo));
                // Rows are kept only when the first two characters of branch_no differ from
                // branchNo.
                sbSql.AppendFormat("  and left(branch_no,2) <>'{0}'", EscapeLiteral(branchNo));
                ds = DbHelperSQL.Query(sbSql.ToString(), ref errMsg);
                sData = ConvertToStr(ds, ref errMsg);
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 获取POS提货券的数量
        /// </summary>
        /// <param name="sysVer"></param>
        /// <param name="vipNo"></param>
        /// <param name="sData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool GetPOSPauseItemQty(MILELOR.V9VIP.DataUtility.SYSVER sysVer, string vipNo, string branchNo, ref string sData, ref string errMsg)
        {
            // Sums the remaining quantity per item for a card across branches whose code starts
            // with branchNo, returning up to 20 items.
            StringBuilder sbSql = new StringBuilder();
            DataSet ds = new DataSet();
            bool result = false;
            try
            {
                // 'S' rows add their oper_qty and every other oper_type subtracts it. Example: S 4
                // and G 1 for the same item give 3.
                sbSql.Append(" select top 20 b.item_subno, b.item_name, sum(case a.oper_type when 'S' then 1 else -1 end * oper_qty) as qty, b.barcode  ");
                if (sysVer == MILELOR.V9VIP.DataUtility.SYSVER.Paojiao) sbSql.Append(",a.cm_no,a.color_no,a.batch_no ");
                sbSql.Append(" from pos_t_pauseitem_detail a, bi_t_item_info b  ");
                sbSql.AppendFormat(" where a.item_no = b.item_no and a.vip_no ='{0}' and a.branch_no like'{1}%' ", EscapeLiteral(vipNo), EscapeLiteral(branchNo));
                sbSql.Append(" group by b.item_subno, b.item_name, b.barcode  ");
                // The Paojiao columns are added to GROUP BY as well as to SELECT, because each
                // selected non-aggregate column must be grouped, so the two appends must change
                // together.
                if (sysVer == MILELOR.V9VIP.DataUtility.SYSVER.Paojiao) sbSql.Append(",a.cm_no,a.color_no,a.batch_no ");
                // HAVING drops items whose net quantity is zero or negative.
                sbSql.Append(" having sum(case a.oper_type when 'S' then 1 else -1 end * oper_qty) > 0  ");
                ds = DbHelperSQL.Query(sbSql.ToString(), ref errMsg);
                sData = ConvertToStr(ds, ref errMsg);
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 根据查询条件获取
        /// </summary>
        /// <param name="sysVer"></param>
        /// <param name="vipNo"></param>
        /// <param name="sheetNo"></param>
        /// <param name="sData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool GetPOSPauseItemSheet(MILELOR.V9VIP.DataUtility.SYSVER sysVer, string vipNo, string sheetNo,string branchNo, ref string sData, ref string errMsg)
        {
            // Works like GetPOSPauseItemQty but groups per sheet as well as per item, filters by
            // partial sheet and branch matches, and sorts by sheet, then item code.
            StringBuilder sbSql = new StringBuilder();
            DataSet ds = new DataSet();
            bool result = false;
            try
            {
                // The sheet key is a.sheet_no for 'S' rows and a.pos_sheetno for the others, so
                // pick-ups fold into the sale sheet they reference; the same CASE must appear in
                // GROUP BY.
                sbSql.Append("   select  top 20  (case a.oper_type when 'S' then a.sheet_no else a.pos_sheetno end) as  sheet_no,  ");
                sbSql.Append(" b.item_subno, b.item_name, sum(case a.oper_type when 'S' then 1 else -1 end * a.oper_qty) as qty, b.barcode, b.item_no  ");
                if (sysVer == MILELOR.V9VIP.DataUtility.SYSVER.Paojiao) sbSql.Append(",a.cm_no,a.color_no,a.batch_no ");
                sbSql.Append(" from pos_t_pauseitem_detail a, bi_t_item_info b  ");
                // sheetNo and branchNo both match anywhere inside their columns through '%value%',
                // so an empty value matches every row with a non-null column.
                sbSql.AppendFormat(" where a.item_no = b.item_no and a.sheet_no like '%{0}%' and a.vip_no='{1}'  ", EscapeLiteral(sheetNo), EscapeLiteral(vipNo));
                sbSql.AppendFormat(" and a.branch_no like '%{0}%'  ", EscapeLiteral(branchNo));
                sbSql.Append("  group by b.item_subno, b.item_name, b.barcode, (case a.oper_type when 'S' then a.sheet_no else a.pos_sheetno end), b.item_no  ");
                if (sysVer == MILELOR.V9VIP.DataUtility.SYSVER.Paojiao) sbSql.Append(",a.cm_no,a.color_no,a.batch_no ");
                sbSql.Append(" having sum(case a.oper_type when 'S' then 1 else -1 end * a.oper_qty) > 0  ");
                sbSql.Append(" order by sheet_no, b.item_subno ");
                ds = DbHelperSQL.Query(sbSql.ToString(), ref errMsg);
                sData = ConvertToStr(ds, ref errMsg);
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 获取单号
        /// </summary>
        /// <param name="sheet_id"></param>
        /// <param name="sheetNo"></param>
        /// <returns></returns>
        public static bool GetSheetNo(string sheet_id, ref string errMsg, out string sheetNo)
        {
            // Asks pr_get_sheetno_vip for a new number for the given two-character sheet id and
            // the current local time, and returns it through sheetNo.
            bool result = false;
            // tmpVal starts as a new object rather than null, and sheetNo is assigned from
            // whatever tmpVal holds after the call.
            object tmpVal = new object();
            sheetNo = string.Empty;
            try
            {
                SqlParameter[] parameters ={  
					new SqlParameter("@sheet_id", SqlDbType.VarChar,2),
					new SqlParameter("@day", SqlDbType.DateTime)};
                parameters[0].Value = sheet_id;
                parameters[1].Value = DateTime.Now;
                result = DbHelperSQL.ProcedureExecuteScalar("pr_get_sheetno_vip", parameters, ref tmpVal, ref errMsg);
                sheetNo = Tl.ToString(tmpVal);
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                MILELOR.V9VIP.DataUtility.Log.Error("VipCancelSheet:" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 检查系统变量参数
        /// </summary>
        /// <param name="sId"></param>
        /// <returns></returns>
        private static string ExistsSys(string sId)
        {
            // Reads one system value from sys_t_system by id. An empty string comes back both for
            // a missing value and after a caught, logged error.
            string result = string.Empty;
            string strSql = string.Empty;
            try
            {
                strSql = string.Format(@"SELECT sys_var_value FROM sys_t_system AS sts WHERE sys_var_id='{0}'", sId);
                result = DataUtility.Tl.ToString(DbHelperSQL.GetSingle(strSql));
            }
            catch (Exception ex)
            {
                Log.Error("ExistsSys:" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Returns the stored vip_server_round value, generating one when it is empty: a new GUID
        /// with its dashes removed, 32 hexadecimal characters, is written back and returned.
        /// </summary>
        public static bool GetVipServerRound(ref string sRound, ref string errMsg)
        {
            string _sid = "vip_server_round";
            string _sround = string.Empty;
            bool result = false;
            string strSql = string.Empty;
            try
            {
                _sround = ExistsSys(_sid);
                // An empty value triggers generation, while an existing value is returned as it is
                // with a true result.
                if (string.IsNullOrEmpty(_sround))
                {
                    _sround = System.Guid.NewGuid().ToString().Replace("-", string.Empty);
                    // The new value is written by UPDATE only, so it is stored only when a
                    // sys_t_system row for vip_server_round already exists; either way sRound
                    // receives the new value.
                    strSql = string.Format("update sys_t_system set  sys_var_value='{0}' where sys_var_id='{1}'", _sround, _sid);
                    result = DbHelperSQL.ExecuteSql(strSql, ref errMsg);
                }
                else
                {
                    result = true;
                }
                sRound = _sround;
            }
            catch (Exception ex)
            {

                // On an exception, sRound is left unchanged and the result stays false.
                errMsg = ex.Message;
                Log.Error("GetVipServerRound:" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Changes a card's balance row in pos_t_vip_changeamt and records a matching row in
        /// pos_t_vip_changeamt_flow, both in one ExecuteSqlTran batch. iOperType 1 adds to
        /// change_amt and -1 adds to use_amt.
        /// </summary>
        public static bool AddVipChangeamt(string sbranchNo, string sVipNo, int iOperType, double dAmt, string sShseetNo, string sMemo, ref string errMsg)
        {
            StringBuilder strSql = new StringBuilder();
            bool result = false;
            List<string> listSql = new List<string>();
            try
            {
                // ExistsVip decides between updating the existing row and inserting a new one; a
                // failure inside ExistsVip counts as not found and leads to the insert branch.
                if (ExistsVip(sVipNo))
                {
                    //存在卡，做修改操作
                    switch (iOperType)
                    {
                        // Type 1 raises change_amt and spare_amt by dAmt. Example: change_amt 100
                        // and spare_amt 60 with dAmt 20 become 120 and 80.
                        case 1:
                            strSql.Append("update  pos_t_vip_changeamt");
                            strSql.AppendFormat(" set  change_amt={0}+change_amt,spare_amt={0}+spare_amt", dAmt);
                            strSql.AppendFormat(" where vip_no='{0}'", EscapeLiteral(sVipNo));
                            break;
                        // Type -1 raises use_amt by dAmt and lowers spare_amt by the same amount.
                        // Example: use_amt 10 and spare_amt 80 with dAmt 30 become 40 and 50.
                        case -1:
                            strSql.Append("update  pos_t_vip_changeamt");
                            strSql.AppendFormat(" set  use_amt={0}+use_amt,spare_amt=spare_amt-{0}", dAmt);
                            strSql.AppendFormat(" where vip_no='{0}'", EscapeLiteral(sVipNo));
                            break;
                        // Any other type returns false with a fixed message before any SQL is
                        // built or run.
                        default:
                            result = false;
                            errMsg = "操作类型错误";
                            return result;
                    }
                }
                else
                {
                    //不存在卡，做新增操作
                    switch (iOperType)
                    {
                        // A new row for type 1 starts change_amt and spare_amt at dAmt and use_amt
                        // at 0.
                        case 1:
                            strSql.Append("insert into pos_t_vip_changeamt(");
                            strSql.Append("vip_no,change_amt,use_amt,spare_amt)");
                            strSql.Append(" values (");
                            strSql.AppendFormat("'{0}',{1},0,{1})", EscapeLiteral(sVipNo), dAmt);
                            break;
                        // A new row for type -1 is written with the values 0, dAmt and dAmt for
                        // change_amt, use_amt and spare_amt.
                        case -1:
                            strSql.Append("insert into pos_t_vip_changeamt(");
                            strSql.Append("vip_no,change_amt,use_amt,spare_amt)");
                            strSql.Append(" values (");
                            strSql.AppendFormat("'{0}',0,{1},{1})", EscapeLiteral(sVipNo), dAmt);
                            break;
                        default:
                            result = false;
                            errMsg = "操作类型错误";
                            return result;
                    }

                }
                // The balance statement goes first in the list, followed by the flow row.
                listSql.Add(strSql.ToString());
                //写流水
                strSql = new StringBuilder();
                strSql.Append("insert into pos_t_vip_changeamt_flow(");
                strSql.Append("branch_no,vip_no,oper_type,oper_amt,sheet_no,oper_date,memo)");
                strSql.Append(" values (");
                // The flow row stores iOperType as given (1 or -1), dAmt as passed, and the
                // server's getdate() as oper_date.
                strSql.AppendFormat("'{0}','{1}',{2},{3},'{4}',getdate(),'{5}')", EscapeLiteral(sbranchNo), EscapeLiteral(sVipNo), iOperType, dAmt, EscapeLiteral(sShseetNo), EscapeLiteral(sMemo));
                listSql.Add(strSql.ToString());

                // The result is true when ExecuteSqlTran reports a count above zero.
                result = DbHelperSQL.ExecuteSqlTran(listSql, ref errMsg) > 0;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            return result;
        }
        /// <summary>
        /// Tests whether pos_t_vip_changeamt has a row for the card; a caught exception is logged
        /// and reported as false.
        /// </summary>
        private static bool ExistsVip(string sVipNo)
        {
            bool result = false;
            string strSql = string.Empty;
            try
            {
                strSql = string.Format(@"SELECT count(1) FROM pos_t_vip_changeamt AS sts WHERE vip_no='{0}'", EscapeLiteral(sVipNo));
                result = DbHelperSQL.Exists(strSql);
            }
            catch (Exception ex)
            {
                Log.Error("ExistsSys:" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 字符串常量中的单引号转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeLiteral(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal. null
            // stays null, and string.Format then renders it as an empty string. Example: "a'b"
            // becomes "a''b".
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Reads spare_amt for a card from pos_t_vip_changeamt into dSpareAmt.
        /// </summary>
        public static bool GetVipChangeamt(string sVipNo, ref double dSpareAmt, ref string errMsg)
        {
            // dSpareAmt is reset to 0 first, so the caller's previous value is never returned.
            dSpareAmt = 0;
            bool result = false;
            string strSql = string.Empty;
            try
            {
                strSql = string.Format(@"SELECT spare_amt FROM pos_t_vip_changeamt AS sts WHERE vip_no='{0}'", EscapeLiteral(sVipNo));
                dSpareAmt = Tl.Todouble(DbHelperSQL.GetSingle(strSql), ref errMsg);
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Inserts one pos_t_stamp_flow row with parameterised SQL. Values are assigned as given,
        /// so ADO.NET converts dOperQty for the Int parameter and dOperDate for the DateTime
        /// parameter.
        /// </summary>
        public static bool AddPosStampFlow(string sBranchNo, string sFlowNo, string sOperId, string sOperType, double dOperQty, string sItemNo, string dOperDate, string sMemo, ref string errMsg)
        {
            bool result = false;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into pos_t_stamp_flow(");
                strSql.Append("branch_no,Flow_no,Oper_id,oper_type,Oper_qty,Item_no,Oper_date,memo)");
                strSql.Append(" values (");
                strSql.Append("@branch_no,@Flow_no,@Oper_id,@oper_type,@Oper_qty,@Item_no,@Oper_date,@memo)");
                SqlParameter[] parameters ={  
					new SqlParameter("@branch_no", SqlDbType.VarChar,6),
					new SqlParameter("@Flow_no", SqlDbType.VarChar,16),
					new SqlParameter("@Oper_id", SqlDbType.VarChar,4),
					new SqlParameter("@oper_type", SqlDbType.VarChar,1),
					new SqlParameter("@Oper_qty", SqlDbType.Int,4),
					new SqlParameter("@Item_no", SqlDbType.VarChar,13),
					new SqlParameter("@Oper_date", SqlDbType.DateTime),
					new SqlParameter("@memo", SqlDbType.VarChar,255)};
                parameters[0].Value = sBranchNo;
                parameters[1].Value = sFlowNo;
                parameters[2].Value = sOperId;
                parameters[3].Value = sOperType;
                parameters[4].Value = dOperQty;
                parameters[5].Value = sItemNo;
                parameters[6].Value = dOperDate;
                parameters[7].Value = sMemo;

                // The return value of ExecuteSql is not used; the result is true once the call
                // returns without throwing.
                DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 设置微信订单已收货状态
        /// </summary>
        /// <param name="sOrder"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool SetWshopTOrderConfirm(string sOrder, ref string errMsg)
        {
            // Marks one wshop_t_order row with the server time as confirm_time and order_status
            // '1'. The result is ExecuteSql's bool, returned straight from the try block.
            bool result = false;
            string strSql = string.Empty;
            try
            {
                strSql = string.Format("update  wshop_t_order set confirm_time =getdate(),order_status = '1' where  order_no = '{0}' ", EscapeLiteral(sOrder));
                return DbHelperSQL.ExecuteSql(strSql, ref errMsg);
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                Log.Error(ex);
            }
            return result;
        }

        /// <summary>
        /// 设置为订单已发货
        /// </summary>
        /// <param name="sOrder"></param>
        /// <param name="errMsg"></param>
        /// <param name="dExpressFee"></param>
        /// <returns></returns>
        public static bool SetWshopTOrderSender(string sOrder, ref string errMsg, double dExpressFee)
        {
            // Sets express_time to the server time, express_status and payment_status to '1', and
            // express_fee to dExpressFee for one order.
            bool result = false;
            string strSql = string.Empty;
            try
            {
                strSql = string.Format(@"Update wshop_t_order Set express_time = getdate() ,express_status = '1',payment_status = '1' ,express_fee = {0} Where order_no = '{1}' ", dExpressFee, EscapeLiteral(sOrder));
                result = DbHelperSQL.ExecuteSql(strSql, ref errMsg);
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                Log.Error(ex);
            }
            return result;
        }

        /// <summary>
        /// 设置为订单付款单付款金额
        /// </summary>
        /// <param name="sId"></param>
        /// <param name="errMsg"></param>
        /// <param name="dPayAmt"></param>
        /// <returns></returns>
        public static bool SetWshopTPayment(string sId, ref string errMsg, double dPayAmt)
        {
            // Overwrites payment_amount of the wshop_t_payment row matched by id with dPayAmt, and
            // returns ExecuteSql's bool.
            bool result = false;
            string strSql = string.Empty;
            try
            {
                strSql = string.Format("update wshop_t_payment set payment_amount = {0} where id ='{1}'", dPayAmt, EscapeLiteral(sId));
                result = DbHelperSQL.ExecuteSql(strSql, ref errMsg);
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                Log.Error(ex);
            }
            return result;
        }

        /// <summary>
        /// 设置微信订单授权积分到门店服务器
        /// </summary>
        /// <param name="sVipNo"></param>
        /// <param name="errMsg"></param>
        /// <param name="dIntegral"></param>
        /// <returns></returns>
        public static bool SetWshopVipIntegral(string sVipNo, ref string errMsg, double dIntegral)
        {
            // Adds dIntegral to one card's vip_integral in a single UPDATE, so a negative value
            // subtracts. Example: 100 points plus dIntegral 15 gives 115.
            bool result = false;
            string strSql = string.Empty;
            try
            {
                strSql = string.Format("Update pos_t_vip_info Set vip_integral = vip_integral +{0} Where card_id ='{1}'", dIntegral, EscapeLiteral(sVipNo));
                result = DbHelperSQL.ExecuteSql(strSql, ref errMsg);
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                Log.Error(ex);
            }
            return result;
        }

        /// <summary>
        /// 会员订单付款回写
        /// </summary>
        /// <param name="sheet_no"></param>
        /// <param name="pay_type"></param>
        /// <param name="pay_date"></param>
        /// <param name="old_no"></param>
        /// <param name="oper_id"></param>
        /// <param name="oper_date"></param>
        /// <param name="branch_no"></param>
        /// <param name="kk_cash"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool rpTSupcustFy(string sheet_no, string pay_type, string pay_date, string old_no, string oper_id,
                                                    string oper_date, string branch_no, double kk_cash, ref string errMsg)
        {
            // Writes a fee sheet as one master row and one detail row in a single transaction,
            // then approves it with a separate UPDATE.
            bool result = false;
            string strSql = string.Empty;
            try
            {

                //添加到 rp_t_supcust_fy_master
                StringBuilder strSb = new StringBuilder();
                strSb.Append("insert into rp_t_supcust_fy_master(");
                strSb.Append("sheet_no,supcust_no,supcust_flag,pay_type,pay_date,old_no,oper_id,oper_date,approve_flag,is_payed,branch_no)");
                strSb.Append(" values (");
                strSb.Append("@sheet_no,@supcust_no,@supcust_flag,@pay_type,@pay_date,@old_no,@oper_id,@oper_date,@approve_flag,@is_payed,@branch_no)");
                SqlParameter[] parameters ={  
					new SqlParameter("@sheet_no", SqlDbType.VarChar,14),
					new SqlParameter("@supcust_no", SqlDbType.VarChar,8),
					new SqlParameter("@supcust_flag", SqlDbType.VarChar,1),
					new SqlParameter("@pay_type", SqlDbType.VarChar,1),
					new SqlParameter("@pay_date", SqlDbType.DateTime),
					new SqlParameter("@old_no", SqlDbType.VarChar,30),
					new SqlParameter("@oper_id", SqlDbType.VarChar,4),
					new SqlParameter("@oper_date", SqlDbType.DateTime),
					new SqlParameter("@approve_flag", SqlDbType.VarChar,1),
					new SqlParameter("@is_payed", SqlDbType.VarChar,1),
					new SqlParameter("@branch_no", SqlDbType.VarChar,6)  };
                parameters[0].Value = sheet_no;
                // supcust_no, supcust_flag, approve_flag and is_payed are fixed values here, and
                // kk_no below is fixed too; the remaining fields come from the caller.
                parameters[1].Value = "wx001";
                parameters[2].Value = "C";
                parameters[3].Value = pay_type;
                parameters[4].Value = pay_date;
                parameters[5].Value = old_no;
                parameters[6].Value = oper_id;
                parameters[7].Value = oper_date;
                parameters[8].Value = "0";
                parameters[9].Value = "0";
                parameters[10].Value = branch_no;

                // Both inserts share sheet_no and go into one CommandInfo list, so ExecuteSqlTran
                // receives them together.
                List<MILELOR.V9VIP.DBUtility.CommandInfo> cmdList = new List<MILELOR.V9VIP.DBUtility.CommandInfo>();
                MILELOR.V9VIP.DBUtility.CommandInfo cmdInfo = new MILELOR.V9VIP.DBUtility.CommandInfo(strSb.ToString(), parameters);
                cmdList.Add(cmdInfo);

                strSb = new StringBuilder();
                strSb.Append("insert into rp_t_supcust_fy_detail(");
                strSb.Append("sheet_no,kk_no,kk_cash)");
                strSb.Append(" values (");
                strSb.Append("@sheet_no,@kk_no,@kk_cash)");
                parameters = new SqlParameter[]{  
					new SqlParameter("@sheet_no", SqlDbType.VarChar,14),
					new SqlParameter("@kk_no", SqlDbType.VarChar,2),
					new SqlParameter("@kk_cash", SqlDbType.Decimal,9)};
                parameters[0].Value = sheet_no;
                parameters[1].Value = "02";
                parameters[2].Value = kk_cash;
                cmdInfo = new MILELOR.V9VIP.DBUtility.CommandInfo(strSb.ToString(), parameters);
                cmdList.Add(cmdInfo);
                // The result is true when ExecuteSqlTran reports a count above zero, and only then
                // does the approval step run.
                result = (DbHelperSQL.ExecuteSqlTran(cmdList) > 0);
                if (result)
                {
                    strSb = new StringBuilder();
                    strSb.AppendFormat("update rp_t_supcust_fy_master set approve_flag = '1' ,approve_man ='{0}',cm_branch ='{1}',approve_date = getdate() Where sheet_no ='{2}' ", EscapeLiteral(oper_id), EscapeLiteral(branch_no), EscapeLiteral(sheet_no));
                    // The approval UPDATE sets approve_flag '1', approve_man, cm_branch and the
                    // server's approve_date. Its bool is not assigned to result, and any message
                    // it produces stays in errMsg.
                    DbHelperSQL.ExecuteSql(strSb.ToString(), ref errMsg);
                }

            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                Log.Error(ex);
            }
            return result;
        }
        /// <summary>
        /// 订单回写
        /// </summary>
        /// <param name="real_amount"></param>
        /// <param name="orderNo"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool SetwshopTOrder(double real_amount, string orderNo, ref string errMsg)
        {

            // Sets real_amount of one order to the given value and returns ExecuteSql's bool.
            string sqlstr = string.Empty;
            bool result = false;
            try
            {

                sqlstr = string.Format("update wshop_t_order set real_amount ={0} where order_no ='{1}' ", real_amount, EscapeLiteral(orderNo));
                result = DbHelperSQL.ExecuteSql(sqlstr, ref errMsg);
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 执行多句SQL语句，事务提交
        /// </summary>
        /// <param name="sqlstrs"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool ExecuteSqls(string sqlstrs, ref string errMsg)
        {
            // Sends the statements in sqlstrs to a single ExecuteSqlTran call and returns true
            // when the reported count is above zero.
            List<string> list = new List<string>();
            bool result = false;
            try
            {
                string[] _list = sqlstrs.Split(';');
                if (_list != null || _list.Length <= 0)
                    list.Add(sqlstrs);
                else
                    list = _list.ToList<string>();
                result = DbHelperSQL.ExecuteSqlTran(list, ref errMsg) > 0;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            return result;
        }


        /// <summary>
        /// 获取微信专供价格
        /// </summary>
        /// <returns></returns>
        public static string GetCustPrice(string custId, string custName)
        {
            // Returns special prices for one customer as a JSON array of custPrice objects, with
            // item code, item name and price in the fields spbh, spmc and spjg.
            StringBuilder ss = new StringBuilder();
            string errMsg = string.Empty;
            string json = string.Empty;
            DataTable acctTemp = new DataTable();
            try
            {
                ss.Append(" select   b.item_subno,b.item_name, a.new_price  ");
                ss.Append(" from ");
                ss.Append(" bi_t_cust_price a,bi_t_item_info b, bi_t_supcust_info c ");
                ss.Append(" where a.item_no=b.item_no and c.supcust_no=a.cust_id and   c.supcust_flag='c' ");
                // The customer id and name are both bound as parameters and must both match the
                // same bi_t_supcust_info row with supcust_flag 'c'.
                ss.Append(" and c.supcust_no=@supcust_no and  c.sup_name=@sup_name ");

                SqlParameter[] _params = new SqlParameter[]{
                     new SqlParameter("@supcust_no",SqlDbType.VarChar,30),  
                    new SqlParameter("@sup_name",SqlDbType.VarChar,100) 
                  };
                _params[0].Value = custId;
                _params[1].Value = custName;

                acctTemp = DbHelperSQL.Query(ss.ToString(), _params);
                List<custPrice> listOrder = new List<custPrice>();
                custPrice order = new custPrice();
                // Each row becomes a new custPrice and is added to the list in row order.
                foreach (DataRow dt in acctTemp.Rows)
                {
                    order = new custPrice();
                    order.spbh = Tl.ToString(dt["item_subno"]);
                    order.spmc = Tl.ToString(dt["item_name"]);
                    order.spjg = Tl.Todouble(dt["new_price"], ref errMsg);
                    listOrder.Add(order);
                }
                json = JSON.ToString(listOrder);
            }
            catch (Exception ex)
            {
                // On an exception the error is only logged, and the method returns the empty
                // string it started with; no rows give the JSON for an empty list.
                Log.Error(ex);
            }

            return json;
        }

        /// <summary>
        /// 会员使用券
        /// </summary>
        /// <param name="sKey"></param>
        /// <param name="branchNo"></param>
        /// <param name="sUserId"></param>
        /// <param name="stampNo"></param>
        /// <param name="stampStatus"></param>
        /// <param name="settleNo"></param>
        /// <param name="accountNo"></param>
        /// <param name="stampchk"></param>
        /// <param name="factAmt"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipUseStamp(string sKey, string branchNo, string sUserId, string stampNo, string stampStatus, string settleNo, string accountNo, string stampchk, ref double factAmt, ref string errMsg)
        {
            // After the permission check, sends the voucher use details to pr_vippos_UseStamp and
            // writes the returned scalar to factAmt when it is non-null. The result is
            // ProcedureExecuteScalar's bool.
            bool result = false;
            object tmpVal = null;
            try
            {
                if (!VipGrant.AccessAuthority(branchNo, MethodBase.GetCurrentMethod().Name, ref errMsg)) return result = false;


                SqlParameter[] parameters ={  
					new SqlParameter("@branchNo", SqlDbType.VarChar,10),
					new SqlParameter("@userId", SqlDbType.VarChar,20),
					new SqlParameter("@stampNo", SqlDbType.VarChar,20),
					new SqlParameter("@stampStatus", SqlDbType.VarChar,1),
					new SqlParameter("@settleNo", SqlDbType.VarChar,16),
					new SqlParameter("@accountNo", SqlDbType.VarChar,16),
					new SqlParameter("@stampchk", SqlDbType.VarChar,1)};
                parameters[0].Value = branchNo;
                parameters[1].Value = sUserId;
                parameters[2].Value = stampNo;
                parameters[3].Value = stampStatus;
                parameters[4].Value = settleNo;
                parameters[5].Value = accountNo;
                parameters[6].Value = stampchk;

                result = DbHelperSQL.ProcedureExecuteScalar("pr_vippos_UseStamp", parameters, ref tmpVal, ref errMsg);
                if (tmpVal != null)
                {
                    factAmt = Tl.ToDecimal(tmpVal, ref errMsg);
                }
            }
            catch (SqlException ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message + "";
                MILELOR.V9VIP.DataUtility.Log.Error("VipFullAmt" + ex.Message);
            }
            return result;
        }


        /// <summary>
        /// 建卡。
        /// </summary>
        /// <param name="sKey"></param>
        /// <param name="card_id"></param>
        /// <param name="card_type"></param>
        /// <param name="vip_mobile"></param>
        /// <param name="vip_name"></param>
        /// <param name="vip_sex"></param>
        /// <param name="vip_sfz"></param>
        /// <param name="vip_zip"></param>
        /// <param name="vip_email"></param>
        /// <param name="vip_birthday"></param>
        /// <param name="vip_birthday2"></param>
        /// <param name="publish_branch"></param>
        /// <param name="oper_id"></param>
        /// <param name="vip_pass"></param>
        /// <param name="is_integral"></param>
        /// <param name="init_integral"></param>
        /// <param name="is_saving"></param>
        /// <param name="init_spare_cash"></param>
        /// <param name="vip_addr"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool CreateVip(string sKey, string card_id, string card_type, string vip_mobile, string vip_name,
                                            string vip_sex, string vip_sfz, string vip_zip, string vip_email, string vip_birthday,
                                            string vip_birthday2, string publish_branch, string oper_id, string vip_pass, string is_integral,
                                            double init_integral, string is_saving, double init_spare_cash, string vip_addr, ref string errMsg)
        {
            // Creates a card through pr_vippos_vipcreate after three guards checked in order: the
            // key through Check, then a non-empty card_id, then a non-empty card_type. The first
            // guard that fails sets errMsg, and nothing is sent.
            bool result = false;
            try
            {
                if (!Check(sKey, ref errMsg))
                {
                    result = false;
                    // Any message Check wrote is replaced by a fixed one.
                    errMsg = errMsg = "请求参数错误[sKy错误]";
                }
                else if (string.IsNullOrEmpty(card_id))
                {
                    result = false;
                    errMsg = "请求参数错误[会员卡号为空]";
                }
                else if (string.IsNullOrEmpty(card_type))
                {
                    result = false;
                    errMsg = "请求参数错误[会员卡类别编码为空]";
                }
                else
                {
                    // The parameter sizes bound here, such as card_type VarChar(2) and vip_pass
                    // VarChar(10), limit what the procedure receives.
                    SqlParameter[] parameters ={  
					new SqlParameter("@card_id", SqlDbType.VarChar,20),
					new SqlParameter("@card_type", SqlDbType.VarChar,2),
					new SqlParameter("@vip_mobile", SqlDbType.VarChar,30),
					new SqlParameter("@vip_name", SqlDbType.VarChar,60),
					new SqlParameter("@vip_sex", SqlDbType.VarChar,2),
					new SqlParameter("@vip_sfz", SqlDbType.VarChar,24),
                    new SqlParameter("@vip_addr", SqlDbType.VarChar,60),
					new SqlParameter("@vip_zip", SqlDbType.VarChar,10),
					new SqlParameter("@vip_email", SqlDbType.VarChar,60),
					new SqlParameter("@vip_birthday", SqlDbType.VarChar,10),
					new SqlParameter("@vip_birthday2", SqlDbType.VarChar,10),
					new SqlParameter("@publish_branch", SqlDbType.VarChar,6),
					new SqlParameter("@oper_id", SqlDbType.VarChar,10),
					new SqlParameter("@vip_pass", SqlDbType.VarChar,10),
					new SqlParameter("@is_integral", SqlDbType.VarChar,1),
					new SqlParameter("@init_integral", SqlDbType.Decimal),
					new SqlParameter("@is_saving", SqlDbType.VarChar,1),
					new SqlParameter("@init_spare_cash", SqlDbType.Decimal)};
                    parameters[0].Value = card_id;
                    parameters[1].Value = card_type;
                    parameters[2].Value = vip_mobile;
                    parameters[3].Value = vip_name;
                    parameters[4].Value = vip_sex;
                    parameters[5].Value = vip_sfz;
                    parameters[6].Value = vip_addr;
                    parameters[7].Value = vip_zip;
                    parameters[8].Value = vip_email;
                    parameters[9].Value = vip_birthday;
                    parameters[10].Value = vip_birthday2;
                    parameters[11].Value = publish_branch;
                    parameters[12].Value = oper_id;
                    parameters[13].Value = vip_pass;
                    parameters[14].Value = is_integral;
                    parameters[15].Value = init_integral;
                    parameters[16].Value = is_saving;
                    parameters[17].Value = init_spare_cash;

                    // The result is RunProcedure's bool. Exceptions are caught and reported
                    // through errMsg without logging.
                    result = DbHelperSQL.RunProcedure("pr_vippos_vipcreate", parameters, ref errMsg);
                }
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
            }

            return result;
        }



    }
}
