/*
 * Runs database operations for two card kinds. Stamp cards live in pos_t_trading_stamp: the
 * lookups return matching rows as a string from VIPCommand.ConvertToStr, and the updates build SQL
 * text with quoted values and return DbHelperSQL.ExecuteSql's flag. Times-card recharge and sale
 * call stored procedures through DbHelperSQL.ProcedureExecuteScalar and count a scalar of "1" as
 * success. When an exception is caught, the error text gathered so far is logged, then replaced
 * with the exception message. Unlike GalteVoCommand, commas in messages are not converted.
 */
using System;
using MILELOR.V9VIP.DBUtility;
using MILELOR.V9VIP.DataUtility;
using System.Data;
using System.Data.SqlClient;

namespace MILELOR.V9VIP.DAL
{
    public class VIPPosStamp
    {
        /// <summary>
        /// Doubles single quotes so a value fits inside a quoted SQL literal; null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region 印花卡

          /// <summary>
        /// 根据印花卡编号查询印花卡信息
        /// </summary>
        /// <param name="sKey">加密标记</param>
        /// <param name="sNo">印花卡编号</param>
        /// <param name="sData">返回XML查询记录结果集串</param>
        /// <param name="sErr">返回null成功,否则为失败原因</param>
        /// <returns>返回查询成功</returns>
        public static bool GetStampFromNo(string sKey, string sNo, ref string sData, ref string sErr)
        {
            string strSql = string.Empty;
            DataSet ds = new DataSet();
            bool bResult = false;

            try
            {
                // Exact match on card_id, returning all columns of any matching row.
                strSql = string.Format("select * from pos_t_trading_stamp where card_id = '{0}'", SqlText(sNo));

                ds = DbHelperSQL.Query(strSql, ref sErr);

                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // sData is set only when at least one row exists; otherwise it keeps the
                    // caller's value.
                    sData = VIPCommand.ConvertToStr(ds, ref sErr);
                    bResult = true;
                }
                else
                {
                    bResult = false;
                    // The message shows sNo as passed in, not its quote-doubled form.
                    sErr = string.Format("卡号{0}记录不存在!", sNo);
                }
            }
            catch (Exception ex)
            {
                // The log line includes sErr as it stood before the next line overwrites it, so a
                // message set by Query is still recorded.
                Log.Error("GetStampFromNo" + ex.ToString() + ":" + sErr);
                sErr = ex.Message;
            }

            return bResult;
        }
        /// <summary>
        /// 根据条件不删除查询记录
        /// </summary>
        /// <param name="sKey">加密标记</param>
        /// <param name="sWhere">目前添加style_code查询条件</param>
        /// <param name="sData">结果集</param>
        /// <param name="sErr">返回null成功,否则为失败原因</param>
        public static bool GetStampFromWhere(string sKey, string sWhere, ref string sData, ref string sErr)
        {
            string strSql = string.Empty;
            DataSet ds = new DataSet();
            bool bResult = false;

            try
            {
                // sWhere is placed after "where" exactly as given, with no quote handling, so it
                // must be a complete SQL condition such as style_code = 'A01'. An empty string
                // leaves a bare where and an invalid statement.
                strSql = string.Format(@"  select * from pos_t_trading_stamp where   {0}", sWhere);

                ds = DbHelperSQL.Query(strSql, ref sErr);

                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    sData = VIPCommand.ConvertToStr(ds, ref sErr);
                    bResult = true;
                }
                else
                {
                    // Unlike GetStampFromNo, no rows gives false without a message of its own, so
                    // sErr holds only what Query set.
                    bResult = false;

                }
            }
            catch (Exception ex)
            {
                Log.Error("GetStampFromWhere" + ex.ToString() + ":" + sErr);
                sErr = ex.Message;
            }

            return bResult;
        }

        /// <summary>
        /// 更新印花卡发售状态
        /// </summary>
        /// <param name="sKey">加密标记</param>
        public static bool UpdateStampPub(string sKey, string sNo, string sCardStatus, string sPubBranch, string dtPubDate, string sOperid, ref string sErr)
        {
            string sql = string.Empty;
            bool bResult = false;

            try
            {
                // Null or empty dtPubDate writes an unquoted SQL NULL into pub_date; any other
                // text is quoted and left to the database to convert.
                sql = string.Format(@"   update pos_t_trading_stamp set card_status = '{0}', pub_branch = '{1}', pub_oper='{2}', pub_date = {3} where card_id = '{4}'"
                    , SqlText(sCardStatus)
                    , SqlText(sPubBranch)
                    , SqlText(sOperid)
                    , (string.IsNullOrEmpty(dtPubDate) ? "NULL" : ("'" + SqlText(dtPubDate) + "'"))
                    , SqlText(sNo));

                // The result and any error text come straight from ExecuteSql.
                bResult = DbHelperSQL.ExecuteSql(sql, ref sErr);
            }
            catch (Exception ex)
            {
                Log.Error("UpdateStampPub" + ex.ToString() + ":" + sErr);
                sErr = ex.Message;
            }

            return bResult;

        }


        /// <summary>
        /// Runs the same update as the overload above and also writes other3; UpdateStampValid
        /// later selects rows by this other3 value.
        /// </summary>
        public static bool UpdateStampPub(string sKey, string sNo, string sCardStatus, string sPubBranch, string dtPubDate, string sOperid, string other3, ref string sErr)
        {
            string sql = string.Empty;
            bool bResult = false;

            try
            {
                // Placeholder {5} receives other3 and {4} receives card_id, matching the argument
                // order below even though {5} appears first in the text.
                sql = string.Format(@"   update pos_t_trading_stamp set card_status = '{0}', pub_branch = '{1}', pub_oper='{2}', pub_date = {3},other3='{5}' where card_id = '{4}'"
                    , SqlText(sCardStatus)
                    , SqlText(sPubBranch)
                    , SqlText(sOperid)
                    , (string.IsNullOrEmpty(dtPubDate) ? "NULL" : ("'" + SqlText(dtPubDate) + "'"))
                    , SqlText(sNo)
                    , SqlText(other3));

                bResult = DbHelperSQL.ExecuteSql(sql, ref sErr);
            }
            catch (Exception ex)
            {
                Log.Error("UpdateStampPub" + ex.ToString() + ":" + sErr);
                sErr = ex.Message;
            }

            return bResult;

        }

        /// <summary>
        /// 更新印花卡销售状态
        /// </summary>
        /// <param name="sKey">加密标记</param>
        /// <param name="sCardStatus">2 确认退货 退货只是更改状态 保留以前销售的信息</param>
        public static bool UpdateStampSale(string sKey, string sNo, string sSaleNo, string dtSaleDate, string sCardStatus, string sMemo, ref string sErr)
        {
            string sql = string.Empty;
            bool bResult = false;

            try
            {
                // A null or empty sale date clears sale_date to NULL; otherwise the date text is
                // quoted.
                if (string.IsNullOrEmpty(dtSaleDate))
                {
                    // In both branches sMemo is stored in other1, and sale_flowno and card_status
                    // are overwritten.
                    sql = string.Format(@"   update pos_t_trading_stamp set sale_flowno = '{0}',sale_date =null, card_status = '{1}',other1='{2}'  where card_id ='{3}'", SqlText(sSaleNo), SqlText(sCardStatus), SqlText(sMemo), SqlText(sNo));
                }
                else
                {

                    sql = string.Format(@"   update pos_t_trading_stamp set sale_flowno = '{0}', sale_date ='{1}', card_status = '{2}',other1='{3}' where card_id ='{4}'", SqlText(sSaleNo), SqlText(dtSaleDate), SqlText(sCardStatus), SqlText(sMemo), SqlText(sNo));
                }
                bResult = DbHelperSQL.ExecuteSql(sql, ref sErr);
            }
            catch (Exception ex)
            {
                Log.Error("UpdateStampSale" + ex.ToString() + ":" + sErr);
                sErr = ex.Message;
            }

            return bResult;
        }



        /// <summary>
        /// 根据印花卡编号更新印花卡有效期
        /// </summary>
        /// <param name="sKey">加密标记</param>
        public static bool UpdateStampValid(string sKey, string sNo, string sStartDate, string sEndDate, ref string sErr)
        {
            string sql = string.Empty;
            bool bResult = false;

            try
            {
                // Rows are matched on other3, not card_id, so sNo must be the value stored in
                // other3 (as written by the eight-argument UpdateStampPub). Every card sharing
                // that value gets the same start and end dates.
                sql = string.Format(@" UPDATE pos_t_trading_stamp SET card_start_date = '{0}', card_end_date = '{1}' WHERE other3 = '{2}' ", SqlText(sStartDate), SqlText(sEndDate), SqlText(sNo));


                bResult = DbHelperSQL.ExecuteSql(sql, ref sErr);
            }
            catch (Exception ex)
            {
                Log.Error("UpdateStampValid" + ex.ToString() + ":" + sErr);
                sErr = ex.Message;
            }

            return bResult;

        }

        /// <summary>
        /// 根据印花卡编号更新印花卡作废状态
        /// </summary>
        /// <param name="sKey">加密标记</param>
        public static bool UpdateStampCancel(string sKey, string sNo, string sOperid, string sCancelDate, string sBranch, ref string sErr)
        {
            string sql = string.Empty;
            bool bResult = false;

            try
            {
                // The status is set to '2' regardless of the current status; the cancel time is
                // written as quoted text.
                sql = string.Format(@" UPDATE pos_t_trading_stamp SET card_status = '2', cancel_oper = '{0}', cancel_time = '{1}', cancel_branch = '{2}' WHERE card_id = '{3}'", SqlText(sOperid), SqlText(sCancelDate), SqlText(sBranch), SqlText(sNo));

                bResult = DbHelperSQL.ExecuteSql(sql, ref sErr);
            }
            catch (Exception ex)
            {
                Log.Error("UpdateStampValid" + ex.ToString() + ":" + sErr);
                sErr = ex.Message;
            }

            return bResult;

        }

        #endregion

        #region 次卡充值/销售/退货
        /// <summary>
        /// 会员次数卡充值
        /// </summary>
        /// <param name="card_id">会员卡号</param>
        /// <param name="proj_no">项目编号</param>
        /// <param name="sale_money">充值次数</param>
        /// <param name="data">XML参数</param>
        /// <param name="today">充值时间</param>
        /// <param name="oper_id">操作人</param>
        /// <param name="memo">备注</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns>true充值成功/false充值失败</returns>
        public static bool VIPPOSNumFull(string card_id, string proj_no, string sale_money, string data, string today,
                string oper_id, string memo, ref string errMsg)
        {
            bool bResult = false;
            object obj = null;
            try
            {

                // Filled by index below, so the order here must match the assignments.
                IDataParameter[] paras = {
                                        new SqlParameter("@card_id",SqlDbType.VarChar,30) ,
                                        new SqlParameter("@proj_no",SqlDbType.VarChar,10) ,
                                        new SqlParameter("@sale_money",SqlDbType.Decimal) ,
                                        new SqlParameter("@data",SqlDbType.VarChar,255) ,
                                        new SqlParameter("@today",SqlDbType.DateTime) ,
                                        new SqlParameter("@oper_id",SqlDbType.VarChar,10) ,
                                        new SqlParameter("@memo",SqlDbType.VarChar,255)
                                            };
                paras[0].Value = card_id;
                paras[1].Value = proj_no;
                paras[2].Value = Tl.Todouble(sale_money, ref errMsg);
                paras[3].Value = data;
                paras[4].Value = Tl.ToDateTime(today, ref errMsg);
                paras[5].Value = oper_id;
                paras[6].Value = memo;

                // The procedure's scalar result lands in obj.
                DbHelperSQL.ProcedureExecuteScalar("pr_vip_pos_num_full", paras, ref obj, ref errMsg);

                if (obj != null)
                {
                    // Success only when the scalar's text is exactly "1"; null, "0" or any other
                    // value gives false, and no error text is added here.
                    bResult = obj.ToString() == "1" ? true : false;
                }
            }
            catch (Exception ex)
            {
                bResult = false;
                errMsg = ex.Message;
                Log.Error("VIPPOSNumFull会员次数充值:" + ex);
            }


            return bResult;
        }

        /// <summary>
        /// 会员次数卡销售
        /// </summary>
        /// <param name="card_id">会员卡号</param>
        /// <param name="flow_no">销售单号</param>
        /// <param name="data">XML参数</param>
        /// <param name="today">消费时间</param>
        /// <param name="memo">备注</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns>true消费成功/false消费失败</returns>
        public static bool VIPPOSNumSale(string card_id, string flow_no, string data, string today,
                 string memo, ref string errMsg)
        {
            bool bResult = false;
            object obj = null;
            try
            {

                // Same pattern as VIPPOSNumFull without an amount or operator: card, flow number,
                // data text, date and memo, filled by index.
                IDataParameter[] paras = {
                                        new SqlParameter("@card_id",SqlDbType.VarChar,30) ,
                                        new SqlParameter("@flow_no",SqlDbType.VarChar,20) ,
                                        new SqlParameter("@data",SqlDbType.VarChar,255) ,
                                        new SqlParameter("@today",SqlDbType.DateTime) ,
                                        new SqlParameter("@memo",SqlDbType.VarChar,255)
                                            };
                paras[0].Value = card_id;
                paras[1].Value = flow_no;
                paras[2].Value = data;
                // The date conversion is the only Tl call here and is given errMsg.
                paras[3].Value = Tl.ToDateTime(today, ref errMsg);
                paras[4].Value = memo;

                DbHelperSQL.ProcedureExecuteScalar("pr_vip_pos_num_sale", paras, ref obj, ref errMsg);

                if (obj != null)
                {
                    // As with recharge, only a scalar of "1" counts as a successful sale.
                    bResult = obj.ToString() == "1" ? true : false;
                }
            }
            catch (Exception ex)
            {
                bResult = false;
                errMsg = ex.Message;
                Log.Error("VIPPOSNumSale会员次数消费:" + ex);

            }


            return bResult;
        }

        #endregion

    }
}
