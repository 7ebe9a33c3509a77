/*
 * Data access for trading stamps (pos_t_trading_stamp) and gift vouchers (lq_info), covering
 * lookup, publish, sale, validity, cancel, points-to-stamp conversion, voucher use, and the
 * two-step voucher giving. Each public method takes a StampModel, checks that its key fields are
 * non-empty, and otherwise returns an empty string without touching the database. It builds
 * parameterized SQL or a stored-procedure call, and runs it through a new DbHelper opened on the
 * model's IParam.DB. Queries turn their DataTable into a string via CommonDAL.DataTableTOString
 * and the IParam.JsonData setting. Row updates return an empty string and signal "nothing changed"
 * by throwing. The giving flows are linked by TempSheet: a preparation method stages items under
 * it, and a send method passes the same TempSheet to its procedure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using MILELOR.DBUtility;
using MILELOR.PB.Model.Stamp;
using MILELOR.Utility;
using MILELOR.PB.Model;
using MILELOR.PB.DAL.VipInfo;

namespace MILELOR.PB.DAL.Stamp
{
    /// <summary>
    /// Stateless apart from the VipInfoDAL helper, so one instance can serve calls in turn; every
    /// method opens its own DbHelper on the database named by the model it receives.
    /// </summary>
    public class StampDAL
    {

        #region [属性变量]
        /// <summary>
        /// Used only by IntegralToStamp for the operator right check before points are converted.
        /// </summary>
        private VipInfoDAL VIPDAL = new VipInfoDAL();

        #endregion


        #region 积分添加
        /// <summary>
        ///  根据印花号或条件查询印花
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public string GetStampFromNo(StampModel condition)
        {
            string retJson = string.Empty;
            StringBuilder strSql = new StringBuilder();

            SqlParameter[] parm;
            DataTable dt=null;
            if (!string.IsNullOrEmpty(condition.StampNo))
            {
                // The same thirty columns are selected in both branches, so callers get one shape
                // of result whichever lookup path is taken.
                strSql.Append(@"SELECT card_id,card_send_date,oper_id,card_amount,card_start_date,card_end_date,card_status,sale_flowno,sale_date,other1,
                                              other2,other3, update_time,max_change,pseudocode,barcode,cancel_oper,cancel_time,cancel_branch,publish_branch,local_change,
                                              local_date,remote_flag,cm_branch,old_change,pub_branch,pub_oper,pub_date,limit_type,limit_code  FROM pos_t_trading_stamp where card_id =@StampNo");

                parm = new SqlParameter[]
                 {
                     new SqlParameter("@StampNo",SqlDbType.VarChar,30)
                 };
                // card_id is bound as a VarChar(30) parameter, so the stamp number is never
                // spliced into the SQL text.
                parm[0].Value = condition.StampNo;

                dt = new DbHelper(((IParam)condition).DB).QueryTableSqlTran(strSql.ToString(), parm);

                retJson = CommonDAL.DataTableTOString(dt, ((IParam)condition).JsonData);

            }
            else
            {
                if (!string.IsNullOrEmpty(condition.Where))
                {
                    // Where is appended verbatim after "where", without parameters. The caller
                    // must supply a complete SQL predicate over this table's columns, such as a
                    // condition on card_status.
                    strSql.Append(@"SELECT card_id,card_send_date,oper_id,card_amount,card_start_date,card_end_date,card_status,sale_flowno,sale_date,other1,
                                              other2,other3, update_time,max_change,pseudocode,barcode,cancel_oper,cancel_time,cancel_branch,publish_branch,local_change,
                                              local_date,remote_flag,cm_branch,old_change,pub_branch,pub_oper,pub_date,limit_type,limit_code  FROM pos_t_trading_stamp where " + condition.Where);
                    // The overload without a parameter array is used here because the filter text
                    // carries any values itself.
                    dt = new DbHelper(((IParam)condition).DB).QueryTableSqlTran(strSql.ToString());
                    retJson = CommonDAL.DataTableTOString(dt, ((IParam)condition).JsonData);
                }
            }
            return retJson;
        }
        
        /// <summary>
        /// 印花发布
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public string UpdateStampPub(StampModel condition)
        {
            string retJson = string.Empty;
            StringBuilder strSql = new StringBuilder();
            SqlParameter[] parm;
            if (!string.IsNullOrEmpty(condition.StampNo) && !string.IsNullOrEmpty(condition.CardStatus))
            {
                strSql.Append("   update pos_t_trading_stamp set card_status = @CardStatus, pub_branch = @PubBranch, pub_oper=@OperID, pub_date = @sDateTime where card_id = @StampNo");
                parm = new SqlParameter[]
                 {
                    new SqlParameter("@CardStatus",SqlDbType.VarChar,1),
                    new SqlParameter("@PubBranch",SqlDbType.VarChar,6),
                    new SqlParameter("@OperID",SqlDbType.VarChar,20),
                    new SqlParameter("@sDateTime",SqlDbType.DateTime),
                    new SqlParameter("@StampNo",SqlDbType.VarChar,30)
                 };
                parm[0].Value = condition.CardStatus;
                parm[1].Value = condition.PubBranch;
                parm[2].Value = condition.OperID;
                // A non-null sDateTime is converted to DateTime and then sent as a "yyyy-MM-dd
                // HH:mm:ss" string. Fractional seconds are dropped: a time of 14:05:09.250 is
                // stored as 14:05:09. A null sDateTime stays null.
                parm[3].Value = condition.sDateTime == null ? null : Convert.ToDateTime(condition.sDateTime).ToString("yyyy-MM-dd HH:mm:ss");
                parm[4].Value = condition.StampNo;


                int rowCount = 0;
                // ExecuteSqlCount returns the affected-row count. Zero means no row had this
                // card_id, and that is treated as failure below.
                rowCount = new DbHelper(((IParam)condition).DB).ExecuteSqlCount(strSql.ToString(), parm);
                if (rowCount <= 0)
                 {
                    // The method has no return value that reports failure, so an unknown stamp
                    // number reaches the caller only through this exception. The returned string
                    // is always empty.
                    throw new Exception("执行语句成功，但存在未更新或新增的数据，详情请查看服务日志记录!");
                 }
            }

            return retJson;
        }


        /// <summary>
        /// 印花领取
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public string UpdateStampSale(StampModel condition)
        {
            string retJson = string.Empty;
            StringBuilder strSql = new StringBuilder();
            SqlParameter[] parm;
            if (!string.IsNullOrEmpty(condition.StampNo))
            {

                if (string.IsNullOrEmpty(condition.SheetNo))
                {
                    // This text does not reference @SheetNo or @sDateTime. The parameters below
                    // are still added, so both SQL variants share one parameter array.
                    strSql.Append("   update pos_t_trading_stamp set sale_flowno  = '', sale_date = null, card_status=@CardStatus, other1 = @Memo where card_id = @StampNo");
                }
                else
                {
                     strSql.Append("    update pos_t_trading_stamp set sale_flowno  = @SheetNo, sale_date = @sDateTime, card_status=@CardStatus, other1 = @Memo where card_id = @StampNo");
                }

                parm = new SqlParameter[]
                     {
                        new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                        new SqlParameter("@sDateTime",SqlDbType.DateTime),
                        new SqlParameter("@CardStatus",SqlDbType.VarChar,1),
                        new SqlParameter("@Memo",SqlDbType.VarChar,50),
                        new SqlParameter("@StampNo",SqlDbType.VarChar,30)
                     };

                parm[0].Value = condition.SheetNo;
                // The time is formatted as in UpdateStampPub, so it arrives as a second-precision
                // string or null.
                parm[1].Value = condition.sDateTime == null ? null : Convert.ToDateTime(condition.sDateTime).ToString("yyyy-MM-dd HH:mm:ss");
                parm[2].Value = condition.CardStatus;
                parm[3].Value = condition.Memo;
                parm[4].Value = condition.StampNo;

                int rowCount = 0;
                rowCount = new DbHelper(((IParam)condition).DB).ExecuteSqlCount(strSql.ToString(), parm);
                // Zero affected rows means card_id matched nothing, and that throws rather than
                // returning a value.
                if (rowCount <= 0)
                 {
                     throw new Exception("执行语句成功，但存在未更新或新增的数据，详情请查看服务日志记录!");
                 }
            }


            return retJson;
        }

        /// <summary>
        /// 印花有效期设置
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public string UpdateStampValid(StampModel condition)
        {
            string retJson = string.Empty;
            StringBuilder strSql = new StringBuilder();
            SqlParameter[] parm;
            if (!string.IsNullOrEmpty(condition.StampNo))
            {

                strSql.Append("  update pos_t_trading_stamp set card_start_date = @sStartDate, card_end_date = @sEndDate where other3 = @StampNo ");

                parm = new SqlParameter[]
                     {
                        new SqlParameter("@sStartDate",SqlDbType.DateTime),
                        new SqlParameter("@sEndDate",SqlDbType.DateTime),
                        new SqlParameter("@StampNo",SqlDbType.VarChar,30)
                     };

                // Each bound is converted on its own. A null sStartDate or sEndDate becomes a null
                // value for that column, while the other bound is still formatted.
                parm[0].Value = condition.sStartDate == null ? null : Convert.ToDateTime(condition.sStartDate).ToString("yyyy-MM-dd HH:mm:ss");
                parm[1].Value = condition.sEndDate == null ? null : Convert.ToDateTime(condition.sEndDate).ToString("yyyy-MM-dd HH:mm:ss");
                parm[2].Value = condition.StampNo;


                int rowCount = 0;
                rowCount = new DbHelper(((IParam)condition).DB).ExecuteSqlCount(strSql.ToString(), parm);
                if (rowCount <= 0)
                {
                    throw new Exception("执行语句成功，但存在未更新或新增的数据，详情请查看服务日志记录!");
                }
            }


            return retJson;
        }

        /// <summary>
        /// 印花退回
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public string UpdateStampCancel(StampModel condition)
        {
            string retJson = string.Empty;
            StringBuilder strSql = new StringBuilder();
            SqlParameter[] parm;
            if (!string.IsNullOrEmpty(condition.StampNo) && !string.IsNullOrEmpty(condition.BranchJg))
            {

                strSql.Append("  update pos_t_trading_stamp set card_status = '2', cancel_oper = @OperID, cancel_time =@sCancelDate,cancel_branch = @BranchJg where card_id = @StampNo ");

                parm = new SqlParameter[]
                     {
                        new SqlParameter("@OperID",SqlDbType.VarChar,20),
                        new SqlParameter("@sCancelDate",SqlDbType.DateTime),
                        new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                        new SqlParameter("@StampNo",SqlDbType.VarChar,30)
                     };

                parm[0].Value = condition.OperID;
                // sCancelDate gets the same null-or-formatted-string handling as the other date
                // fields.
                parm[1].Value = condition.sCancelDate == null ? null : Convert.ToDateTime(condition.sCancelDate).ToString("yyyy-MM-dd HH:mm:ss");
                parm[2].Value = condition.BranchJg;
                parm[3].Value = condition.StampNo;


                int rowCount = 0;
                rowCount = new DbHelper(((IParam)condition).DB).ExecuteSqlCount(strSql.ToString(), parm);
                if (rowCount <= 0)
                {
                    throw new Exception("执行语句成功，但存在未更新或新增的数据，详情请查看服务日志记录!");
                }
            }


            return retJson;
        }

        /// <summary>
        /// 积分抵扣印花
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public string IntegralToStamp(StampModel condition)
        {
            string retJson = string.Empty;
            StringBuilder strSql = new StringBuilder();
            SqlParameter[] parm;
            DataTable dt=null;
            if (!string.IsNullOrEmpty(condition.OperID) && !string.IsNullOrEmpty(condition.BranchJg) && !string.IsNullOrEmpty(condition.VipNo))
            {
                //------ 判断当前操作员是否有权限----
                VIPDAL.IsVipAuthOper(((IParam)condition).DB,condition.BranchJg,"VipIntegralToStamp");
                
                strSql.Append(" exec pr_vippos_IntegralToStamp @BranchJg,@OperID,@SheetNo,@VipNo,@VipIntegral,@ConsAmt,@Memo");

                parm = new SqlParameter[]
                     {
                        new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                        new SqlParameter("@OperID",SqlDbType.VarChar,20),
                        new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                        new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                        new SqlParameter("@VipIntegral",SqlDbType.Decimal),
                    new SqlParameter("@ConsAmt",SqlDbType.Decimal),
                        new SqlParameter("@Memo",SqlDbType.VarChar,200)

                     };

                parm[0].Value = condition.BranchJg;
                parm[1].Value = condition.OperID;
                parm[2].Value = condition.SheetNo;
                parm[3].Value = condition.VipNo;
                // VipIntegral and ConsAmt are bound as Decimal parameters with no precision or
                // scale set on them here.
                parm[4].Value = condition.VipIntegral;
                parm[5].Value = condition.ConsAmt;
                parm[6].Value = condition.Memo;


                dt = new DbHelper(((IParam)condition).DB).QueryTableSqlTran(strSql.ToString(), parm);
                // Covers both a null table and an empty one. For example, a procedure that returns
                // no result set falls through to the points query.
                if (!(dt != null && dt.Rows.Count>0))
                {
                    // The builder is cleared so that only the fallback call is sent. Otherwise the
                    // conversion call would run a second time in front of it.
                    strSql.Clear();
                    strSql.Append("   Exec pr_vippos_GetIntegral @vipNo = @VipNo");

                    // The same seven-parameter array is passed again, and the fallback text
                    // references only @VipNo from it.
                    dt = new DbHelper(((IParam)condition).DB).QueryTableSqlTran(strSql.ToString(), parm);
                }
                retJson = CommonDAL.DataTableTOString(dt, ((IParam)condition).JsonData);
            }
            return retJson;
        }

        /// <summary>
        /// Maps a gift number to a member card. It finds the wx_openid values recorded for that
        /// gift_no in wshop_t_vipgift, then returns card_id from one pos_t_vip_info row with a
        /// matching openid. There is no ORDER BY, so if several members share the openid, which
        /// card_id comes back is not fixed.
        /// </summary>
        public string GetCardIdGiftno(StampModel condition)
        {
            string retJson = string.Empty;
            StringBuilder strSql = new StringBuilder();
            
            if (!string.IsNullOrEmpty(condition.StampNo))
            {

                strSql.Append("  select top 1 card_id  from pos_t_vip_info where wx_openid in (select wx_openid  from wshop_t_vipgift  where gift_no = @StampNo ) ");

                // This parameter is VarChar(50), wider than the 30 used for stamp numbers, so
                // longer gift numbers are bound as passed.
                SqlParameter[]  parm = new SqlParameter[]
                     {
                        new SqlParameter("@StampNo",SqlDbType.VarChar,50)
                     };

                parm[0].Value = condition.StampNo;

               DataTable dt = new DbHelper(((IParam)condition).DB).QueryTableSqlTran(strSql.ToString(), parm);
               retJson = CommonDAL.DataTableTOString(dt, ((IParam)condition).JsonData);
            }
            return retJson;
        }

        #endregion

        #region 礼券
        /// <summary>
        /// Voucher counterpart of GetStampFromNo, over lq_info. lq_no = StampNo wins. Otherwise
        /// Where is used as a raw predicate. If both are empty, the result is an empty string.
        /// </summary>
        public string GetLqInfoFromNo(StampModel condition)
        {
            string retJson = string.Empty;
            StringBuilder strSql = new StringBuilder();

            SqlParameter[] parm;
            DataTable dt = null;
            if (!string.IsNullOrEmpty(condition.StampNo))
            {
                // StampNo carries the voucher number here, and it is matched against lq_no.
                strSql.Append(@" SELECT lq_no,lqat_no,lq_type,lq_status,valid_flag,start_date,end_date,
                                            limit_type,lq_attr,lq_value,low_amt,limit_nums,alone_flag,
                                            sale_flowno,sale_date,create_branch,create_date,create_man,pub_branch,
                                            pub_date,pub_man,pub_type,pub_memo,cancel_date,cancel_branch,cancel_man,
                                            pseudocode,barcode,viparea_no,lock_date  
                                            From lq_info where lq_no=@StampNo");

                parm = new SqlParameter[]
                 {
                     new SqlParameter("@StampNo",SqlDbType.VarChar,30)
                 };
                parm[0].Value = condition.StampNo;

                dt = new DbHelper(((IParam)condition).DB).QueryTableSqlTran(strSql.ToString(), parm);

                retJson = CommonDAL.DataTableTOString(dt, ((IParam)condition).JsonData);

            }
            else
            {
                if (!string.IsNullOrEmpty(condition.Where))
                {
                    // As with stamps, Where must be a complete SQL condition. It is concatenated
                    // after "where" without parameters.
                    strSql.Append(@" SELECT lq_no,lqat_no,lq_type,lq_status,valid_flag,start_date,end_date,
                                            limit_type,lq_attr,lq_value,low_amt,limit_nums,alone_flag,
                                            sale_flowno,sale_date,create_branch,create_date,create_man,pub_branch,
                                            pub_date,pub_man,pub_type,pub_memo,cancel_date,cancel_branch,cancel_man,
                                            pseudocode,barcode,viparea_no,lock_date  
                                            From lq_info where  " + condition.Where);
                    dt = new DbHelper(((IParam)condition).DB).QueryTableSqlTran(strSql.ToString());
                    retJson = CommonDAL.DataTableTOString(dt, ((IParam)condition).JsonData);
                }
            }
            return retJson;
        }


        /// <summary>
        /// Redeems a voucher through pr_vippos_lquse. StampNo, BranchJg, OperID and Jh are
        /// required. ItemNo, VipNo, Used, SheetAmt and SheetNo are passed as they are, which may be
        /// empty or null. Whatever the procedure returns is converted to the result string.
        /// </summary>
        public string LqUse(StampModel condition)
        {
            string retJson = string.Empty;
            StringBuilder strSql = new StringBuilder();
            SqlParameter[] parm;
            DataTable dt = null;
            if (!string.IsNullOrEmpty(condition.StampNo) && !string.IsNullOrEmpty(condition.BranchJg) && !string.IsNullOrEmpty(condition.OperID) && !string.IsNullOrEmpty(condition.Jh))
            {

                // Argument order in this text must match the procedure's parameter order, because
                // the call passes them by position.
                strSql.Append(" exec  pr_vippos_lquse @StampNo,@ItemNo,@BranchJg,@OperID,@Jh,@VipNo,@Used,@SheetAmt,@SheetNo");

                parm = new SqlParameter[]
                  {
                     new SqlParameter("@StampNo",SqlDbType.VarChar,30),
                     new SqlParameter("@ItemNo",SqlDbType.VarChar,13),
                     new SqlParameter("@BranchJg",SqlDbType.VarChar,6),
                     new SqlParameter("@OperID",SqlDbType.VarChar,6),
                     new SqlParameter("@Jh",SqlDbType.VarChar,6),
                     new SqlParameter("@VipNo",SqlDbType.VarChar,20),
                     new SqlParameter("@Used",SqlDbType.Decimal),
                      new SqlParameter("@SheetAmt",SqlDbType.Decimal),
                    new SqlParameter("@SheetNo",SqlDbType.VarChar,20)
                  };


                parm[0].Value = condition.StampNo;
                parm[1].Value = condition.ItemNo;
                parm[2].Value = condition.BranchJg;
                parm[3].Value = condition.OperID;
                parm[4].Value = condition.Jh;
                parm[5].Value = condition.VipNo;
                parm[6].Value = condition.Used;
                parm[7].Value = condition.SheetAmt;
                parm[8].Value = condition.SheetNo;
                dt = new DbHelper(((IParam)condition).DB).QueryTableSqlTran(strSql.ToString(), parm);
                retJson = CommonDAL.DataTableTOString(dt, ((IParam)condition).JsonData);

            }
            return retJson;
        }

        /// <summary>
        /// Marks a voucher as sold through pr_vippos_lqsale, tying it to SheetNo. Both the voucher
        /// number and the sheet number are required.
        /// </summary>
        public string LqSale(StampModel condition)
        {
            string retJson = string.Empty;
            StringBuilder strSql = new StringBuilder();
            SqlParameter[] parm;
            DataTable dt = null;
            if (!string.IsNullOrEmpty(condition.StampNo) && !string.IsNullOrEmpty(condition.SheetNo))
            {

                strSql.Append(" exec  pr_vippos_lqsale @StampNo,@SheetNo,@sDateTime");

                parm = new SqlParameter[]
                  {
                     new SqlParameter("@StampNo",SqlDbType.VarChar,30),
                     new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                     new SqlParameter("@sDateTime",SqlDbType.DateTime)
                  };


                parm[0].Value = condition.StampNo;
                parm[1].Value = condition.SheetNo;
                // The sale time is sent as a second-precision string, or null when sDateTime is
                // null.
                parm[2].Value = condition.sDateTime == null ? null : Convert.ToDateTime(condition.sDateTime).ToString("yyyy-MM-dd HH:mm:ss");
                dt = new DbHelper(((IParam)condition).DB).QueryTableSqlTran(strSql.ToString(), parm);
                retJson = CommonDAL.DataTableTOString(dt, ((IParam)condition).JsonData);

            }
            return retJson;
        }


        /// <summary>
        /// Publishes one voucher by setting its status, publishing branch, time and operator.
        /// Unlike the stamp updates, the statement goes through QueryTableSqlTran and no
        /// affected-row count is checked. An lq_no that matches nothing therefore completes without
        /// an error.
        /// </summary>
        public string LqPub(StampModel condition)
        {
            string retJson = string.Empty;
            StringBuilder strSql = new StringBuilder();
            SqlParameter[] parm;
            DataTable dt = null;
            if (!string.IsNullOrEmpty(condition.StampNo))
            {
                // The SQL writes @sDatetime while the parameter is named @sDateTime. SQL Server
                // compares parameter names without regard to case, so the two refer to the same
                // value.
                strSql.Append("update lq_info set lq_status  = @LqStatus,pub_branch = @PubBranch, pub_date = @sDatetime, pub_man =@OperID where lq_no = @StampNo");

                parm = new SqlParameter[]
                  {
                     new SqlParameter("@LqStatus",SqlDbType.Char,1),
                     new SqlParameter("@PubBranch",SqlDbType.VarChar,4),
                     new SqlParameter("@sDateTime",SqlDbType.DateTime),
                     new SqlParameter("@OperID",SqlDbType.VarChar,4),
                     new SqlParameter("@StampNo",SqlDbType.VarChar,30)
                  };


                parm[0].Value = condition.LqStatus;
                parm[1].Value = condition.PubBranch;
                parm[2].Value = condition.sDateTime == null ? null : Convert.ToDateTime(condition.sDateTime).ToString("yyyy-MM-dd HH:mm:ss");
                parm[3].Value = condition.OperID;
                parm[4].Value = condition.StampNo;

                dt = new DbHelper(((IParam)condition).DB).QueryTableSqlTran(strSql.ToString(), parm);
                retJson = CommonDAL.DataTableTOString(dt, ((IParam)condition).JsonData);

            }
            return retJson;
        }

       

        /// <summary>
        /// Hands a sale's context to pr_vip_give_lqauto, which decides which vouchers to give. The
        /// method requires only BranchJg and Type. Member, amount, item, quantity, sheet, flow id
        /// and operator are forwarded as supplied.
        /// </summary>
        public string LqGiveAuto(StampModel condition)
        {
            string retJson = string.Empty;
            StringBuilder strSql = new StringBuilder();

            SqlParameter[] parm;
            DataTable dt = null;
            if (!string.IsNullOrEmpty(condition.BranchJg) && !string.IsNullOrEmpty(condition.Type))
            {
                // Positional arguments, so the order of the nine parameters below has to stay
                // aligned with this list.
                strSql.Append("exec pr_vip_give_lqauto @BranchJg,@VipNo,@Type,@Amt,@ItemNo,@SaleQty,@SheetNo,@FlowId,@OperID");

                parm = new SqlParameter[]
                   {
                     new SqlParameter("@BranchJg",SqlDbType.VarChar,6),
                     new SqlParameter("@VipNo",SqlDbType.VarChar,20),
                     new SqlParameter("@Type",SqlDbType.VarChar,4),
                     new SqlParameter("@Amt",SqlDbType.Decimal),
                     new SqlParameter("@ItemNo",SqlDbType.VarChar,20),
                     new SqlParameter("@SaleQty",SqlDbType.Decimal),
                     new SqlParameter("@SheetNo",SqlDbType.VarChar,30),
                     new SqlParameter("@FlowId",SqlDbType.Decimal),
                     new SqlParameter("@OperID",SqlDbType.VarChar,6)
                   };


                parm[0].Value = condition.BranchJg;
                parm[1].Value = condition.VipNo;
                parm[2].Value = condition.Type;
                // Amt, SaleQty and FlowId are all bound as Decimal parameters, including the flow
                // id.
                parm[3].Value = condition.Amt;
                parm[4].Value = condition.ItemNo;
                parm[5].Value = condition.SaleQty;
                parm[6].Value = condition.SheetNo;
                parm[7].Value = condition.FlowId;
                parm[8].Value = condition.OperID;

                dt = new DbHelper(((IParam)condition).DB).QueryTableSqlTran(strSql.ToString(), parm);
                retJson = CommonDAL.DataTableTOString(dt, ((IParam)condition).JsonData);
            }

            return retJson;
        }
        #endregion


        #region 礼券赠送
        /// <summary>
        /// 电子礼券赠送准备
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public string LqSendElecBef(StampModel condition)
        {
            string retJson = string.Empty;
            StringBuilder strSql = new StringBuilder();
            List<CommandInfo> list = new List<CommandInfo>();
            SqlParameter[] parm;
            if (!string.IsNullOrEmpty(condition.TempSheet))
            {
                // The delete runs ahead of the staging calls, so repeating the preparation for the
                // same TempSheet starts from an empty set of lq_info_ls rows for that key.
                strSql.Append("delete from lq_info_ls where sale_flowno =@TempSheet ");

                parm = new SqlParameter[]
                   {
                     new SqlParameter("@TempSheet",SqlDbType.VarChar,20)
                   };
                parm[0].Value = condition.TempSheet;

                list.Add(new CommandInfo(strSql.ToString(), parm));

                // With a null or empty LqatList, the batch holds only the delete. A call with no
                // items therefore just clears the staging rows for this TempSheet.
                if (condition.LqatList != null && condition.LqatList.Count > 0)
                {
                    strSql.Clear();
                    strSql.Append("exec pr_give_sendlqelec_bef @BranchJg,@OperID,@OperDate,@LqatNo,@VipNo,@TempSheet,@Qty");
                    // The SQL text is built once before the loop. Each iteration needs a new
                    // parameter array, because every CommandInfo keeps its own parameters. Reusing
                    // one array would make all queued commands read the values of the last item.
                    for (int i = 0; i < condition.LqatList.Count; i++)
                    {
                        parm = new SqlParameter[]
                           {
                             new SqlParameter("@BranchJg",SqlDbType.VarChar,6),
                             new SqlParameter("@OperID",SqlDbType.VarChar,6),
                             new SqlParameter("@OperDate",SqlDbType.DateTime),
                             new SqlParameter("@LqatNo",SqlDbType.VarChar,10),
                             new SqlParameter("@VipNo",SqlDbType.VarChar,20),
                             new SqlParameter("@TempSheet",SqlDbType.VarChar,20),
                             new SqlParameter("@Qty",SqlDbType.Int)
                           };

                        parm[0].Value = condition.BranchJg;
                        parm[1].Value = condition.OperID;
                        parm[2].Value = condition.OperDate == null ? null : Convert.ToDateTime(condition.OperDate).ToString("yyyy-MM-dd HH:mm:ss");
                        parm[3].Value = condition.LqatList[i].LqatNo;
                        parm[4].Value = condition.VipNo;
                        parm[5].Value = condition.TempSheet;
                        // Qty is bound as Int per voucher type. For example, two entries with Qty
                        // 3 and Qty 1 queue two procedure calls.
                        parm[6].Value = condition.LqatList[i].Qty;

                        list.Add(new CommandInfo(strSql.ToString(), parm));

                    }
                }

                // Result and error handling for the whole batch come from DbHelper.LqSendElecBef,
                // and its string is returned unchanged.
                retJson = new DbHelper(((IParam)condition).DB).LqSendElecBef(list, ((IParam)condition).JsonData);

            }
            return retJson;
        }

        /// <summary>
        /// 赠送
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public string LqSendElec(StampModel condition)
        {
            string retJson = string.Empty;
            StringBuilder strSql = new StringBuilder();


            strSql.Append("exec pr_give_sendlqelec @Flag,@TempSheet,@SheetNo,@VipNo,@OperDate");

            SqlParameter[] parm = new SqlParameter[]
                   {
                     new SqlParameter("@Flag",SqlDbType.VarChar,1),
                     new SqlParameter("@TempSheet",SqlDbType.VarChar,20),
                     new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                     new SqlParameter("@VipNo",SqlDbType.VarChar,20),
                     new SqlParameter("@OperDate",SqlDbType.DateTime)
                   };

            parm[0].Value = condition.Flag;
            parm[1].Value = condition.TempSheet;
            parm[2].Value = condition.SheetNo;
            parm[3].Value = condition.VipNo;
            // Unlike the preparation step, OperDate is assigned as it is rather than converted to
            // a formatted string.
            parm[4].Value = condition.OperDate;

            DataTable dt = new DbHelper(((IParam)condition).DB).QueryTableSqlTran(strSql.ToString(), parm);
            retJson = CommonDAL.DataTableTOString(dt, ((IParam)condition).JsonData);


            return retJson;
        }


        /// <summary>
        /// 礼券赠送准备
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public string LqSendBef(StampModel condition)
        {
            string retJson = string.Empty;
            StringBuilder strSql = new StringBuilder();
            List<CommandInfo> list = new List<CommandInfo>();
            SqlParameter[] parm;
            if (!string.IsNullOrEmpty(condition.TempSheet))
            {
                strSql.Append("delete from lq_info_ls where sale_flowno =@TempSheet ");

                parm = new SqlParameter[]
                   {
                     new SqlParameter("@TempSheet",SqlDbType.VarChar,20)
                   };
                parm[0].Value = condition.TempSheet;

                list.Add(new CommandInfo(strSql.ToString(), parm));

                if (condition.LqatList != null && condition.LqatList.Count > 0)
                {
                    strSql.Clear();
                    // This procedure takes OperDate last, so the parameter array below is ordered
                    // differently from the electronic version.
                    strSql.Append("exec pr_give_sendlq_bef @BranchJg,@OperID,@LqatNo,@LqNo,@TempSheet,@OperDate");
                    for (int i = 0; i < condition.LqatList.Count; i++)
                    {

                        // Each entry gets its own new parameter array, for the same reason as in
                        // the electronic preparation loop.
                        parm = new SqlParameter[]
                           {
                             new SqlParameter("@BranchJg",SqlDbType.VarChar,6),
                             new SqlParameter("@OperID",SqlDbType.VarChar,6),
                             new SqlParameter("@LqatNo",SqlDbType.VarChar,10),
                             new SqlParameter("@LqNo",SqlDbType.VarChar,30),
                             new SqlParameter("@TempSheet",SqlDbType.VarChar,20),
                             new SqlParameter("@OperDate",SqlDbType.DateTime)
                           };

                        parm[0].Value = condition.BranchJg;
                        parm[1].Value = condition.OperID;
                        parm[2].Value = condition.LqatList[i].LqatNo;
                        parm[3].Value = condition.LqatList[i].LqNo;
                        parm[4].Value = condition.TempSheet;
                        parm[5].Value = condition.OperDate == null ? null : Convert.ToDateTime(condition.OperDate).ToString("yyyy-MM-dd HH:mm:ss");

                        list.Add(new CommandInfo(strSql.ToString(), parm));

                    }
                }

                // The same DbHelper batch method is reused here, so paper and electronic
                // preparation follow one execution and result path.
                retJson = new DbHelper(((IParam)condition).DB).LqSendElecBef(list, ((IParam)condition).JsonData);

            }
            return retJson;
        }

        /// <summary>
        /// 赠送
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public string LqSend(StampModel condition)
        {
            string retJson = string.Empty;
            StringBuilder strSql = new StringBuilder();


            strSql.Append("exec pr_give_sendlq @Flag,@TempSheet,@SheetNo,@VipNo,@OperDate");

            SqlParameter[] parm = new SqlParameter[]
                   {
                     new SqlParameter("@Flag",SqlDbType.VarChar,1),
                     new SqlParameter("@TempSheet",SqlDbType.VarChar,20),
                     new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                     new SqlParameter("@VipNo",SqlDbType.VarChar,20),
                     new SqlParameter("@OperDate",SqlDbType.DateTime)
                   };

            parm[0].Value = condition.Flag;
            parm[1].Value = condition.TempSheet;
            parm[2].Value = condition.SheetNo;
            parm[3].Value = condition.VipNo;
            // OperDate is again passed as a raw value, with no formatting.
            parm[4].Value = condition.OperDate;

            DataTable dt = new DbHelper(((IParam)condition).DB).QueryTableSqlTran(strSql.ToString(), parm);
            retJson = CommonDAL.DataTableTOString(dt, ((IParam)condition).JsonData);


            return retJson;
        }

   


        #endregion
      
        #region 会员优惠券

        public string GetVipLqInfo(StampModel condition)
        {
            string retJson = string.Empty;
            StringBuilder strSql = new StringBuilder();
            if (!string.IsNullOrEmpty(condition.VipNo))
             {

                 // The named argument binds the value to @card_id whatever position that argument
                 // has in the procedure.
                 strSql.Append("Exec pr_vippos_viplqinfo @card_id =@VipNo");

                 SqlParameter[] parm = new SqlParameter[]
                     {
                        new SqlParameter("@VipNo",SqlDbType.VarChar,30)

                     };

                  parm[0].Value = condition.VipNo;
                
                  DataTable dt = new DbHelper(((IParam)condition).DB).QueryTableSqlTran(strSql.ToString(), parm);
                  retJson = CommonDAL.DataTableTOString(dt, ((IParam)condition).JsonData);

             }
            return retJson;
        }

        #endregion


    }
}
