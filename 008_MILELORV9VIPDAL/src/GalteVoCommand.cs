/*
 * Looks up member cards and records member sales and returns against the pos_t_vip_* tables,
 * through static methods that return a success flag and report problems through a ref error
 * string. GetVipInfoForDelphi reads the card type, flags, discount and phone in one join, then
 * asks VIPCommand for the remaining points and cash. The sale and return methods follow the same
 * steps. Each rejects a sheet number already stored for its direction, builds stored-procedure
 * parameters and an insert into pos_t_vip_saleflow, and passes both to
 * DbHelperSQL.RunProcedureTrans. Each public method ends by replacing ASCII commas in a non-empty
 * error message and logging it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using MILELOR.V9VIP.DBUtility;//Please add references
using MILELOR.V9VIP.DataUtility;
using MILELOR.V9VIP.DAL.Model;
namespace MILELOR.V9VIP.DAL
{
    public class GalteVoCommand
    {

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取会员信息
        /// </summary>
        /// <param name="vipNo">卡号</param>
        /// <param name="vipType">卡类型</param>
        /// <param name="isIntegral">是否允许积分</param>
        /// <param name="isSaving">是否允许储值</param>
        /// <param name="isDiscount">折扣率</param>
        /// <param name="spareAmt">会员累计消费金额</param>
        /// <param name="spareCash">剩余现金</param>
        /// <param name="integral">剩余积分</param>
        /// <param name="errMsg">错误信息</param>
        public static bool GetVipInfoForDelphi(string vipNo, ref string vipType, ref string isIntegral, ref string isSaving, ref string isDiscount, ref string phone, ref string spareAmt, ref string spareCash, ref string integral, ref string errMsg)
        {
            bool bResult = false;
            StringBuilder strSql = new StringBuilder();
            DataSet ds = new DataSet();
            // These start at 0 and are formatted as the reported points and cash, so they show as
            // 0 if the VIPCommand calls below leave them unchanged.
            double tmpSpareIntegral = 0, tmpSpareCash = 0;
            try
            {
                strSql.Append(" select  ");
                strSql.Append(" a.card_type,  ");
                strSql.Append(" a.is_integral ,  ");
                strSql.Append(" a.is_saving   ,  ");
                strSql.Append(" a.vip_mobile ,   ");
                strSql.Append(" a.vip_cons_amount,   ");
                strSql.Append(" b.discount  ");
                strSql.Append(" FROM pos_t_vip_info a , pos_t_vip_type b  ");
                // An inner join, so a card whose card_type has no matching type_id in
                // pos_t_vip_type returns no row, the same as an unknown card number.
                strSql.Append(" where a.card_type=b.type_id  ");
                strSql.AppendFormat(" and card_id='{0}'", SqlText(vipNo));
                ds = DbHelperSQL.Query(strSql.ToString(), ref errMsg);
                // Only the first row is read; when nothing matches, every ref output keeps the
                // value the caller passed in.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    vipType = Tl.ToString(ds.Tables[0].Rows[0]["card_type"]);
                    isIntegral = Tl.ToString(ds.Tables[0].Rows[0]["is_integral"]);
                    isSaving = Tl.ToString(ds.Tables[0].Rows[0]["is_saving"]);
                    // Of the Tl conversions here, only the discount conversion is given errMsg.
                    isDiscount = Tl.ToString(ds.Tables[0].Rows[0]["discount"], ref errMsg);
                    phone = Tl.ToString(ds.Tables[0].Rows[0]["vip_mobile"]);
                    spareAmt = Tl.FormartString(ds.Tables[0].Rows[0]["vip_cons_amount"]);
                    // Points and cash come from separate VIPCommand calls keyed on the same card
                    // number, not from the query above, and both share errMsg with it.
                    VIPCommand.VipGetVipIntegral(vipNo, ref tmpSpareIntegral, ref errMsg);
                    VIPCommand.VipGetSpareCash(vipNo, ref tmpSpareCash, ref errMsg);
                    integral = Tl.FormartString(tmpSpareIntegral);
                    spareCash = Tl.FormartString(tmpSpareCash);
                }
                // Reached whether or not a row was found, so true means no exception was thrown,
                // not that the card exists; callers must inspect the outputs to tell.
                bResult = true;
            }
            catch (Exception _errMsg)
            {
                bResult = false;
                errMsg = _errMsg.Message;
                Log.Error("GetVipInfo" + _errMsg.Message);

            }
            finally
            {
                // The finally block also runs after the catch, so an exception message is logged a
                // second time here after the "GetVipInfo" entry. Messages left by the helper calls
                // are logged even when the result is true.
                if (!string.IsNullOrEmpty(errMsg))
                {
                    // Replaces ASCII commas with full-width commas (，), so the returned message
                    // never contains an ASCII comma.
                    errMsg = errMsg.Replace(",", "，");
                    Log.Error("获取会员返回错误信息：" + errMsg);
                }
            }
            return bResult;
        }

        /// <summary>
        /// [销售添加银豹会员业务]
        /// </summary>   
        public static bool VipSaleSheetForDelphi(string flow_type, string flow_settle, string flow_response, string terminal_no, string shop_id, string other1, string branch_no, string oper_id, string sheet_no, string vip_no, string sale_price, string sale_integral, string oper_date, ref string errMsg)
        {
            bool bResult = false;
            // A new GUID for each call becomes the flow_id of the inserted flow row.
            string flow_id = System.Guid.NewGuid().ToString();
            StringBuilder strSql = new StringBuilder();
            try
            {
                // The duplicate check covers only sell_way 'A' rows, so a sheet number already
                // recorded as a return ('B') can still be recorded as a sale.
                strSql.AppendFormat("select sheet_no from pos_t_vip_saleflow where sheet_no='{0}' and sell_way='A'", SqlText(sheet_no));
                if (DbHelperSQL.Exists(strSql.ToString()))
                {
                    errMsg = "消费单已经存在!";
                    // Returning from inside try still runs the finally block, so this message is
                    // also comma-converted and logged.
                    return false;
                }
                // The parsed date is used twice: as the @saledate parameter and as oper_date text
                // in the insert.
                DateTime dtOpDate = Tl.ToDateTime(Tl.ConvertToDate(oper_date), ref errMsg);
                IDataParameter[] paras;
                // Parameters for pr_vippos_SaleSpare, filled by index below, so their order must
                // match the assignments. The amount paid comes from sale_price and the memo from
                // other1. sale_integral is not passed to the procedure and reaches only the flow
                // row.
                paras = new IDataParameter[]{
				new SqlParameter("@branchNo",SqlDbType.VarChar,10),//门店ID
				new SqlParameter("@sUser",SqlDbType.VarChar,20),//操作员
                new SqlParameter("@sheet_no",SqlDbType.VarChar,20),//单据号
                new SqlParameter("@vip_no",SqlDbType.VarChar,50),//卡号
                new SqlParameter("@payAmt",SqlDbType.Decimal),//实收金额
				new SqlParameter("@sMemo",SqlDbType.VarChar,200),//备注
                new SqlParameter("@saledate",SqlDbType.DateTime)//单据日期
                };
                paras[0].Value = branch_no;
                paras[1].Value = oper_id;
                paras[2].Value = sheet_no;
                paras[3].Value = vip_no;
                paras[4].Value = Tl.FormartDouble(sale_price);
                paras[5].Value = other1;
                paras[6].Value = dtOpDate;
                // A new builder, so the duplicate-check query text is not sent together with the
                // insert.
                strSql = new StringBuilder();
                strSql.Append("insert into pos_t_vip_saleflow(");
                strSql.Append("flow_id,sell_way,flow_type,flow_settle,flow_response,terminal_no,shop_id,other1,branch_no,oper_id,sheet_no,vip_no,sale_price,sale_integral,vip_refund,oper_date");
                strSql.Append(")");
                strSql.Append(" values (");
                strSql.Append("'" + flow_id + "',");
                // sell_way 'A' marks a sale row; VipCancelSheetForDelphi writes 'B' and each
                // method checks duplicates only within its own letter.
                strSql.Append("'A',");
                strSql.Append("'" + SqlText(flow_type) + "',");
                strSql.Append("'" + SqlText(flow_settle) + "',");
                strSql.Append("'" + SqlText(flow_response) + "',");
                strSql.Append("'" + SqlText(terminal_no) + "',");
                strSql.Append("'" + SqlText(shop_id) + "',");
                strSql.Append("'" + SqlText(other1) + "',");
                strSql.Append("'" + SqlText(branch_no) + "',");
                strSql.Append("'" + SqlText(oper_id) + "',");
                strSql.Append("'" + SqlText(sheet_no) + "',");
                strSql.Append("'" + SqlText(vip_no) + "',");
                // Numeric columns are written unquoted, as text produced by Tl.FormartDouble.
                strSql.Append("" + Tl.FormartDouble(sale_price) + ",");
                strSql.Append("" + Tl.FormartDouble(sale_integral) + ",");
                // vip_refund is always 0 for a sale.
                strSql.Append("" + 0 + ",");
                // Concatenating a DateTime calls its ToString() with the current culture, so the
                // date literal's format follows the machine's culture settings.
                strSql.Append("'" + dtOpDate + "'");
                strSql.Append(")");
                // The method's result is whatever RunProcedureTrans returns for the procedure call
                // together with the insert text. Any error text it sets is converted and logged in
                // finally.
                bResult = DbHelperSQL.RunProcedureTrans("pr_vippos_SaleSpare", paras, strSql.ToString(), ref errMsg);
            }
            catch (Exception _errMsg)
            {
                bResult = false;
                errMsg = _errMsg.Message;
                Log.Error("VipSaleSheetForDelphi" + _errMsg.Message);

            }
            finally
            {
                if (!string.IsNullOrEmpty(errMsg))
                {
                    errMsg = errMsg.Replace(",", "，");
                    Log.Error("销售返回错误信息：" + errMsg);
                }
            }
            return bResult;
        }

        /// <summary>
        /// [消费退货银豹会员业务]
        /// </summary>   
        public static bool VipCancelSheetForDelphi(string flow_type, string flow_settle, string flow_response, string terminal_no, string shop_id, string other1, string branch_no, string oper_id, string sheet_no, string vip_no, string sale_integral, string vip_refund, string oper_date, ref string errMsg)
        {
            bool bResult = false;
            // A new GUID for each call becomes the flow_id of the return row.
            string flow_id = System.Guid.NewGuid().ToString();
            StringBuilder strSql = new StringBuilder();
            try
            {
                // Checks only sell_way 'B', so each sheet number can be returned once, whether or
                // not a sale row with that number exists.
                strSql.AppendFormat("select sheet_no from pos_t_vip_saleflow where sheet_no='{0}' and sell_way='B'", SqlText(sheet_no));
                if (DbHelperSQL.Exists(strSql.ToString()))
                {
                    errMsg = "退货单已经存在!";
                    return false;
                }
                // As in the sale method, the date feeds only the insert text here, since this
                // procedure takes no date parameter.
                DateTime dtOpDate = Tl.ToDateTime(Tl.ConvertToDate(oper_date), ref errMsg);
                IDataParameter[] paras;
                // Parameters for pr_vippos_RetSheet, filled by index below. @sheetAmt is fixed at
                // 0, @payAmt carries vip_refund (cash returned to the member), @vipIntegral
                // carries sale_integral and @sMemo carries other1.
                paras = new IDataParameter[]{
				new SqlParameter("@branchNo",SqlDbType.VarChar,10),//门店ID
				new SqlParameter("@sUser",SqlDbType.VarChar,20),//操作员
                new SqlParameter("@sheet_no",SqlDbType.VarChar,20),//单据号
                new SqlParameter("@vip_no",SqlDbType.VarChar,50),//卡号
                new SqlParameter("@sheetAmt",SqlDbType.Decimal),//单据金额
                new SqlParameter("@payAmt",SqlDbType.Decimal),//返会员现金
                new SqlParameter("@vipIntegral",SqlDbType.Decimal),//返积分
				new SqlParameter("@sMemo",SqlDbType.VarChar,200)//退货备注
                };
                paras[0].Value = branch_no;
                paras[1].Value = oper_id;
                paras[2].Value = sheet_no;
                paras[3].Value = vip_no;
                paras[4].Value = 0;
                paras[5].Value = Tl.FormartDouble(vip_refund);
                paras[6].Value = Tl.FormartDouble(sale_integral);
                paras[7].Value = other1;
                strSql = new StringBuilder();
                strSql.Append("insert into pos_t_vip_saleflow(");
                strSql.Append("flow_id,sell_way,flow_type,flow_settle,flow_response,terminal_no,shop_id,other1,branch_no,oper_id,sheet_no,vip_no,sale_price,sale_integral,vip_refund,oper_date");
                strSql.Append(")");
                strSql.Append(" values (");
                strSql.Append("'" + flow_id + "',");
                // 'B' marks a return row.
                strSql.Append("'B',");
                strSql.Append("'" + SqlText(flow_type) + "',");
                strSql.Append("'" + SqlText(flow_settle) + "',");
                strSql.Append("'" + SqlText(flow_response) + "',");
                strSql.Append("'" + SqlText(terminal_no) + "',");
                strSql.Append("'" + SqlText(shop_id) + "',");
                strSql.Append("'" + SqlText(other1) + "',");
                strSql.Append("'" + SqlText(branch_no) + "',");
                strSql.Append("'" + SqlText(oper_id) + "',");
                strSql.Append("'" + SqlText(sheet_no) + "',");
                strSql.Append("'" + SqlText(vip_no) + "',");
                // Same column layout as a sale, but sale_price is written as 0 and the refunded
                // cash goes into vip_refund.
                strSql.Append("" + 0 + ",");
                strSql.Append("" + Tl.FormartDouble(sale_integral) + ",");
                strSql.Append("" + Tl.FormartDouble(vip_refund) + ",");
                strSql.Append("'" + dtOpDate + "'");
                strSql.Append(")");
                // The result and any error text come from RunProcedureTrans, as in the sale
                // method.
                bResult = DbHelperSQL.RunProcedureTrans("pr_vippos_RetSheet", paras, strSql.ToString(), ref errMsg);
            }
            catch (Exception _errMsg)
            {
                bResult = false;
                errMsg = _errMsg.Message;
                Log.Error("VipCancelSheetForDelphi" + _errMsg.Message);

            }
            finally
            {
                if (!string.IsNullOrEmpty(errMsg))
                {
                    errMsg = errMsg.Replace(",", "，");
                    Log.Error("销售退货返回错误信息：" + errMsg);
                }
            }
            return bResult;
        }

    }
}
