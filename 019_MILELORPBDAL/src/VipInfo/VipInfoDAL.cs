/*
 * Reads and updates membership-card data: card lookups, points, stored value, discounts, sales,
 * refunds, top-ups, small-change payments, passwords, profile publishing and labels. Most public
 * methods take one VipInfoModel and return an empty string when its required fields are blank.
 * Otherwise they bind those fields to SqlParameters and run a stored procedure or inline SQL
 * through a new DbHelper built from condition.DB. The returned DataTable is turned into a string
 * by CommonDAL.DataTableTOString with condition.JsonData. Many writes first call IsVipAuthOper,
 * which throws unless the branch's grant settings allow the operation. Changes that touch several
 * rows are gathered as CommandInfo lists and handed to DbHelper in one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MILELOR.PB.Model.VipInfo;
using MILELOR.DBUtility;
using MILELOR.Utility;
using System.Data.SqlClient;
using System.Data;
using MILELOR.PB.Model.Transfer;
using MILELOR.PB.Model;

namespace MILELOR.PB.DAL.VipInfo
{
    /// <summary>
    /// Apart from CardDal, each method keeps what it builds in locals, so calls do not reach each
    /// other through the instance. SearchVip and VipModifyPass do write back into the model they
    /// are given.
    /// </summary>
    public class VipInfoDAL
    {
        /// <summary>
        /// Card helper that only VipPublishData uses here. It supplies the optional baby-info
        /// command that joins the profile update in the same batch.
        /// </summary>
        MembershipCardDAL CardDal = new MembershipCardDAL();
        #region GetVipNoVipInfo 获取会员卡相关信息
        /// <summary>
        /// 获取会员卡相关信息
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果</returns>
        public string GetVipNoVipInfo(VipInfoModel condition)
        {
            // Returned unchanged, still empty, when condition is null or has no VipNo. In that
            // case no database call is made.
            var result = string.Empty;

            // The null test comes first, so VipNo is never read from a null model.
            if (condition != null && !string.IsNullOrEmpty(condition.VipNo))
            {
                #region 生成语句块
                var sb = new StringBuilder();
                // Only the placeholder goes into the SQL text. The card number travels in the
                // SqlParameter below, so its content is never spliced into the command.
                sb.Append("Exec pr_vippos_vipinfo @VipNo");
                #endregion

                #region 生成参数
                // Declared as VarChar of size 20. ADO.NET cuts a longer value to the declared size
                // before sending, so a card number over 20 characters reaches the procedure
                // shortened.
                SqlParameter[]
                parameterss = {
                                  new SqlParameter("@VipNo",SqlDbType.VarChar,20),
                              };
                // Slot 0 is the only entry and matches the single @VipNo placeholder.
                parameterss[0].Value = condition.VipNo;


                // condition.DB goes to DbHelper's constructor to choose the target database. The
                // returned DataTable is passed on untouched, whatever rows the procedure produced.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                // condition.JsonData is forwarded to DataTableTOString, which decides the shape of
                // the returned string. The same pairing ends most query methods in this class.
                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }
            return result;
        }
        #endregion


        #region GetWhereVipInfo 根据传入条件查询
        /// <summary>
        /// 根据传入条件查询
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果</returns>
        public string GetWhereVipInfo(VipInfoModel condition)
        {
            // Stays empty unless a Where text is supplied. A null model is also caught by the
            // guard and yields this empty result.
            var result = string.Empty;

            if (condition != null && !string.IsNullOrEmpty(condition.Where))
            {
                #region 生成语句块
                var sb = new StringBuilder();
                // The whole filter text goes to the procedure as a single value. What it matches
                // is decided inside pr_vippos_getvip_other, not here.
                sb.Append("Exec pr_vippos_getvip_other @Where");
                #endregion

                // The filter is declared with a 500-character limit, and ADO.NET truncates a
                // longer one on the way out.
                SqlParameter[]
                parameterss = {
                                  new SqlParameter("@Where",SqlDbType.VarChar,500),
                              };
                parameterss[0].Value = condition.Where;


                // Same execution and formatting path as the card lookup above, with the filter as
                // the only argument.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

            }
            return result;
        }
        #endregion

        #region GetTelVipInfo 根据手机号查询会员信息
        /// <summary>
        /// 根据手机号查询会员信息
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果</returns>
        public string GetTelVipInfo(VipInfoModel condition)
        {
            // Returned as empty when the model is null or Tel is blank.
            var result = string.Empty;

            if (condition != null && !string.IsNullOrEmpty(condition.Tel))
            {
                #region 生成语句块
                var sb = new StringBuilder();
                // Looks the member up by phone number instead of card number. The procedure
                // decides how many rows a shared number yields.
                sb.Append("Exec pr_vippos_telToVip @Tel");
                #endregion

                // @Tel allows 50 characters, more room than the 20 given to the card number in
                // GetVipNoVipInfo.
                SqlParameter[]
                parameterss = {
                                  new SqlParameter("@Tel",SqlDbType.VarChar,50),
                              };
                parameterss[0].Value = condition.Tel;


                // The procedure's result table is passed straight to the string conversion.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

            }
            return result;
        }
        #endregion

        #region BranchCanIntegral 查询会员卡积分
        /// <summary>
        /// 查询会员卡积分
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果</returns>
        public string BranchCanIntegral(VipInfoModel condition)
        {
            // Stays empty unless the model exists and both the card number and the branch code are
            // present. Missing either one skips the query.
            var result = string.Empty;

            if (condition != null && !string.IsNullOrEmpty(condition.VipNo) && !string.IsNullOrEmpty(condition.BranchJg))
            {
                #region 生成语句块
                var sb = new StringBuilder();
                // EXEC with bare @-variables passes them by position, so the order
                // branch-then-card must match the procedure's parameter list. The names only tie
                // each variable to its SqlParameter.
                sb.Append("exec pr_vippos_BranchCanIntegral @branch_no,@vip_no");
                #endregion

                // The branch code is capped at 10 characters and the card number at 20 by the
                // declared sizes.
                SqlParameter[]
                parameterss = {
                                  new SqlParameter("@branch_no", SqlDbType.VarChar,10),
                                  new SqlParameter("@vip_no",SqlDbType.VarChar,20)
                              };
                // Array slots follow the declaration order above: slot 0 is the branch, slot 1 the
                // card.
                parameterss[0].Value = condition.BranchJg;
                parameterss[1].Value = condition.VipNo;


                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

            }
            return result;
        }
        #endregion

        #region BranchCanSpare 查询会员零钱余额
        /// <summary>
        /// 查询会员零钱余额
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果</returns>
        public string BranchCanSpare(VipInfoModel condition)
        {
            // Same guard, argument order and result handling as BranchCanIntegral. Only the
            // procedure differs.
            var result = string.Empty;

            if (condition != null && !string.IsNullOrEmpty(condition.VipNo) && !string.IsNullOrEmpty(condition.BranchJg))
            {
                #region 生成语句块
                var sb = new StringBuilder();
                // Positional arguments again, branch first and then the card number.
                sb.Append("exec pr_vippos_BranchCanSpare @branch_no,@vip_no");
                #endregion

                SqlParameter[]
                parameterss = {
                                  new SqlParameter("@branch_no", SqlDbType.VarChar,10),
                                  new SqlParameter("@vip_no",SqlDbType.VarChar,20)
                              };
                parameterss[0].Value = condition.BranchJg;
                parameterss[1].Value = condition.VipNo;


                // Runs the query and hands the table to the shared string conversion.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

            }
            return result;
        }
        #endregion

        #region BranchCanZK 查询会员可用折扣权限
        /// <summary>
        /// 查询会员可用折扣权限
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果</returns>
        public string BranchCanZK(VipInfoModel condition)
        {
            // Same guard as the other branch-scoped lookups: model, card and branch must all be
            // present.
            var result = string.Empty;

            if (condition != null && !string.IsNullOrEmpty(condition.VipNo) && !string.IsNullOrEmpty(condition.BranchJg))
            {
                #region 生成语句块
                var sb = new StringBuilder();
                // Positional call whose order must follow pr_vippos_BranchCanZK's parameter list.
                sb.Append("exec pr_vippos_BranchCanZK @branch_no,@vip_no");
                #endregion

                SqlParameter[]
                parameterss = {
                                  new SqlParameter("@branch_no", SqlDbType.VarChar,10),
                                  new SqlParameter("@vip_no",SqlDbType.VarChar,20)
                              };
                parameterss[0].Value = condition.BranchJg;
                parameterss[1].Value = condition.VipNo;


                // The discount rights come back as whatever table the procedure returns.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

            }
            return result;
        }
        #endregion

        #region VipSaleSheet 会员销售扣款
        /// <summary>
        /// 会员销售扣款
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果</returns>
        public string VipSaleSheet(VipInfoModel condition)
        {
            // Returned empty in both modes. The single-sale path fills it from the procedure's
            // result table; the batch path never does.
            var result = string.Empty;
            #region 处理单笔扣款数据
            // Single-sale mode applies when card, branch and operator are all present; otherwise
            // the method falls through to the batch of flows below. The model must not be null,
            // because its properties are read here with no null test.
            if (!string.IsNullOrEmpty(condition.VipNo) && !string.IsNullOrEmpty(condition.BranchJg) && !string.IsNullOrEmpty(condition.OperID))
            {
                #region 生成语句块
                var sb = new StringBuilder();
                // Eight positional arguments whose order must match pr_vippos_SaleSheet's
                // parameter list. The batch path below sends the very same text for every flow.
                sb.Append("exec pr_vippos_SaleSheet @BranchJg,@OperID,@SheetNo,@VipNo,@SheetAmt,@VipIntegral,@Memo,@sDateTime");
                #endregion

                #region 生成参数
                // Amount and points are Decimal parameters with no declared precision, so ADO.NET
                // infers their precision and scale from the values assigned.
                SqlParameter[]
                parameterss = {
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                                   new SqlParameter("@OperID",SqlDbType.VarChar,20),
                                   new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@SheetAmt",SqlDbType.Decimal),
                                   new SqlParameter("@VipIntegral",SqlDbType.Decimal),
                                   new SqlParameter("@Memo",SqlDbType.VarChar,200),
                                   new SqlParameter("@sDateTime",SqlDbType.DateTime),
                              };
                parameterss[0].Value = condition.BranchJg;
                parameterss[1].Value = condition.OperID;
                parameterss[2].Value = condition.SheetNo;
                parameterss[3].Value = condition.VipNo;
                parameterss[4].Value = condition.SheetAmt;
                parameterss[5].Value = condition.VipIntegral;
                parameterss[6].Value = condition.Memo;
                // The date passes through Convert.ToDateTime and is re-sent as text in the pattern
                // yyyy-MM-dd HH:mm:ss, which drops anything finer than a second. For example,
                // 14:05:09.870 arrives as 14:05:09. If sDateTime is text, it must parse in the
                // current culture.
                parameterss[7].Value = condition.sDateTime == null ? null : Convert.ToDateTime(condition.sDateTime).ToString("yyyy-MM-dd HH:mm:ss");

                // The procedure's own result table carries the outcome of the single sale back to
                // the caller.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }
            #endregion
            else
            {

                #region 处理传过来的流水信息---这种是不需要判断是否需要检查的卡
                // Batch mode runs only for a non-empty ListVipFlow. With neither the single-sale
                // fields nor any flows, the method does nothing and returns the empty string.
                if (condition.ListVipFlow != null && condition.ListVipFlow.Count > 0)
                {
                    // Commands are collected first and executed together at the end, so no flow is
                    // written while the list is still being built.
                    var listCmd = new List<CommandInfo>();
                    foreach (var model in condition.ListVipFlow)
                    {
                        #region 生成语句块
                        // Each flow gets a fresh builder and its own parameter objects, because
                        // ADO.NET does not let one SqlParameter belong to two commands'
                        // collections at the same time.
                        var sb = new StringBuilder();
                        sb.Append("exec pr_vippos_SaleSheet @BranchJg,@OperID,@SheetNo,@VipNo,@SheetAmt,@VipIntegral,@Memo,@sDateTime");
                        #endregion

                        #region 生成参数
                        SqlParameter[]
                        parameterss = {
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                                   new SqlParameter("@OperID",SqlDbType.VarChar,20),
                                   new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@SheetAmt",SqlDbType.Decimal),
                                   new SqlParameter("@VipIntegral",SqlDbType.Decimal),
                                   new SqlParameter("@Memo",SqlDbType.VarChar,200),
                                   new SqlParameter("@sDateTime",SqlDbType.DateTime),
                              };
                        // Flow fields fill the same eight slots as the single-sale path: branch_no
                        // for the branch, oper_id for the operator, flow_no for the sheet number,
                        // vip_no for the card.
                        parameterss[0].Value = model.branch_no;
                        parameterss[1].Value = model.oper_id;
                        parameterss[2].Value = model.flow_no;
                        parameterss[3].Value = model.vip_no;
                        parameterss[4].Value = model.sheet_amt;
                        parameterss[5].Value = model.vip_integral;
                        // Batched flows carry no memo text. An empty string is sent rather than
                        // the model's Memo.
                        parameterss[6].Value = string.Empty;
                        // Same text formatting of the time as the single-sale path, here taken
                        // from each flow's oper_date.
                        parameterss[7].Value = model.oper_date == null ? null : Convert.ToDateTime(model.oper_date).ToString("yyyy-MM-dd HH:mm:ss");
                        #endregion

                        listCmd.Add(new CommandInfo()
                        {
                            CommandText = sb.ToStringEx(),
                            Parameters = parameterss
                        });
                    }

                    if (listCmd.Count > 0)
                    {
                        // The whole list goes to ExecuteSqlTran in one call. Nothing it returns is
                        // read, so the method's result stays empty whatever the procedure reports
                        // for each flow.
                        new DbHelper(condition.DB).ExecuteSqlTran(listCmd);
                    }
                }
                #endregion

            }



            return result;
        }
        #endregion

        #region P_V059 会员支付汇款 VipPayAmt
        /// <summary>
        /// 会员支付汇款
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果</returns>
        public string VipPayAmt(VipInfoModel condition)
        {
            // Builder for the payment call. It stays empty when the guard fails, and in that case
            // nothing is executed.
            var sb = new StringBuilder();
            var result = string.Empty;
            // Needs card, branch and operator; without any of them, no permission check or payment
            // happens and the empty string comes back. SheetNo, PayAmt and Memo are sent as given,
            // even when blank.
            if (!string.IsNullOrEmpty(condition.VipNo) && !string.IsNullOrEmpty(condition.BranchJg) && !string.IsNullOrEmpty(condition.OperID))
            {
                //基础权限操作验证
                IsVipAuthOper(condition.DB, condition.BranchJg, "VipPaySheet");

                #region 生成语句块
                // Built only after IsVipAuthOper returned normally. A refused or unreadable
                // permission throws before this line, so no payment is recorded.
                sb.Append("exec pr_vippos_SaleSpare @BranchJg,@OperID,@SheetNo,@VipNo,@PayAmt,@Memo,@sDateTime");
                #endregion

                #region 生成参数
                // Seven positional arguments ending with the time. Their order must follow
                // pr_vippos_SaleSpare's declaration.
                SqlParameter[]
                parameterss = {
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                                   new SqlParameter("@OperID",SqlDbType.VarChar,20),
                                   new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@PayAmt",SqlDbType.Decimal),
                                   new SqlParameter("@Memo",SqlDbType.VarChar,200),
                                   new SqlParameter("@sDateTime",SqlDbType.DateTime),
                              };
                parameterss[0].Value = condition.BranchJg;
                parameterss[1].Value = condition.OperID;
                parameterss[2].Value = condition.SheetNo;
                parameterss[3].Value = condition.VipNo;
                parameterss[4].Value = condition.PayAmt;
                parameterss[5].Value = condition.Memo;
                // Time is sent as text in the same seconds-precision pattern as in VipSaleSheet.
                parameterss[6].Value = condition.sDateTime == null ? null : Convert.ToDateTime(condition.sDateTime).ToString("yyyy-MM-dd HH:mm:ss");

                // The procedure's result table becomes the method's string result.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }
            return result;
        }
        #endregion
        #region GetVipPayAuthOper 返回操作权限
        /// <summary>
        /// 返回操作权限，这一功能最好放在外层做
        /// </summary>
        /// <param name="DB">数据库</param>
        /// <param name="BranchJg">门店</param>
        /// <param name="grant_code">权限编码</param>
        /// <returns></returns>
        public DataTable GetVipPayAuthOper(string DB, string BranchJg, string grant_code)
        {
            #region 生成语句块
            // Permission lookup for one branch and one grant code, used as the first step of both
            // permission checks.
            var sb = new StringBuilder();
            // An aggregate query without GROUP BY returns exactly one row even when nothing
            // matches: count(*) is then 0 and both Max columns are NULL. The checks rely on this
            // layout: column 0 is the match count, column 1 the flag, column 2 the description.
            sb.Append(@"Select count(*),Max(grant_flag),Max(grant_desc) From sa_t_vip_grant Where branch_no = @BranchJg And grant_code = @grant_code ");
            #endregion

            #region 生成参数
            SqlParameter[]
            parameterss = {
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                                   new SqlParameter("@grant_code",SqlDbType.VarChar,50),
                                };
            // Branch code is limited to 10 characters and grant code to 50 by the declared sizes.
            parameterss[0].Value = BranchJg;
            parameterss[1].Value = grant_code;
            #endregion

            // The table is returned raw. Reading count, flag and description is left to
            // IsVipAuthOper and IsVipAuthOperBool.
            var resultData = new DbHelper(DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);
            return resultData;
        }
        #endregion


        #region IsVipAuthOper 验证操作权限，没有权限就抛出异常
        /// <summary>
        /// 验证操作权限，没有权限就抛出异常
        /// </summary>
        /// <param name="DB"></param>
        /// <param name="BranchJg"></param>
        public void IsVipAuthOper(string DB, string BranchJg, string grant_code)
        {
            // Looks up the caller's own branch first. Only when that branch does not have exactly
            // one matching row does it fall back to the two-argument overload for the default
            // branch.
            var resultData = this.GetVipPayAuthOper(DB, BranchJg, grant_code);

            // Given the aggregate query, a returned table normally holds its single row. The final
            // throw is for a null or empty result.
            if (resultData != null && resultData.Rows.Count > 0)
            {
                // Exactly one grant row for this branch decides on its own. Example: count 1 with
                // grant_flag 0 throws naming the grant description, and count 1 with flag 1
                // returns normally. A count of 0, or of 2 or more, is not 1 and goes to the
                // default-branch check.
                if (resultData.Rows[0][0].ToIntEx() == 1)
                {
                    // grant_flag is read through ToIntEx, and only the value 0 counts as a
                    // refusal, so any other flag value grants access.
                    if (resultData.Rows[0][1].ToIntEx() == 0)
                    {
                        // The message embeds the description from column 2, so the caller sees
                        // which operation was refused.
                        throw new Exception("您没有接口[" + resultData.Rows[0][2].ToStringEx() + "]使用权限!");
                    }
                }
                else
                {
                    //机构没有相关权限设置时，判断默认机构是不是有相关权限
                    resultData = this.GetVipPayAuthOper(DB, grant_code);

                    // The two-argument overload selects plain rows, not an aggregate, so an empty
                    // table is possible here. It means the default branch has no setting for this
                    // grant code either.
                    if (resultData != null && resultData.Rows.Count > 0)
                    {
                        // Column layout differs from the first query: column 0 is grant_flag and
                        // column 1 the description. Only the first row is read if several match,
                        // and a flag of 0 refuses.
                        if (resultData.Rows[0][0].ToIntEx() == 0)
                        {
                            // The refusal message takes the description from column 1, matching
                            // the default-branch layout.
                            throw new Exception("您没有接口[" + resultData.Rows[0][1].ToStringEx() + "]使用权限!");
                        }
                    }
                    else
                    {
                        // No setting for the grant code in either the caller's branch or the
                        // default branch is an error, not a permission.
                        throw new Exception("默认机构判断" + grant_code + "接口权限出错，未获取到权限数据!");
                    }
                }

            }
            else
            {

                // Reached when the first lookup came back null or empty. The message names both
                // the branch and the grant code.
                throw new Exception("机构" + BranchJg + "判断" + grant_code + "接口权限出错，未获取到权限数据!");
            }



        }
        #endregion

        #region IsVipAuthOperBool 验证操作权限，
        /// <summary>
        /// 验证操作权限，
        /// </summary>
        /// <param name="DB"></param>
        /// <param name="BranchJg"></param>
        private bool IsVipAuthOperBool(string DB, string BranchJg, string grant_code)
        {
            // Same decision tree as IsVipAuthOper, but each refusal or missing data yields false
            // instead of an exception, which lets VipCheckGrant report the outcome as a value.
            var resultData = this.GetVipPayAuthOper(DB, BranchJg, grant_code);

            if (resultData != null && resultData.Rows.Count > 0)
            {
                // Exactly one own-branch row decides: flag 0 gives false, and any other flag leads
                // to true at the end.
                if (resultData.Rows[0][0].ToIntEx() == 1)
                {
                    if (resultData.Rows[0][1].ToIntEx() == 0)
                    {
                        // Own-branch refusal, ending the check without consulting the default
                        // branch.
                        return false;
                    }
                }
                else
                {
                    //机构没有相关权限设置时，判断默认机构是不是有相关权限
                    resultData = this.GetVipPayAuthOper(DB, grant_code);

                    // Default-branch fallback. A null or empty result counts as no permission.
                    if (resultData != null && resultData.Rows.Count > 0)
                    {
                        // A flag of 0 in the first default-branch row refuses.
                        if (resultData.Rows[0][0].ToIntEx() == 0)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // No default-branch row for the grant code gives false instead of the
                        // exception IsVipAuthOper raises.
                        return false;
                    }
                }

            }
            else
            {

                // The own-branch lookup returned nothing usable, so the answer is no permission.
                return false;
            }

            // Reached only when the deciding flag was read and was not 0.
            return true;

        }
        #endregion

        #region 默认机构使用，根据默认机构的数据来判断接口权限
        /// <summary>
        /// 默认机构使用，根据默认机构的数据来判断接口权限
        /// </summary>
        /// <param name="DB">数据库</param>
        /// <param name="grant_code">权限编码</param>
        /// <returns></returns>
        public DataTable GetVipPayAuthOper(string DB, string grant_code)
        {
            #region 生成语句块
            // Default-branch lookup used as the fallback by both permission checks.
            var sb = new StringBuilder();
            // The branch code is a fixed literal in the SQL, not a parameter; only the grant code
            // varies. Rows come back as flag then description, one per matching setting, and there
            // may be none.
            sb.Append(@"Select grant_flag,grant_desc  From sa_t_vip_grant Where branch_no = 'bw' And grant_code = @grant_code");
            #endregion

            #region 生成参数
            SqlParameter[]
            parameterss = {
                                   new SqlParameter("@grant_code",SqlDbType.VarChar,50),
                                };
            // Grant code bound by name, capped at 50 characters.
            parameterss[0].Value = grant_code;
            #endregion

            // The result is returned as is. Zero rows or more than one are both possible, and the
            // callers read only the first.
            var resultData = new DbHelper(DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);
            return resultData;
        }
        #endregion


        #region SearchVip 拉取会员信息列表
        /// <summary>
        /// 拉取会员信息列表
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果</returns>
        public string SearchVip(VipInfoModel condition)
        {
            // There is no guard here. The search runs on every call that supplies a model, with
            // blanks turned into the wildcard below.
            var result = string.Empty;
            // The percent sign is the SQL LIKE wildcard for any text. It replaces every criterion
            // the caller left blank.
            var strWhere = "%";

            // These assignments write into the caller's model, so afterwards its blank VipNo,
            // VipName, Tel, VipBirth and Where read as the wildcard. Example: with only Tel set to
            // 138, the procedure gets the wildcard for card, name, birthday and filter and 138 for
            // the phone. Whether 138 matches as a prefix is up to pr_vippos_searchvip.
            if (string.IsNullOrEmpty(condition.VipNo)) { condition.VipNo = strWhere; }
            if (string.IsNullOrEmpty(condition.VipName)) { condition.VipName = strWhere; }
            if (string.IsNullOrEmpty(condition.Tel)) { condition.Tel = strWhere; }
            if (string.IsNullOrEmpty(condition.VipBirth)) { condition.VipBirth = strWhere; }
            if (string.IsNullOrEmpty(condition.Where)) { condition.Where = strWhere; }
            #region 生成语句块
            var sb = new StringBuilder();
            // Five positional arguments whose order must match the procedure's parameter list.
            sb.Append("exec pr_vippos_searchvip @likeVip ,@likeName,@likeTel,@likeBirth,@as_where");
            #endregion

            #region 生成参数
            // The four search fields are capped at 50 characters and the extra filter at 300 by
            // the declared sizes.
            SqlParameter[]
            parameterss = {
                                       new SqlParameter("@likeVip",SqlDbType.VarChar,50),
                                       new SqlParameter("@likeName",SqlDbType.VarChar,50),
                                       new SqlParameter("@likeTel",SqlDbType.VarChar,50),
                                       new SqlParameter("@likeBirth",SqlDbType.VarChar,50),
                                       new SqlParameter("@as_where",SqlDbType.VarChar,300),
                                  };
            parameterss[0].Value = condition.VipNo;
            parameterss[1].Value = condition.VipName;
            parameterss[2].Value = condition.Tel;
            parameterss[3].Value = condition.VipBirth;
            parameterss[4].Value = condition.Where;
            #endregion

            // The search result is returned through the shared DataTable-to-string conversion.
            var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

            result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

            return result;
        }
        #endregion

        #region GetVipTypeInfo 拉取会员类型基础设置
        /// <summary>
        /// 拉取会员类型基础设置
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果</returns>
        public string GetVipTypeInfo(VipInfoModel condition)
        {
            // Stays empty when neither Type_id nor wmb_type is given.
            var result = string.Empty;

            #region 生成语句块
            var sb = new StringBuilder();
            SqlParameter[]
                           parameterss;

            // Type_id takes precedence: when both are set, only the Type_id procedure runs and
            // wmb_type is ignored.
            if (!string.IsNullOrEmpty(condition.Type_id))
            {

                #region 生成参数
                // First lookup path, by member type id.
                sb.Append("exec pr_vippos_viptypeinfo @type_id");

                // The type id is declared as at most two characters, so a longer value is cut
                // before it reaches the procedure.
                parameterss = new[]{
                                new SqlParameter("@type_id",SqlDbType.VarChar,2),
                            };
                #endregion

                parameterss[0].Value = condition.Type_id;


                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);


                // The type settings come back in the format chosen by JsonData.
                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);
            }
            else if (!string.IsNullOrEmpty(condition.wmb_type))
            {

                #region 生成参数
                // A new builder replaces the unused one; either way the text starts empty.
                sb = new StringBuilder();
                // Second lookup path, keyed by wmb_type with up to 10 characters.
                sb.Append("exec pr_vippos_viptypeinfo_wmb @wmb_type");

                parameterss = new[]{
                                new SqlParameter("@wmb_type",SqlDbType.VarChar,10),
                            };
                #endregion

                parameterss[0].Value = condition.wmb_type;


                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);


                // Same conversion as the Type_id path, so both paths return the same kind of
                // string.
                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);
            }


            #endregion
            return result;
        }
        #endregion

        #region GetVipSheetIntegral 根据会员与扣款小票查询本单送出的积分
        /// <summary>
        /// 根据会员与扣款小票查询本单送出的积分
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果</returns>
        public string GetVipSheetIntegral(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Both the sheet number and the card number are needed. The points granted on that
            // sheet come back as the procedure's result table.
            if (!string.IsNullOrEmpty(condition.SheetNo) && !string.IsNullOrEmpty(condition.VipNo))
            {
                #region 生成语句块
                // Positional call: sheet first, then card.
                sb.Append("Exec pr_vippos_sheetIntegral @SheetNo,@VipNo");
                #endregion

                SqlParameter[]
                parameterss = {
                                  new SqlParameter("@SheetNo",SqlDbType.VarChar,50),
                                  new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                              };
                parameterss[0].Value = condition.SheetNo;
                parameterss[1].Value = condition.VipNo;


                // Runs the lookup; nothing is written.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

            }
            return result;
        }
        #endregion

        #region VipCancelSheet 取消扣款
        /// <summary>
        /// 取消扣款
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipCancelSheet(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Branch, operator, sheet and card are all required. Any blank skips both the
            // permission check and the cancellation.
            if (!string.IsNullOrEmpty(condition.BranchJg) && !string.IsNullOrEmpty(condition.OperID) && !string.IsNullOrEmpty(condition.SheetNo)
                    && !string.IsNullOrEmpty(condition.VipNo))
            {
                //基础权限操作验证
                IsVipAuthOper(condition.DB, condition.BranchJg, "VipCancelSheet");

                #region 生成语句块
                // Built only after IsVipAuthOper passed for the VipCancelSheet grant code. A
                // refusal throws first and nothing is cancelled.
                sb.Append(" exec pr_vippos_CancelSheet @BranchJg,@OperID,@SheetNo,@VipNo,@SheetAmt,@VipIntegral,@Memo,@sDateTime");
                #endregion

                #region 生成参数
                // Same eight-slot layout and order as the sale call in VipSaleSheet, except the
                // card number may run to 50 characters.
                SqlParameter[]
                     parameterss = {
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                                   new SqlParameter("@OperID",SqlDbType.VarChar,20),
                                   new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                                   new SqlParameter("@SheetAmt",SqlDbType.Decimal),
                                   new SqlParameter("@VipIntegral",SqlDbType.Decimal),
                                   new SqlParameter("@Memo",SqlDbType.VarChar,200),
                                   new SqlParameter("@sDateTime",SqlDbType.DateTime),
                              };
                parameterss[0].Value = condition.BranchJg;
                parameterss[1].Value = condition.OperID;
                parameterss[2].Value = condition.SheetNo;
                parameterss[3].Value = condition.VipNo;
                parameterss[4].Value = condition.SheetAmt;
                parameterss[5].Value = condition.VipIntegral;
                parameterss[6].Value = condition.Memo;
                // Time is sent as seconds-precision text, like the sale call.
                parameterss[7].Value = condition.sDateTime == null ? null : Convert.ToDateTime(condition.sDateTime).ToString("yyyy-MM-dd HH:mm:ss");

                // The procedure's result table is the cancellation's reply.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }

            return result;
        }
        #endregion

        #region VipDeleteSaleSheet 会员删除销售扣款单
        /// <summary>
        /// 会员删除销售扣款单
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipDeleteSaleSheet(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Same four required fields as VipCancelSheet.
            if (!string.IsNullOrEmpty(condition.BranchJg) && !string.IsNullOrEmpty(condition.OperID) && !string.IsNullOrEmpty(condition.SheetNo)
                    && !string.IsNullOrEmpty(condition.VipNo))
            {
                //基础权限操作验证，删扣款单也是用取消权限
                IsVipAuthOper(condition.DB, condition.BranchJg, "VipCancelSheet");

                #region 生成语句块
                // Six positional arguments. Unlike the cancel call, it sends PayAmt instead of
                // SheetAmt and points, and no time.
                sb.Append(" exec pr_vippos_DeleteSaleSheet @BranchJg,@OperID,@SheetNo,@VipNo,@PayAmt,@Memo");
                #endregion

                #region 生成参数
                SqlParameter[]
                     parameterss = {
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                                   new SqlParameter("@OperID",SqlDbType.VarChar,20),
                                   new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                                   new SqlParameter("@PayAmt",SqlDbType.Decimal),
                                   new SqlParameter("@Memo",SqlDbType.VarChar,200),
                              };
                parameterss[0].Value = condition.BranchJg;
                parameterss[1].Value = condition.OperID;
                parameterss[2].Value = condition.SheetNo;
                parameterss[3].Value = condition.VipNo;
                parameterss[4].Value = condition.PayAmt;
                parameterss[5].Value = condition.Memo;

                // Executed only after the grant check above has passed.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }

            return result;
        }
        #endregion

        #region GetVipIntegral 根据会员卡号查询会员积分
        /// <summary>
        /// 根据会员卡号查询会员积分
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果</returns>
        public string GetVipIntegral(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Only the card number is needed; a blank one returns empty without a query.
            if (!string.IsNullOrEmpty(condition.VipNo))
            {
                #region 生成语句块
                // Points are read by card number alone, with no branch involved.
                sb.Append("Exec pr_vippos_GetIntegral @VipNo");
                #endregion

                SqlParameter[]
                parameterss = {
                                  new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                              };
                parameterss[0].Value = condition.VipNo;


                // The points table is returned in the format chosen by JsonData.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

            }
            return result;
        }
        #endregion

        #region GetVipSpareCash 根据会员卡号查询会员储值
        /// <summary>
        /// 根据会员卡号查询会员储值
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果</returns>
        public string GetVipSpareCash(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Blank card number returns empty with no query.
            if (!string.IsNullOrEmpty(condition.VipNo))
            {
                #region 生成语句块
                // Stored-value balance lookup by card number only.
                sb.Append("Exec pr_vippos_GetSpareCash @VipNo");
                #endregion

                SqlParameter[]
                parameterss = {
                                  new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                              };
                parameterss[0].Value = condition.VipNo;


                // The balance table goes through the shared string conversion.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

            }
            return result;
        }
        #endregion

        #region GetVipConstAmt 根据会员卡号查询会员消费总金额
        /// <summary>
        /// 根据会员卡号查询会员消费总金额
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果</returns>
        public string GetVipConstAmt(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Blank card number returns empty with no query.
            if (!string.IsNullOrEmpty(condition.VipNo))
            {
                #region 生成语句块
                // Total-spend lookup by card number only.
                sb.Append("Exec pr_vippos_GetConstAmt @VipNo");
                #endregion

                SqlParameter[]
                parameterss = {
                                  new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                              };
                parameterss[0].Value = condition.VipNo;


                // The result table goes through the shared string conversion.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

            }
            return result;
        }
        #endregion

        #region VipFullAmt 会员充值
        /// <summary>
        /// 会员充值
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipFullAmt(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // A top-up needs branch, operator and card. No sheet number is required or sent.
            if (!string.IsNullOrEmpty(condition.BranchJg) && !string.IsNullOrEmpty(condition.OperID) && !string.IsNullOrEmpty(condition.VipNo))
            {
                //基础权限操作验证
                IsVipAuthOper(condition.DB, condition.BranchJg, "VipFullAmt");

                #region 生成语句块
                // Executed only after IsVipAuthOper allowed the VipFullAmt grant for this branch.
                sb.Append(" exec pr_vippos_FullAmt_saleman @BranchJg,@OperID,@VipNo,@FullAmt,@GiveAmt,@Memo,@SaleMan,@PayWay");
                #endregion

                #region 生成参数
                // Memo is limited to 60 characters here, tighter than the 200 used by the sale
                // calls, and PayWay to two characters.
                SqlParameter[]
                     parameterss = {
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                                   new SqlParameter("@OperID",SqlDbType.VarChar,20),
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                                   new SqlParameter("@FullAmt",SqlDbType.Decimal),
                                   new SqlParameter("@GiveAmt",SqlDbType.Decimal),
                                   new SqlParameter("@Memo",SqlDbType.VarChar,60),
                                   new SqlParameter("@SaleMan",SqlDbType.VarChar,20),
                                   new SqlParameter("@PayWay",SqlDbType.VarChar,2)
                              };
                parameterss[0].Value = condition.BranchJg;
                parameterss[1].Value = condition.OperID;
                parameterss[2].Value = condition.VipNo;
                // FullAmt and GiveAmt go in separate Decimal slots; the procedure decides how the
                // two are booked.
                parameterss[3].Value = condition.FullAmt;
                parameterss[4].Value = condition.GiveAmt;
                parameterss[5].Value = condition.Memo;
                parameterss[6].Value = condition.SaleMan;
                parameterss[7].Value = condition.PayWay;

                // The procedure's result table is returned as the top-up reply.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);
                #endregion
            }

            return result;
        }
        #endregion

        #region VipRetSheet 会员销售退货
        /// <summary>
        /// 会员销售退货
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipRetSheet(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // A return needs branch, operator, card and the sheet number.
            if (!string.IsNullOrEmpty(condition.BranchJg) && !string.IsNullOrEmpty(condition.OperID) && !string.IsNullOrEmpty(condition.VipNo) &&
                !string.IsNullOrEmpty(condition.SheetNo))
            {
                //基础权限操作验证
                IsVipAuthOper(condition.DB, condition.BranchJg, "VipReturnSheet");

                #region 生成语句块
                // Executed after the VipReturnSheet grant check. The eight positional arguments
                // include both SheetAmt and PayAmt.
                sb.Append(" exec pr_vippos_RetSheet @BranchJg,@OperID,@SheetNo,@VipNo,@SheetAmt,@PayAmt,@VipIntegral,@Memo");
                #endregion

                #region 生成参数
                SqlParameter[]
                     parameterss = {
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                                   new SqlParameter("@OperID",SqlDbType.VarChar,20),
                                   new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                                   new SqlParameter("@SheetAmt",SqlDbType.Decimal),
                                   new SqlParameter("@PayAmt",SqlDbType.Decimal),
                                   new SqlParameter("@VipIntegral",SqlDbType.Decimal),
                                   new SqlParameter("@Memo",SqlDbType.VarChar,200),
                              };
                parameterss[0].Value = condition.BranchJg;
                parameterss[1].Value = condition.OperID;
                parameterss[2].Value = condition.SheetNo;
                parameterss[3].Value = condition.VipNo;
                parameterss[4].Value = condition.SheetAmt;
                parameterss[5].Value = condition.PayAmt;
                parameterss[6].Value = condition.VipIntegral;
                parameterss[7].Value = condition.Memo;

                // The return's outcome is the procedure's result table.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }
            return result;
        }
        #endregion

        #region VipChangeAmt 会员零钱支付

        /// <summary>
        /// 会员零钱支付
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipChangeAmt(VipInfoModel condition)
        {
            // Never filled. The method returns the empty string on success and signals each
            // failure by throwing.
            var result = string.Empty;
            // Collects the balance change and its flow record so that both go to one
            // NewExecuteSqlTran call.
            var ListSql = new List<CommandInfo>();
            var sb = new StringBuilder();
            // ChgType must be exactly 1 (add change) or -1 (spend change). Any other value, or a
            // blank branch, card or sheet number, makes the method return empty with nothing
            // written.
            if (!string.IsNullOrEmpty(condition.BranchJg) && !string.IsNullOrEmpty(condition.VipNo) &&
                !string.IsNullOrEmpty(condition.SheetNo) && (condition.ChgType == 1 || condition.ChgType == -1))
            {


                #region 零钱数据操作

                // Reads the current change-balance row first, only to choose between updating it
                // and inserting a new one.
                sb.Append(@"Select *  From pos_t_vip_changeamt Where vip_no = @VipNo");

                SqlParameter[]
                       parametersCge = {
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50) };
                parametersCge[0].Value = condition.VipNo;

                // This read is a separate call made before the batch, so the choice rests on the
                // row as it stood at that moment.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parametersCge);

                // A null table counts as a failed read and throws below. An empty table means the
                // card has no balance row yet.
                if (resultData != null)
                {
                    // Clears the select text so the builder can hold the write statement.
                    sb.Clear();
                    if (resultData.Rows.Count > 0)
                    {
                        //增加零钱
                        if (condition.ChgType == 1)
                        {

                            // Adding change raises both the total received and the spare balance
                            // by the same amount. Example: change 5, spare 2 and ChgAmt 3 become
                            // change 8, spare 5.
                            sb.Append(" Update pos_t_vip_changeamt Set change_amt = change_amt + @Chgamt ,spare_amt = spare_amt + @Chgamt  Where vip_no = @VipNo");

                        }
                        else//零钱使用
                        {

                            // Spending raises use_amt and lowers spare_amt, but the WHERE clause
                            // only matches while spare_amt is at least the amount. Example: spare
                            // 10 with ChgAmt 15 matches no row and changes nothing; spare 10 with
                            // ChgAmt 4 leaves spare 6 and adds 4 to use_amt.
                            sb.Append(@"Update pos_t_vip_changeamt Set use_amt = use_amt + @Chgamt,spare_amt = spare_amt - @Chgamt Where vip_no = @VipNo And spare_amt >= @Chgamt");
                        }
                    }
                    else
                    {
                        // No balance row yet: adding creates one, while spending throws at once
                        // because there is nothing to spend.
                        if (condition.ChgType == 1)
                        {

                            // The new row starts with change and spare both equal to the amount
                            // and nothing used.
                            sb.Append(" Insert Into pos_t_vip_changeamt(vip_no,change_amt,use_amt,spare_amt)     Values(@VipNo, @ChgAmt,0, @ChgAmt)");


                        }
                        else
                        {
                            // Thrown before anything is queued, so no flow record is written
                            // either.
                            throw new Exception("零钱余额不足，不允许支付!");
                        }


                    }

                    // A rebuilt array for the write statement, which needs the amount as well as
                    // the card. The earlier array belonged to the select.
                    parametersCge = new SqlParameter[]{
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                                   new SqlParameter("@ChgAmt",SqlDbType.Decimal),
                              };

                    parametersCge[0].Value = condition.VipNo;
                    parametersCge[1].Value = condition.ChgAmt;

                    ListSql.Add(new CommandInfo(sb.ToStringEx(), parametersCge));
                }
                else
                {
                    // A null result from the balance read aborts the method before any write.
                    throw new Exception("获取会员pos_t_vip_changeamt 信息失败，错误未知!");
                }
                sb.Clear();
                // Each accepted change also writes a flow row with ChgType as the operation type,
                // so 1 and -1 are stored as given. The time comes from the database's getdate(),
                // not from the caller.
                sb.Append(@" Insert Into pos_t_vip_changeamt_flow(branch_no,vip_no,oper_type,oper_amt,sheet_no,oper_date,memo)  Values( @BranchJg,@VipNo,@ChgType,@ChgAmt,@SheetNo,getdate(),@Memo )");

                parametersCge = new SqlParameter[]{
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                                   new SqlParameter("@ChgType",SqlDbType.Int),
                                   new SqlParameter("@ChgAmt",SqlDbType.Decimal),
                                   new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@Memo",SqlDbType.VarChar,200)
                              };
                // Flow values in declaration order: branch, card, type, amount, sheet, memo.
                parametersCge[0].Value = condition.BranchJg;
                parametersCge[1].Value = condition.VipNo;
                parametersCge[2].Value = condition.ChgType;
                parametersCge[3].Value = condition.ChgAmt;
                parametersCge[4].Value = condition.SheetNo;
                parametersCge[5].Value = condition.Memo;

                ListSql.Add(new CommandInfo(sb.ToStringEx(), parametersCge));

                // Both statements go in one call. A false result becomes an exception whose text
                // says statements ran but some row was not updated or inserted, which is what a
                // guarded spend on too small a balance leads to.
                if (!new DbHelper(condition.DB).NewExecuteSqlTran(ListSql))
                {
                    throw new Exception("执行语句成功，但存在未更新或新增的数据，详情请查看服务日志记录!");
                }
                #endregion
            }

            return result;
        }
        #endregion

        #region GetVipChangeAmt 获取会员零钱信息
        /// <summary>
        /// 获取会员零钱信息
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string GetVipChangeAmt(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();
            // Blank card number returns empty with no query.
            if (!string.IsNullOrEmpty(condition.VipNo))
            {
                // isnull turns a NULL balance into 0. A card with no change record still returns
                // no row at all.
                sb.Append(" Select isnull(spare_amt,0) From pos_t_vip_changeamt Where vip_no = @VipNo");

                SqlParameter[]
                       parametersCge = {
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50) };
                parametersCge[0].Value = condition.VipNo;

                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parametersCge);

                // No table or no row means the card has no change record. A one-row table holding
                // 0 is built so the caller gets a zero balance instead of an empty result.
                if (resultData==null || resultData.Rows.Count<=0)
                {
                    resultData = new DataTable();
                    // The substitute table has one int column named spare_amt.
                    resultData.Columns.Add("spare_amt",typeof(int));

                    resultData.Rows.Add(0);
                }

                // Both the real and the substitute table go through the same conversion.
                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);
            }

            return result;
        }
        #endregion

        #region GetVipReturnAmt 会员退货使用余额查询
        /// <summary>
        /// 会员退货使用余额查询
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果</returns>
        public string GetVipReturnAmt(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Blank card number returns empty with no query.
            if (!string.IsNullOrEmpty(condition.VipNo))
            {
                #region 生成语句块
                // Balance usable for returns, looked up by card number only.
                sb.Append(" Exec pr_vippos_GetVipRetuAmt @VipNo");
                #endregion

                SqlParameter[]
                parameterss = {
                                  new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                              };
                parameterss[0].Value = condition.VipNo;


                // The procedure's table is returned through the shared conversion.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

            }
            return result;
        }
        #endregion

        #region GetVipReturnData 根据积分查询会员返还数据
        /// <summary>
        /// 根据积分查询会员返还数据
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果</returns>
        public string GetVipReturnData(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Only VipNo is required. VipIntegral is sent as it is, even if unset.
            if (!string.IsNullOrEmpty(condition.VipNo))
            {
                #region 生成语句块
                // Positional call: card, then the points figure to evaluate.
                sb.Append(" Exec pr_vippos_VipRetuData @VipNo,@VipIntegral");
                #endregion

                SqlParameter[]
                parameterss = {
                                  new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                                  new SqlParameter("@VipIntegral",SqlDbType.Decimal),
                              };
                parameterss[0].Value = condition.VipNo;
                parameterss[1].Value = condition.VipIntegral;


                // Read-only lookup; the result table is returned as a string.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

            }
            return result;
        }
        #endregion

        #region VipIntegralToRetuAmt 会员积分转换金额
        /// <summary>
        /// 会员积分转换金额
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipIntegralToRetuAmt(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Branch, operator, card and sheet are all required before the grant check runs.
            if (!string.IsNullOrEmpty(condition.BranchJg) && !string.IsNullOrEmpty(condition.OperID) && !string.IsNullOrEmpty(condition.VipNo) &&
                !string.IsNullOrEmpty(condition.SheetNo))
            {
                //基础权限操作验证
                IsVipAuthOper(condition.DB, condition.BranchJg, "VipIntegralToRetuAmt");

                #region 生成语句块
                // Executed after the VipIntegralToRetuAmt grant check, with seven positional
                // arguments.
                sb.Append(" exec pr_vippos_IntegralToRetuAmt @BranchJg,@OperID,@SheetNo,@VipNo,@VipIntegral,@ReturnAmt,@Memo");
                #endregion

                #region 生成参数
                // Points and the resulting amount travel in separate Decimal slots, both as given
                // by the caller.
                SqlParameter[]
                     parameterss = {
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                                   new SqlParameter("@OperID",SqlDbType.VarChar,20),
                                   new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                                   new SqlParameter("@VipIntegral",SqlDbType.Decimal),
                                   new SqlParameter("@ReturnAmt",SqlDbType.Decimal),
                                   new SqlParameter("@Memo",SqlDbType.VarChar,200),
                              };
                parameterss[0].Value = condition.BranchJg;
                parameterss[1].Value = condition.OperID;
                parameterss[2].Value = condition.SheetNo;
                parameterss[3].Value = condition.VipNo;
                parameterss[4].Value = condition.VipIntegral;
                parameterss[5].Value = condition.ReturnAmt;
                parameterss[6].Value = condition.Memo;

                // The conversion's outcome is the procedure's result table.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }
            return result;
        }
        #endregion

        #region VipUseRetuAmt 积分积分转换金额使用余额
        /// <summary>
        /// 积分积分转换金额使用余额
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipUseRetuAmt(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // OperID is neither required nor passed here, unlike most other writes.
            if (!string.IsNullOrEmpty(condition.BranchJg) && !string.IsNullOrEmpty(condition.VipNo) &&
                 !string.IsNullOrEmpty(condition.SheetNo))
            {
                //基础权限操作验证
                IsVipAuthOper(condition.DB, condition.BranchJg, "VipUseReturnAmt");

                #region 生成语句块
                // Executed after the VipUseReturnAmt grant check. Order is branch, card, amount,
                // sheet, time.
                sb.Append(" exec pr_vippos_UseRetuAmt @BranchJg,@VipNo,@PayAmt,@SheetNo,@sDateTime");
                #endregion

                #region 生成参数
                SqlParameter[]
                     parameterss = {
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                                   new SqlParameter("@PayAmt",SqlDbType.Decimal),
                                   new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@sDateTime",SqlDbType.DateTime),
                              };
                parameterss[0].Value = condition.BranchJg;
                parameterss[1].Value = condition.VipNo;
                parameterss[2].Value = condition.PayAmt;
                parameterss[3].Value = condition.SheetNo;
                // Time is sent as seconds-precision text.
                parameterss[4].Value = condition.sDateTime == null ? null : Convert.ToDateTime(condition.sDateTime).ToString("yyyy-MM-dd HH:mm:ss");

                // The result table is the reply for this use of the return balance.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }
            return result;
        }
        #endregion


        #region VipIntegralAddDec 会员赠送或扣除积分
        /// <summary>
        /// 会员赠送或扣除积分
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipIntegralAddDec(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Requires branch, card and sheet. OperID is sent but may be blank.
            if (!string.IsNullOrEmpty(condition.BranchJg) && !string.IsNullOrEmpty(condition.VipNo) &&
                 !string.IsNullOrEmpty(condition.SheetNo))
            {
                //基础权限操作验证
                IsVipAuthOper(condition.DB, condition.BranchJg, "VipIntegralAddDec");


                #region 生成语句块
                // Executed after the VipIntegralAddDec grant check, with seven positional
                // arguments.
                sb.Append(" exec pr_vippos_IntegralAddDec @BranchJg,@OperID,@SheetNo,@VipNo,@VipIntegral,@ConsAmt,@Memo");
                #endregion

                #region 生成参数
                SqlParameter[]
                     parameterss = {
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                                   new SqlParameter("@OperID",SqlDbType.VarChar,20),
                                   new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                                   new SqlParameter("@VipIntegral",SqlDbType.Decimal),
                                   new SqlParameter("@ConsAmt",SqlDbType.Decimal),
                                   new SqlParameter("@Memo",SqlDbType.VarChar,200),
                              };
                parameterss[0].Value = condition.BranchJg;
                parameterss[1].Value = condition.OperID;
                parameterss[2].Value = condition.SheetNo;
                parameterss[3].Value = condition.VipNo;
                // Points and consumption amount go in separate Decimal slots as given.
                parameterss[4].Value = condition.VipIntegral;
                parameterss[5].Value = condition.ConsAmt;
                parameterss[6].Value = condition.Memo;

                // The procedure's result table is the reply.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }
            return result;
        }
        #endregion


        #region VipCheckGrant 验证操作权限
        /// <summary>
        /// 验证操作权限
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipCheckGrant(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Without both a function name and a branch code, the result is the empty string,
            // which is distinct from the 0 returned for a refusal.
            if (!string.IsNullOrEmpty(condition.FuncName) && !string.IsNullOrEmpty(condition.BranchJg))
            {
                // FuncName is used directly as the grant code, so any grant code can be probed
                // this way.
                if (IsVipAuthOperBool(condition.DB, condition.BranchJg, condition.FuncName))
                {
                    // 1 means allowed, following the same own-branch then default-branch rules as
                    // IsVipAuthOper.
                    result = "1";
                }
                else
                {
                    // 0 covers both a refusal flag and missing permission data.
                    result = "0";
                }

            }
            return result;
        }
        #endregion


        #region CheckPass 检查密码是否正确
        /// <summary>
        /// 检查密码是否正确
        /// </summary>
        /// <param name="Pass">密码</param>
        /// <param name="VipNo">会员卡号</param>
        /// <param name="DB">数据源</param>
        public void CheckPass(string Pass, string VipNo, string DB)
        {
            var sb = new StringBuilder();
            // A blank card number skips every check, so the method returns without error. Callers
            // that need a card must test for it themselves.
            if (!string.IsNullOrEmpty(VipNo))
            {
                // Matches strings made only of digits, including the empty string, since the star
                // allows zero characters.
                var regex = new Regex("^[0-9]*$");
                //读取卡密码
                sb.Append("Select count(*),max(vip_pass) From pos_t_vip_info Where card_id = @VipNo");

                // The card number is bound as a parameter with up to 50 characters.
                SqlParameter[]
                       parametersCge = {
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50) };
                parametersCge[0].Value = VipNo;

                // Aggregate query: one row holding the match count and the largest stored password
                // for the card.
                var resultData = new DbHelper(DB).QueryTableSqlTran(sb.ToStringEx(), parametersCge);

                // A null or empty table is reported below as a failed lookup.
                if (resultData != null && resultData.Rows.Count > 0)
                {
                    // Anything but exactly one matching card fails, so both a missing card and a
                    // duplicated card number are reported as not existing.
                    if (resultData.Rows[0][0].ToIntEx() != 1)
                    {
                        throw new Exception(VipNo + "会员不存在！");
                    }
                    else if (!String.IsNullOrEmpty(Pass.Trim()) && String.IsNullOrEmpty(resultData.Rows[0][1].ToStringEx().Trim()))
                    {
                        // Reached when a password was entered but the stored one is blank.
                        throw new Exception(VipNo + "会员，密码错误！");
                    }
                    else if (resultData.Rows[0][1].ToStringEx().Trim().Length == 32)
                    {
                        // A 32-character stored value is handled as a hash. The entered password
                        // is trimmed, passed to DEncrypt.GetMD5 and upper-cased before comparing,
                        // so the stored value must be upper case to match.
                        if (resultData.Rows[0][1].ToStringEx().Trim() != DEncrypt.GetMD5(Pass.Trim()).ToUpper())
                        {
                            throw new Exception(VipNo + "会员，密码错误！");
                        }
                    }
                    else if (!regex.IsMatch(resultData.Rows[0][1].ToStringEx().Trim()) && resultData.Rows[0][1].ToStringEx().Trim()
                        != global::DataUtility.DEncrypt.EncPassword(Pass.Trim().ToUpper()))
                    {
                        // Stored values that are neither 32 characters long nor all digits are
                        // compared with EncPassword of the trimmed, upper-cased input, so abc and
                        // ABC give the same encoded value.
                        throw new Exception(VipNo + "会员，密码错误！");
                    }
                    else if (regex.IsMatch(resultData.Rows[0][1].ToStringEx().Trim()) && resultData.Rows[0][1].ToStringEx().Trim() != Pass.Trim())
                    {
                        // All-digit stored values are compared as plain text with the trimmed
                        // input. Example: stored 123456 accepts 123456 with or without surrounding
                        // spaces but rejects 1234567. An empty stored value with an empty input
                        // passes, because the empty string matches the digit pattern and equals
                        // the input.
                        throw new Exception(VipNo + "会员，密码错误！");
                    }

                }
                else
                {
                    // Thrown when DbHelper gave back no table or an empty one.
                    throw new Exception(VipNo + "会员查询失败！");
                }

            }



        }
        #endregion


        #region VipCheckPass 验证会员密码
        /// <summary>
        /// 验证会员密码(全部为数字也视为正确)
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipCheckPass(VipInfoModel condition)
        {
            // Stays empty on success. A wrong password or missing card reaches the caller only as
            // the exception from CheckPass.
            var result = string.Empty;

            // With a blank VipNo, CheckPass returns without checking, so this method then also
            // succeeds.
            CheckPass(condition.Pass, condition.VipNo, condition.DB);
            return result;
        }
        #endregion

        #region VipModifyPass 修改会员密码(全部为数字也视为正确)
        /// <summary>
        /// 修改会员密码(全部为数字也视为正确)
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipModifyPass(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();
            // With a blank card number, nothing is checked or changed and the empty string is
            // returned.
            if (!string.IsNullOrEmpty(condition.VipNo))
            {
                // The old password must pass CheckPass first. A mismatch throws, so the update
                // never runs.
                CheckPass(condition.OldPass, condition.VipNo, condition.DB);


                // Same digits-only pattern as in CheckPass; the empty string also matches, but the
                // length test rules it out.
                var regex = new Regex("^[0-9]*$");

                //当大于等于6位且为纯数字才做MD5加密
                if (condition.NewPass.Trim().Length >= 6 && condition.NewPass.Trim().Length >= 6 && regex.IsMatch(condition.NewPass.Trim()))
                {
                    // Only new passwords that are six or more digits after trimming are hashed,
                    // and the hash is taken of the untrimmed value. Example: 123456 is hashed,
                    // while 12345 and abc123 are stored as typed. The assignment also changes
                    // condition.NewPass in the caller's model.
                    condition.NewPass = DEncrypt.GetMD5(condition.NewPass);
                }


                // Keyed on card_id, the same column CheckPass reads. If GetMD5 yields 32
                // characters, later checks take CheckPass's hash branch.
                sb.Append("update pos_t_vip_info set vip_pass = @NewPass where card_id = @VipNo");

                // The new password is capped at 40 characters by the declared size.
                SqlParameter[]
                       parametersCge = {
                                   new SqlParameter("@NewPass",SqlDbType.VarChar,40),
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50) };
                parametersCge[0].Value = condition.NewPass;
                parametersCge[1].Value = condition.VipNo;

                // Zero affected rows, for example when the card row is gone after the check, is
                // turned into an exception.
                if (new DbHelper(condition.DB).ExecuteSqlCount(sb.ToStringEx(), parametersCge) <= 0)
                {
                    throw new Exception("执行语句成功，但存在未更新或新增的数据，详情请查看服务日志记录!");
                }

            }


            return result;
        }
        #endregion

        #region VipNoPaySale 设定会员挂账扣款
        /// <summary>
        /// 设定会员挂账扣款
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipNoPaySale(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Branch, operator and card are required; SheetNo may be blank.
            if (!string.IsNullOrEmpty(condition.BranchJg) && !string.IsNullOrEmpty(condition.OperID) && !string.IsNullOrEmpty(condition.VipNo))
            {
                //基础权限操作验证
                IsVipAuthOper(condition.DB, condition.BranchJg, "VipNoPaySale");

                #region 生成语句块
                // Executed after the VipNoPaySale grant check. PayType fills an integer slot and
                // NoPayAmt a Decimal one.
                sb.Append(" exec pr_vippos_NoPaySale @BranchJg,@OperID,@SheetNo,@VipNo,@PayType,@NoPayAmt,@Memo");
                #endregion

                #region 生成参数
                SqlParameter[]
                parameterss = {
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                                   new SqlParameter("@OperID",SqlDbType.VarChar,20),
                                   new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                                   new SqlParameter("@PayType",SqlDbType.Int),
                                   new SqlParameter("@NoPayAmt",SqlDbType.Decimal),
                                   new SqlParameter("@Memo",SqlDbType.VarChar,200),
                              };
                parameterss[0].Value = condition.BranchJg;
                parameterss[1].Value = condition.OperID;
                parameterss[2].Value = condition.SheetNo;
                parameterss[3].Value = condition.VipNo;
                parameterss[4].Value = condition.PayType;
                parameterss[5].Value = condition.NoPayAmt;
                parameterss[6].Value = condition.Memo;

                // The procedure's result table is the reply.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }
            return result;
        }
        #endregion

        #region VipNumFull 会员次卡充值
        /// <summary>
        /// 会员次卡充值
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipNumFull(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Needs a project number and a card. There is no permission check in this method.
            if (!string.IsNullOrEmpty(condition.ProjNo) && !string.IsNullOrEmpty(condition.VipNo))
            {
                #region 生成语句块
                // Nine positional arguments. @SaleMoeny is spelled as in the model and must stay
                // identical to the SqlParameter name below.
                sb.Append(" exec pr_vip_pos_num_full @VipNo,@ProjNo,@SaleMoeny,@Data,@ToDay,@OperID,@Memo,@BranchJg,@SaleMan");
                #endregion

                #region 生成参数
                // Sizes here are tighter than elsewhere in this class: operator 10, branch 6 and
                // salesman 4 characters, so longer values are truncated.
                SqlParameter[]
                     parameterss = {
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                                   new SqlParameter("@ProjNo",SqlDbType.VarChar,10),
                                   new SqlParameter("@SaleMoeny",SqlDbType.Decimal),
                                   new SqlParameter("@Data",SqlDbType.VarChar,255),
                                   new SqlParameter("@ToDay",SqlDbType.DateTime),
                                   new SqlParameter("@OperID",SqlDbType.VarChar,10),
                                   new SqlParameter("@Memo",SqlDbType.VarChar,255),
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,6),
                                   new SqlParameter("@SaleMan",SqlDbType.VarChar,4)

                              };
                parameterss[0].Value = condition.VipNo;
                parameterss[1].Value = condition.ProjNo;
                parameterss[2].Value = condition.SaleMoeny;
                parameterss[3].Value = condition.Data;
                // ToDay is sent as seconds-precision text, like the other dates.
                parameterss[4].Value = condition.ToDay == null ? null : Convert.ToDateTime(condition.ToDay).ToString("yyyy-MM-dd HH:mm:ss");
                parameterss[5].Value = condition.OperID;
                parameterss[6].Value = condition.Memo;
                parameterss[7].Value = condition.BranchJg;
                parameterss[8].Value = condition.SaleMan;

                // The procedure's result table is the top-up reply.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }
            return result;
        }
        #endregion

        #region VipNumSale 会员次卡扣款
        /// <summary>
        /// 会员次卡扣款
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipNumSale(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Only the card number is checked. Sheet, data, date, memo and branch are sent as
            // given.
            if (!string.IsNullOrEmpty(condition.VipNo))
            {
                #region 生成语句块
                // Six positional arguments; no operator is passed for this deduction.
                sb.Append(" exec pr_vip_pos_num_sale @VipNo,@SheetNo,@Data,@ToDay,@Memo,@BranchJg");
                #endregion

                #region 生成参数
                SqlParameter[]
                     parameterss = {
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                                   new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@Data",SqlDbType.VarChar,255),
                                   new SqlParameter("@ToDay",SqlDbType.DateTime),
                                   new SqlParameter("@Memo",SqlDbType.VarChar,255),
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,6)
                              };
                parameterss[0].Value = condition.VipNo;
                parameterss[1].Value = condition.SheetNo;
                parameterss[2].Value = condition.Data;
                // Time is sent as seconds-precision text.
                parameterss[3].Value = condition.ToDay == null ? null : Convert.ToDateTime(condition.ToDay).ToString("yyyy-MM-dd HH:mm:ss");
                parameterss[4].Value = condition.Memo;
                parameterss[5].Value = condition.BranchJg;


                // The result table is returned through the shared conversion.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }
            return result;
        }
        #endregion

        #region VipPublishData 会员卡的基本信息发布
        /// <summary>
        /// 会员卡的基本信息发布
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipPublishData(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();
            // Holds the CommandInfo batch run at the end, not a parameter array.
            var parameterss = new List<CommandInfo>();

            // Card, operator and branch are required; without them nothing is written. VipInfoJosn
            // must be set, since its properties are read below with no null test.
            if (!string.IsNullOrEmpty(condition.VipNo) && !string.IsNullOrEmpty(condition.OperID) && !string.IsNullOrEmpty(condition.BranchJg))
            {
                #region 生成语句块
                // Publishing call, run on its own before the existence check and the profile
                // update.
                sb.Append(" Exec pr_vippos_vipPublish @BranchJg,@OperID,@VipNo,@SpareAmt,@TaxAmt,@Memo,@SaleMan");
                #endregion

                #region 生成参数
                SqlParameter[]
                     parameterss1 = {
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                                   new SqlParameter("@OperID",SqlDbType.VarChar,20),
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                                   new SqlParameter("@SpareAmt",SqlDbType.Decimal),
                                   new SqlParameter("@TaxAmt",SqlDbType.Decimal),
                                   new SqlParameter("@Memo",SqlDbType.VarChar,200),
                                   new SqlParameter("@SaleMan",SqlDbType.VarChar,10)
                              };
                parameterss1[0].Value = condition.BranchJg;
                parameterss1[1].Value = condition.OperID;
                parameterss1[2].Value = condition.VipNo;
                parameterss1[3].Value = condition.SpareAmt;
                parameterss1[4].Value = condition.TaxAmt;
                parameterss1[5].Value = condition.Memo;
                parameterss1[6].Value = condition.SaleMan;



                // Any exception from the publishing call is caught and discarded, so the method
                // goes on to the existence check whether or not the procedure succeeded.
                try
                {
                    new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss1);
                }
                catch (Exception) { }


                sb.Clear();
                // Existence check that reuses the publishing parameters; only @VipNo appears in
                // this text.
                sb.Append(" Select count(*) From pos_t_vip_info Where card_id=@VipNo");

                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss1);

                // A missing table, no row or a count of zero all mean the card does not exist, and
                // the method throws before the profile update.
                if (resultData == null || resultData.Rows.Count <= 0 || resultData.Rows[0][0].ToIntEx() <= 0)
                {
                    throw new Exception(condition.VipNo + "卡号不存在");
                }

                sb.Clear();
                // Overwrites every listed profile column with whatever VipInfoJosn holds. The row
                // is chosen by VipInfoJosn.CardId, not by condition.VipNo.
                sb.Append(@"Update pos_t_vip_info Set 
                                                     vip_name=@VipName,vip_sex=@VipSex,vip_add=@VipAdd,vip_tel=@VipTel,vip_zip=@VipZip,
                                                     vip_mobile=@VipMobile,vip_email=@VipEmail,card_type=@CardType,vip_sfz=@VipSfz,valid_contrl=@ValidControl,
                                                     vip_start_date=@VipStartDate,vip_end_date=@VipEndDate,birthday=@Birthday,birthday2=@Birthday2,
                                                     other1=@Other1,other2=@Other2,other3=@Other3,is_integral=@IsIntegral,publish_branch=@PublishBranch,
                                                     is_saving=@IsSaving,can_nopay=@CanNoPay,maxowe_amt=@MaxOweAmt,vip_intro=@VipIntro,
                                                     vip_pass=@VipPass,vip_tax=@VipTax,face_id=@FaceId,viparea_no=@VipareaNo,baby1_card=@Baby1Card,
                                                     baby2_card=@Baby2Card,baby1_birthday=@Baby1Birthday,baby2_birthday=@Baby2Birthday,baby1_sex=@Baby1Sex,
                                                     baby2_sex=@Baby2Sex,least_cash=@LeastCash
                                                     Where card_id = @CardId ");

                // One parameter per column in the SET list plus the key. Array order does not
                // matter here, because this inline SQL binds the parameters by name.
                SqlParameter[]
                         parameterss1Masterss = {
                                       new SqlParameter("@CardId",SqlDbType.VarChar,20),
                                       new SqlParameter("@VipName",SqlDbType.VarChar,60),
                                       new SqlParameter("@VipSex",SqlDbType.VarChar,2),
                                       new SqlParameter("@VipAdd",SqlDbType.VarChar,60),
                                       new SqlParameter("@VipTel",SqlDbType.VarChar,30),
                                       new SqlParameter("@VipZip",SqlDbType.VarChar,10),
                                       new SqlParameter("@VipMobile",SqlDbType.VarChar,30),
                                       new SqlParameter("@VipEmail",SqlDbType.VarChar,60),
                                       new SqlParameter("@CardType",SqlDbType.VarChar,2),
                                       new SqlParameter("@VipSfz",SqlDbType.VarChar,24),
                                       new SqlParameter("@ValidControl",SqlDbType.VarChar,1),
                                       new SqlParameter("@VipStartDate",SqlDbType.DateTime),
                                       new SqlParameter("@VipEndDate",SqlDbType.DateTime),
                                       new SqlParameter("@Birthday",SqlDbType.DateTime),
                                       new SqlParameter("@Birthday2",SqlDbType.DateTime),
                                       new SqlParameter("@Other1",SqlDbType.VarChar,250),
                                       new SqlParameter("@Other2",SqlDbType.VarChar,250),
                                       new SqlParameter("@Other3",SqlDbType.VarChar,250),
                                       new SqlParameter("@IsIntegral",SqlDbType.VarChar,1),
                                       new SqlParameter("@PublishBranch",SqlDbType.VarChar,6),
                                       new SqlParameter("@IsSaving",SqlDbType.VarChar,1),
                                       new SqlParameter("@CanNoPay",SqlDbType.VarChar,1),
                                       new SqlParameter("@MaxOweAmt",SqlDbType.Decimal),
                                       new SqlParameter("@VipIntro",SqlDbType.VarChar,20),
                                       new SqlParameter("@VipPass",SqlDbType.VarChar,40),
                                       new SqlParameter("@VipTax",SqlDbType.Decimal),
                                       new SqlParameter("@FaceId",SqlDbType.VarChar,50),
                                       new SqlParameter("@VipareaNo",SqlDbType.VarChar,4),
                                       new SqlParameter("@Baby1Card",SqlDbType.VarChar,20),
                                       new SqlParameter("@Baby2Card",SqlDbType.VarChar,20),
                                       new SqlParameter("@Baby1Birthday",SqlDbType.DateTime),
                                       new SqlParameter("@Baby2Birthday",SqlDbType.DateTime),
                                       new SqlParameter("@Baby1Sex",SqlDbType.VarChar,2),
                                       new SqlParameter("@Baby2Sex",SqlDbType.VarChar,2),
                                       new SqlParameter("@LeastCash",SqlDbType.Decimal)
                                  };

                // Index 0 is the key; indexes 1 to 34 follow the SET list in order.
                parameterss1Masterss[0].Value = condition.VipInfoJosn.CardId;
                parameterss1Masterss[1].Value = condition.VipInfoJosn.VipName;
                parameterss1Masterss[2].Value = condition.VipInfoJosn.VipSex;
                parameterss1Masterss[3].Value = condition.VipInfoJosn.VipAdd;
                parameterss1Masterss[4].Value = condition.VipInfoJosn.VipTel;
                parameterss1Masterss[5].Value = condition.VipInfoJosn.VipZip;
                parameterss1Masterss[6].Value = condition.VipInfoJosn.VipMobile;
                parameterss1Masterss[7].Value = condition.VipInfoJosn.VipEmail;
                parameterss1Masterss[8].Value = condition.VipInfoJosn.CardType;
                parameterss1Masterss[9].Value = condition.VipInfoJosn.VipSfz;
                parameterss1Masterss[10].Value = condition.VipInfoJosn.ValidControl;
                parameterss1Masterss[11].Value = condition.VipInfoJosn.VipStartDate;
                parameterss1Masterss[12].Value = condition.VipInfoJosn.VipEndDate;
                parameterss1Masterss[13].Value = condition.VipInfoJosn.Birthday;
                parameterss1Masterss[14].Value = condition.VipInfoJosn.Birthday2;
                parameterss1Masterss[15].Value = condition.VipInfoJosn.Other1;
                parameterss1Masterss[16].Value = condition.VipInfoJosn.Other2;
                parameterss1Masterss[17].Value = condition.VipInfoJosn.Other3;
                parameterss1Masterss[18].Value = condition.VipInfoJosn.IsIntegral;
                parameterss1Masterss[19].Value = condition.VipInfoJosn.PublishBranch;
                parameterss1Masterss[20].Value = condition.VipInfoJosn.IsSaving;
                parameterss1Masterss[21].Value = condition.VipInfoJosn.CanNoPay;
                parameterss1Masterss[22].Value = condition.VipInfoJosn.MaxOweAmt;
                parameterss1Masterss[23].Value = condition.VipInfoJosn.VipIntro;
                parameterss1Masterss[24].Value = condition.VipInfoJosn.VipPass;
                parameterss1Masterss[25].Value = condition.VipInfoJosn.VipTax;
                parameterss1Masterss[26].Value = condition.VipInfoJosn.FaceId;
                parameterss1Masterss[27].Value = condition.VipInfoJosn.VipareaNo;
                parameterss1Masterss[28].Value = condition.VipInfoJosn.Baby1Card;
                parameterss1Masterss[29].Value = condition.VipInfoJosn.Baby2Card;
                parameterss1Masterss[30].Value = condition.VipInfoJosn.Baby1Birthday;
                parameterss1Masterss[31].Value = condition.VipInfoJosn.Baby2Birthday;
                parameterss1Masterss[32].Value = condition.VipInfoJosn.Baby1Sex;
                parameterss1Masterss[33].Value = condition.VipInfoJosn.Baby2Sex;
                parameterss1Masterss[34].Value = condition.VipInfoJosn.LeastCash;

                // Queued rather than run, so the profile update executes together with the
                // baby-info command.
                parameterss.Add(new CommandInfo(sb.ToStringEx(), parameterss1Masterss));


                // CardDal may return null, in which case only the profile update is executed.
                CommandInfo resultRow = CardDal.GetBabyInfoJosn(condition.BabyInfoJosn, condition.DB);

                if (resultRow != null)
                {
                    parameterss.Add(resultRow);
                }

                // Profile and baby-info commands run in one call, and a false result becomes an
                // exception.
                if (!new DbHelper(condition.DB).NewExecuteSqlTran(parameterss))
                {
                    throw new Exception("执行语句成功，但存在未更新或新增的数据，详情请查看服务日志记录!");
                }
                #endregion
            }
            return result;
        }
        #endregion

        #region VipTelExists 会员电话是否已被使用
        /// <summary>
        /// 会员电话是否已被使用
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipTelExists(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Only the card number is required; a blank Tel is still sent to the procedure.
            if (!string.IsNullOrEmpty(condition.VipNo))
            {
                #region 生成语句块
                // Positional call: card, then phone. The procedure checks the phone against other
                // members.
                sb.Append(" exec pr_vippos_VipTelExists @VipNo,@Tel");
                #endregion

                #region 生成参数
                SqlParameter[]
                     parameterss = {
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                                   new SqlParameter("@Tel",SqlDbType.VarChar,50)
                              };
                parameterss[0].Value = condition.VipNo;
                parameterss[1].Value = condition.Tel;

                // Its result table, returned as a string, is the answer to whether the phone is
                // taken.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }
            return result;
        }
        #endregion

        #region VipSaleOrderPay 会员欠款订单回款业务
        /// <summary>
        /// 会员欠款订单回款业务
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipSaleOrderPay(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Card, sheet and branch are required. OperID is sent but not checked, and there is no
            // permission check here.
            if (!string.IsNullOrEmpty(condition.VipNo) && !string.IsNullOrEmpty(condition.SheetNo) && !string.IsNullOrEmpty(condition.BranchJg))
            {
                #region 生成语句块
                // The argument order is branch, sheet, operator, card, amount, memo, unlike the
                // branch, operator, sheet order of most other calls here.
                sb.Append(" exec pr_vippos_saleOrderpay @BranchJg,@SheetNo,@OperID,@VipNo,@OrderAmt,@Memo");
                #endregion

                #region 生成参数
                SqlParameter[]
                     parameterss = {
                                 new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                                   new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@OperID",SqlDbType.VarChar,20),
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                                   new SqlParameter("@OrderAmt",SqlDbType.Decimal),
                                   new SqlParameter("@Memo",SqlDbType.VarChar,200)
                              };
                parameterss[0].Value = condition.BranchJg;
                parameterss[1].Value = condition.SheetNo;
                parameterss[2].Value = condition.OperID;
                parameterss[3].Value = condition.VipNo;
                parameterss[4].Value = condition.OrderAmt;
                parameterss[5].Value = condition.Memo;

                // The procedure's result table is the reply.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }
            return result;
        }
        #endregion


        #region VipDeleteOrderAmt 会员删除预约订单
        /// <summary>
        /// 会员删除预约订单
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipDeleteOrderAmt(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // All four of card, sheet, branch and operator are needed before the grant check runs.
            if (!string.IsNullOrEmpty(condition.VipNo) && !string.IsNullOrEmpty(condition.SheetNo) && !string.IsNullOrEmpty(condition.BranchJg) &&
                !string.IsNullOrEmpty(condition.OperID))
            {
                //基础权限操作验证，删预约也是用取消权限
                IsVipAuthOper(condition.DB, condition.BranchJg, "VipCancelSheet");

                #region 生成语句块
                // Six positional arguments after the grant check: branch, operator, sheet, card,
                // amount, memo.
                sb.Append(" exec pr_vippos_DeleteOrderAmt @BranchJg,@OperID,@SheetNo,@VipNo,@SheetAmt,@Memo");
                #endregion

                #region 生成参数
                SqlParameter[]
                     parameterss = {
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                                   new SqlParameter("@OperID",SqlDbType.VarChar,20),
                                   new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50),
                                   new SqlParameter("@SheetAmt",SqlDbType.Decimal),
                                   new SqlParameter("@Memo",SqlDbType.VarChar,200)
                              };
                parameterss[0].Value = condition.BranchJg;
                parameterss[1].Value = condition.OperID;
                parameterss[2].Value = condition.SheetNo;
                parameterss[3].Value = condition.VipNo;
                parameterss[4].Value = condition.SheetAmt;
                parameterss[5].Value = condition.Memo;

                // The procedure's result table is the reply.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }
            return result;
        }
        #endregion




        #region AddVipFlow 插入会员操作流水
        /// <summary>
        /// 插入会员操作流水
        /// </summary>
        /// <param name="condition">流水信息(门店、流水号、操作员、操作时间、会员卡号、业务类型、操作前后金额、金额类型、员工姓名、备注、单据编号、卡类型、导购员、充值赠送储值费用)</param>
        /// <returns>操作返回结果</returns>
        public string AddVipFlow(VipInfoModel condition)
        {

            // No field is checked, so the insert is attempted on every call. A failure surfaces as
            // an exception from DbHelper or below.
            var result = string.Empty;
            var stb = new StringBuilder();


            // Writes one flow row. Parameter names differ from column names: @VipNo goes to
            // card_id and @Memo to other1.
            stb.Append(@" insert into pos_t_vip_flow(branch_no,flow_id,oper_id,oper_date,card_id,oper_type,old_money,oper_money,new_money,money_type,oper_show,other1,sheet_no,card_type,sale_man,give_amt)
                                                        Values(@BranchJg,@FlowId,@OperID,@OperDate,@VipNo,@OperType,@OldMoney,@OperMoney,@NewMoney,@MoneyType,
                                                                    @OperShow,@Memo,@SheetNo,@CardType,@SaleMan,@GiveAmt)");
            // Sizes follow the column layout: operator and salesman 4 characters, branch 6, sheet
            // number 16, memo and display text 60.
            SqlParameter[]
                  parameterss = {
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,6),
                                   new SqlParameter("@FlowId",SqlDbType.Decimal,16),
                                   new SqlParameter("@OperID",SqlDbType.VarChar,4),
                                   new SqlParameter("@OperDate",SqlDbType.DateTime),
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@OperType",SqlDbType.VarChar,2),
                                   new SqlParameter("@OldMoney",SqlDbType.Decimal),
                                   new SqlParameter("@OperMoney",SqlDbType.Decimal),
                                   new SqlParameter("@NewMoney",SqlDbType.Decimal),
                                   new SqlParameter("@MoneyType",SqlDbType.VarChar,30),
                                   new SqlParameter("@OperShow",SqlDbType.VarChar,60),
                                   new SqlParameter("@Memo",SqlDbType.VarChar,60),
                                   new SqlParameter("@SheetNo",SqlDbType.VarChar,16),
                                   new SqlParameter("@CardType",SqlDbType.VarChar,2),
                                   new SqlParameter("@SaleMan",SqlDbType.VarChar,4),
                                   new SqlParameter("@GiveAmt",SqlDbType.Decimal)
                              };
            parameterss[0].Value = condition.BranchJg;
            parameterss[1].Value = condition.FlowId;
            parameterss[2].Value = condition.OperID;
            // Operation time is sent as seconds-precision text.
            parameterss[3].Value = condition.OperDate == null ? null : Convert.ToDateTime(condition.OperDate).ToString("yyyy-MM-dd HH:mm:ss");
            parameterss[4].Value = condition.VipNo;
            parameterss[5].Value = condition.OperType;
            parameterss[6].Value = condition.OldMoney;
            parameterss[7].Value = condition.OperMoney;
            parameterss[8].Value = condition.NewMoney;
            parameterss[9].Value = condition.MoneyType;
            parameterss[10].Value = condition.OperShow;
            parameterss[11].Value = condition.Memo;
            parameterss[12].Value = condition.SheetNo;
            parameterss[13].Value = condition.CardType;
            parameterss[14].Value = condition.SaleMan;
            parameterss[15].Value = condition.GiveAmt;

            // ExecuteSqlCount must report at least one affected row; zero is turned into an
            // exception.
            if (new DbHelper(condition.DB).ExecuteSqlCount(stb.ToStringEx(), parameterss) <= 0)
            {
                throw new Exception("执行语句成功，但存在未更新或新增的数据，详情请查看服务日志记录!");
            }




            return result;








        }
        #endregion

        #region VipNoPayAmt 挂账单查询
        /// <summary>
        /// 挂账单查询
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipNoPayAmt(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Blank card number returns empty with no query.
            if (!string.IsNullOrEmpty(condition.VipNo))
            {
                #region 生成语句块
                // On-account sheet lookup by card number only.
                sb.Append(" exec pr_vippos_NoPayAmt @VipNo");
                #endregion

                #region 生成参数
                SqlParameter[]
                     parameterss = {
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,50)
                              };
                parameterss[0].Value = condition.VipNo;

                // The result table is returned through the shared conversion.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }
            return result;
        }
        #endregion

        #region VipIntegralGoTo 会员积分转移
        /// <summary>
        /// 会员积分转移
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string VipIntegralGoTo(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Needs operator, branch and both the source and target card numbers. SheetNo may be
            // blank, and there is no permission check.
            if (!string.IsNullOrEmpty(condition.OperID) && !string.IsNullOrEmpty(condition.BranchJg) &&
                !string.IsNullOrEmpty(condition.OldVip) && !string.IsNullOrEmpty(condition.NewVip))
            {
                #region 生成语句块
                // Positional call carrying both card numbers plus the points figure to move.
                sb.Append(" exec pr_vippos_IntegralGoto @BranchJg,@OperID,@SheetNo,@OldVip,@NewVip,@VipIntegral,@Memo");
                #endregion

                #region 生成参数
                SqlParameter[]
                     parameterss = {
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                                   new SqlParameter("@OperID",SqlDbType.VarChar,20),
                                   new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@OldVip",SqlDbType.VarChar,50),
                                   new SqlParameter("@NewVip",SqlDbType.VarChar,50),
                                   new SqlParameter("@VipIntegral",SqlDbType.Decimal),
                                    new SqlParameter("@Memo",SqlDbType.VarChar,200)
                              };
                parameterss[0].Value = condition.BranchJg;
                parameterss[1].Value = condition.OperID;
                parameterss[2].Value = condition.SheetNo;
                parameterss[3].Value = condition.OldVip;
                parameterss[4].Value = condition.NewVip;
                parameterss[5].Value = condition.VipIntegral;
                parameterss[6].Value = condition.Memo;

                // The transfer's outcome is the procedure's result table.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }
            return result;
        }
        #endregion

        #region GetVipSaleIntegral 销售得积分
        /// <summary>
        /// 销售得积分
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string GetVipSaleIntegral(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();
            // Batch handed to DbHelper.GetVipSaleIntegral: one insert per sale line, then the
            // points calculation.
            var parameterss = new List<CommandInfo>();
            // Without at least one detail line, nothing is sent and the result is empty.
            if (condition.Details != null && condition.Details.Count > 0)
            {

                #region 生成明细
                // Lines are queued in list order. Sort supplies flow_id for each row, while
                // flow_no is the same sheet number on every row.
                for (int i = 0; i < condition.Details.Count; i++)
                {
                    sb.Clear();
                    // The tab inside the joined text is only whitespace before the VALUES list.
                    sb.Append(@"  Insert Into http_real_vip_integral ( flow_no,flow_id,item_no,source_price,sale_price,sale_qnty,sale_money,spec_type,spec_sheet,memo )
                                                 Values" + "\t( @SheetNo,@Sort,@Itemno,@Orgprc,@Prc,@Qty,@Amt,@Spectype,@Specsheet, @Memo)");

                    // A new array per line, so no SqlParameter is shared between queued commands.
                    SqlParameter[]
                   parametersMaster = {
                                   new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@Sort",SqlDbType.Decimal),
                                   new SqlParameter("@Itemno",SqlDbType.VarChar,13),
                                   new SqlParameter("@Orgprc",SqlDbType.Decimal),
                                   new SqlParameter("@Prc",SqlDbType.Decimal),
                                   new SqlParameter("@Qty",SqlDbType.Decimal),
                                   new SqlParameter("@Amt",SqlDbType.Decimal),
                                   new SqlParameter("@Spectype",SqlDbType.VarChar,6),
                                   new SqlParameter("@Specsheet",SqlDbType.VarChar,20),
                                   new SqlParameter("@Memo",SqlDbType.VarChar,200)

                              };
                    parametersMaster[0].Value = condition.SheetNo;
                    parametersMaster[1].Value = condition.Details[i].Sort;
                    parametersMaster[2].Value = condition.Details[i].Itemno;
                    parametersMaster[3].Value = condition.Details[i].Orgprc;
                    parametersMaster[4].Value = condition.Details[i].Prc;
                    parametersMaster[5].Value = condition.Details[i].Qty;
                    parametersMaster[6].Value = condition.Details[i].Amt;
                    parametersMaster[7].Value = condition.Details[i].Spectype;
                    parametersMaster[8].Value = condition.Details[i].Specsheet;
                    parametersMaster[9].Value = condition.Details[i].Memo;
                    parameterss.Add(new CommandInfo(sb.ToStringEx(), parametersMaster));


                }
                #endregion

                #region 生成计算返回积分语句
                // Clears the line insert so the builder holds only the calculation batch.
                sb.Clear();
                // One batch declares a numeric(14,4) variable and lets pr_pos_vip_integral_real
                // fill it through its output parameter. The inputs are sheet, branch, card, sale
                // type and payment amounts. It then selects the variable, so the points come back
                // as a one-row, one-column result.
                sb.Append(@"declare @local_integral  numeric(14,4)  Exec  pr_pos_vip_integral_real @SheetNo,@BranchJg,@VipNo,@SellWay,@Zfb_amt,@Wx_amt,@Vip_amt,@Lq_amt,@local_integral output select @local_integral");
                SqlParameter[]
                       parametersSel = {
                                   new SqlParameter("@SheetNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@BranchJg",SqlDbType.VarChar,6),
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@SellWay",SqlDbType.VarChar,1),
                                   new SqlParameter("@Zfb_amt",SqlDbType.Decimal),
                                   new SqlParameter("@Wx_amt",SqlDbType.Decimal),
                                   new SqlParameter("@Vip_amt",SqlDbType.Decimal),
                                   new SqlParameter("@Lq_amt",SqlDbType.Decimal)

                              };
                // Values follow the eight input placeholders; the output variable is declared in
                // the SQL, not bound here.
                parametersSel[0].Value = condition.SheetNo;
                parametersSel[1].Value = condition.BranchJg;
                parametersSel[2].Value = condition.VipNo;
                parametersSel[3].Value = condition.SellWay;
                parametersSel[4].Value = condition.Zfb_amt;
                parametersSel[5].Value = condition.Wx_amt;
                parametersSel[6].Value = condition.Vip_amt;
                parametersSel[7].Value = condition.Lq_amt;

                // Placed last in the list, after every detail insert for the sheet.
                parameterss.Add(new CommandInfo(sb.ToStringEx(), parametersSel));

                #endregion


                // DbHelper.GetVipSaleIntegral runs the list and formats the result with JsonData.
                // Its return value is passed through unchanged.
                result = new DbHelper(condition.DB).GetVipSaleIntegral(parameterss, condition.JsonData);

            }
            return result;
        }
        #endregion

        #region GetVipSaleFlow 查询会员销售流水
        /// <summary>
        /// 查询会员销售流水
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>操作返回结果</returns>
        public string GetVipSaleFlow(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Blank card number returns empty with no query.
            if (!string.IsNullOrEmpty(condition.VipNo))
            {
                #region 生成语句块
                // Sales-flow lookup by card number, capped at 30 characters below.
                sb.Append(" exec pr_get_vip_saleflow @VipNo");
                #endregion

                #region 生成参数
                SqlParameter[]
                     parameterss = {
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,30)
                              };
                parameterss[0].Value = condition.VipNo;

                // The flow table is returned through the shared conversion.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }
            return result;
        }
        #endregion

        #region GetAllLabelInfo 会员标签查询
        /// <summary>
        /// 会员标签查询
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string GetAllLabelInfo(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();

            // Blank card number returns empty with no query.
            if (!string.IsNullOrEmpty(condition.VipNo))
            {
                #region 生成语句块
                // The left join keeps every label attached to the card, even one without a
                // definition, while the inner derived table lists only labels whose class exists.
                // Unmatched labels come back with NULL name and class, and SQL Server sorts those
                // NULL label numbers first.
                sb.Append(@" Select a.card_id,a.card_label,d.label_cls,d.label_name,d.cls_name From pos_t_vip_info_label a left join (Select b.label_no,b.label_name,b.label_cls,c.cls_name 
                                            From pos_t_vip_label_info b,pos_t_vip_label_cls c Where b.label_cls = c.cls_no) d on a.card_label = d.label_no Where a.card_id = @VipNo Order By d.label_no,a.card_label");
                #endregion

                #region 生成参数
                // Card number is capped at 30 characters here.
                SqlParameter[]
                     parameterss = {
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,30)
                              };
                parameterss[0].Value = condition.VipNo;

                // Read-only; the label table is returned as a string.
                var resultData = new DbHelper(condition.DB).QueryTableSqlTran(sb.ToStringEx(), parameterss);

                result = CommonDAL.DataTableTOString(resultData, condition.JsonData);

                #endregion
            }
            return result;
        }
        #endregion

        #region UpdateVipLabelInfo 修改会员标签信息
        /// <summary>
        /// 修改会员标签信息
        /// </summary>
        /// <param name="condition">更新条件</param>
        /// <returns>操作返回结果</returns>
        public string UpdateVipLabelInfo(VipInfoModel condition)
        {
            var result = string.Empty;
            var sb = new StringBuilder();
            // Command batch: one delete followed by one insert per label, run together at the end.
            var parameterss = new List<CommandInfo>();
            SqlParameter[] parameters;

            // Blank card number returns empty without touching labels.
            if (!string.IsNullOrEmpty(condition.VipNo))
            {
                // Replacing the label set starts by deleting every label of the card, so labels
                // not listed again are removed.
                sb.Append("delete from pos_t_vip_info_label where card_id = @VipNo");


                parameters = new[]{new SqlParameter("@VipNo",SqlDbType.VarChar,20)};
                parameters[0].Value = condition.VipNo;


                parameterss.Add(new CommandInfo(sb.ToStringEx(), parameters));

                // An empty or null LabelInfo leaves only the delete in the batch, which clears all
                // labels for the card.
                if (condition.LabelInfo != null && condition.LabelInfo.Count > 0)
                {
                    for (var i = 0; i < condition.LabelInfo.Count; i++)
                    {


                        // Each entry must carry the same card number as the model. A mismatch
                        // throws while the batch is still being built, so neither the delete nor
                        // any insert is executed.
                        if (condition.VipNo != condition.LabelInfo[i].VipNo)
                        {
                            throw new Exception("两个会员卡号不匹配，" + condition.VipNo + "不等于" + condition.LabelInfo[i].VipNo);
                        }

                        sb.Clear();
                        // Each entry becomes its own insert, so a label repeated in the list
                        // produces a repeated insert.
                        sb.Append(@"insert into pos_t_vip_info_label(card_id,card_label) values(@VipNo,@CardLabel)");


                        parameters = new[]{
                                   new SqlParameter("@VipNo",SqlDbType.VarChar,20),
                                   new SqlParameter("@CardLabel",SqlDbType.VarChar,4)
                              };
                        // The label code is capped at 4 characters by its declared size.
                        parameters[0].Value = condition.LabelInfo[i].VipNo;
                        parameters[1].Value = condition.LabelInfo[i].CardLabel;

                        parameterss.Add(new CommandInfo(sb.ToStringEx(), parameters));
                    }
                }
                // The batch goes to DbHelper.UpdateVipLabelInfo, and a false result becomes an
                // exception.
                if (!new DbHelper(condition.DB).UpdateVipLabelInfo(parameterss))
                {
                    throw new Exception("执行语句成功，但存在未更新或新增的数据，详情请查看服务日志记录!");
                }


            }
            return result;
        }
        #endregion

    }

}
