/*
 * Reads and writes member card records in SQL Server through DbHelper, choosing the database by
 * the DB string each caller passes in. Creating and updating a member each build a list of
 * CommandInfo objects. The first is the member statement, and a second baby and maternity
 * statement from GetBabyInfoJosn is added when that data is present. The list goes to
 * NewExecuteSqlTran as one batch, and an exception is thrown when it reports false. The two flow
 * queries run stored procedures with paging and date arguments and turn the result table into a
 * string through CommonDAL.DataTableTOString.
 */
using MILELOR.DBUtility;
using MILELOR.PB.Model.VipInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using MILELOR.Utility;
using MILELOR.PB.Model;

namespace MILELOR.PB.DAL.VipInfo
{
    /// <summary>
    /// Keeps no fields, so every call works only from the model it is given, and one instance can
    /// serve any number of databases.
    /// </summary>
    public class MembershipCardDAL
    {
        /// <summary>
        /// 添加会员（非系统自动生成卡号）
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public string VipCreateNew(MembershipCardModel condition)
        {
            // Nothing ever assigns ret here, so callers get an empty string on success and must
            // catch exceptions to detect failure.
            string ret = string.Empty;
            List<CommandInfo> cmds = new List<CommandInfo>();
            StringBuilder stb = new StringBuilder();
            SqlParameter[] parms;
            // When CardId, CardType or VipName is null or empty, nothing is written and no error
            // is raised; the method just returns the empty string.
            if (!string.IsNullOrEmpty(condition.CardId) && !string.IsNullOrEmpty(condition.CardType)
                && !string.IsNullOrEmpty(condition.VipName))
            {
                // The procedure arguments are positional, so this list must stay in the same order
                // as the procedure's own parameters; a reorder here would silently put values into
                // the wrong columns.
                stb.Append(@" exec pr_vippos_vipcreate @CardId,@CardType,@VipMobile,@VipName,@VipSex,@VipSfz,@VipAdd,@VipZip,
                                            @VipEmail,@Birthday,@Birthday2,@BranchJg,@OperId,@PassWord,@IsIntegral,@Integral,@IsSaving,
                                            @Spare,@Memo,@ValidControl,@VipStartDate,@VipEndDate,@FaceId,@PayWay,@CanNoPay,@MaxOweAmt,@VipAdviser");
                // SqlClient binds these by name, but the assignments below address them by array
                // index, so any added or moved parameter shifts every later index (for example
                // parms[9] is @Birthday and parms[26] is @VipAdviser).
                parms = new SqlParameter[]{
                new SqlParameter("@CardId", SqlDbType.VarChar,20),
                new SqlParameter("@CardType", SqlDbType.VarChar,2),
                new SqlParameter("@VipMobile",SqlDbType.VarChar,30),
                new SqlParameter("@VipName",SqlDbType.VarChar,60),
                new SqlParameter("@VipSex", SqlDbType.VarChar,2),
                new SqlParameter("@VipSfz",SqlDbType.VarChar,24),
                new SqlParameter("@VipAdd",SqlDbType.VarChar,60),
                new SqlParameter("@VipZip",SqlDbType.VarChar,10),
                new SqlParameter("@VipEmail",SqlDbType.VarChar,60),
                new SqlParameter("@Birthday",SqlDbType.DateTime),
                new SqlParameter("@Birthday2",SqlDbType.DateTime),
                new SqlParameter("@BranchJg",SqlDbType.VarChar,10),
                new SqlParameter("@OperId",SqlDbType.VarChar,10),
                new SqlParameter("@PassWord", SqlDbType.VarChar,40),
                new SqlParameter("@IsIntegral", SqlDbType.VarChar,1),
                new SqlParameter("@Integral",SqlDbType.Decimal),
                new SqlParameter("@IsSaving",SqlDbType.VarChar,1),
                new SqlParameter("@Spare",SqlDbType.Decimal),
                new SqlParameter("@Memo",SqlDbType.VarChar,60),
                new SqlParameter("@ValidControl",SqlDbType.VarChar,1),
                new SqlParameter("@VipStartDate",SqlDbType.DateTime),
                new SqlParameter("@VipEndDate",SqlDbType.DateTime),
                new SqlParameter("@FaceId", SqlDbType.VarChar,50),
                new SqlParameter("@PayWay",SqlDbType.VarChar,2),
                new SqlParameter("@CanNoPay",SqlDbType.VarChar,1),
                new SqlParameter("@MaxOweAmt",SqlDbType.Decimal),
                new SqlParameter("@VipAdviser", SqlDbType.VarChar,4)};
                // Each index must line up with the array above, and non-date fields are passed as
                // they are, with no trimming or length check against the declared sizes.
                parms[0].Value = condition.CardId;
                parms[1].Value = condition.CardType;
                parms[2].Value = condition.VipMobile;
                parms[3].Value = condition.VipName;
                parms[4].Value = condition.VipSex;
                parms[5].Value = condition.VipSfz;
                parms[6].Value = condition.VipAdd;
                parms[7].Value = condition.VipZip;
                parms[8].Value = condition.VipEmail;
                // Dates are reduced to a yyyy-MM-dd string before being sent to a DateTime
                // parameter, which drops the time part: a Birthday of 1990-05-03 14:20 reaches the
                // procedure as 1990-05-03 00:00.
                parms[9].Value = condition.Birthday == null ? null : Convert.ToDateTime(condition.Birthday).ToString("yyyy-MM-dd");
                parms[10].Value = condition.Birthday2 == null ? null : Convert.ToDateTime(condition.Birthday2).ToString("yyyy-MM-dd");
                parms[11].Value = condition.BranchJg;
                parms[12].Value = condition.OperId;
                parms[13].Value = condition.PassWord;
                parms[14].Value = condition.IsIntegral;
                parms[15].Value = condition.Integral;
                parms[16].Value = condition.IsSaving;
                parms[17].Value = condition.Spare;
                parms[18].Value = condition.Memo;
                parms[19].Value = condition.ValidControl;
                // The validity window is truncated to whole days the same way as the birthdays, so
                // an end date of 2030-01-31 18:00 is sent as midnight at the start of that day.
                parms[20].Value = condition.VipStartDate == null ? null : Convert.ToDateTime(condition.VipStartDate).ToString("yyyy-MM-dd");
                parms[21].Value = condition.VipEndDate == null ? null : Convert.ToDateTime(condition.VipEndDate).ToString("yyyy-MM-dd");
                parms[22].Value = condition.FaceId;
                parms[23].Value = condition.PayWay;
                parms[24].Value = condition.CanNoPay;
                parms[25].Value = condition.MaxOweAmt;
                parms[26].Value = condition.VipAdviser;
                // The member statement is queued first so that, inside the batch, the baby and
                // maternity command runs after the member exists.
                cmds.Add(new CommandInfo(stb.ToStringEx(), parms));
                //宝宝及孕产妇信息
                CommandInfo csn = GetBabyInfoJosn(condition.BabyInfoJosn, condition.DB);
                // GetBabyInfoJosn returns null when the model carries no baby data, and in that
                // case only the member statement is submitted.
                if (csn != null)
                {
                    cmds.Add(csn);
                }
                // Both commands go through one NewExecuteSqlTran call, so a false result covers
                // the whole batch; the message says the statements ran but some rows were not
                // added or updated, and points to the service log.
                if (!(new DbHelper(condition.DB).NewExecuteSqlTran(cmds)))
                {
                    throw new Exception("执行语句成功，但存在未更新或新增的数据，详情请查看服务日志记录!");
                }
            }
            return ret;
        }

        /// <summary>
        /// 会员资料维护
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public string VipUpdateInfo(MembershipCardModel condition)
        {
            // As in VipCreateNew, ret stays empty, and success or failure shows only through
            // whether an exception is thrown.
            string ret = string.Empty;
            List<CommandInfo> cmds = new List<CommandInfo>();
            StringBuilder stb = new StringBuilder();
            SqlParameter[] parms;
            DataTable dt;
            // An empty CardId skips everything and returns the empty string without touching the
            // database.
            if (!string.IsNullOrEmpty(condition.CardId))
            {
                // The existence check runs as its own query before the update batch is built. This
                // lets a missing card give a clear "member does not exist" error instead of an
                // update that matches no rows.
                stb.Append("Select count(*) from pos_t_vip_info where  card_id = @CardId ");
                parms = new SqlParameter[]{new SqlParameter("@CardId",SqlDbType.VarChar,20)};
                parms[0].Value = condition.CardId;
                // The query result is read defensively. A null table, an empty table or a count of
                // zero all count as "not found".
                dt = new DbHelper(condition.DB).QueryTableSqlTran(stb.ToStringEx(), parms);
                // Card ids are matched exactly as passed, so one with a trailing space counts as
                // missing if the stored value differs.
                if (dt == null || dt.Rows.Count <= 0 || Convert.ToInt32(dt.Rows[0][0]) <= 0)
                {
                    throw new Exception("会员" + condition.CardId + "不存在!");
                }
                // The builder is reused, so it must be cleared, or the update text would be
                // appended after the count query.
                stb.Clear();
                // Only these columns change, and fields such as password, points, balance and
                // branch are left untouched by a profile update. Other1, Other2 and vip_tel can be
                // set here, although the create procedure call does not take them.
                stb.Append(@"Update pos_t_vip_info Set 
                                                     vip_name=@VipName,vip_sex=@VipSex,vip_add=@VipAdd,vip_tel=@VipTel,vip_zip=@VipZip,
                                                     vip_mobile=@VipMobile,vip_email=@VipEmail,card_type=@CardType,vip_sfz=@VipSfz,valid_contrl=@ValidControl,
                                                     vip_start_date=@VipStartDate,vip_end_date=@VipEndDate,birthday=@Birthday,birthday2=@Birthday2,
                                                     other1=@Other1,other2=@Other2,is_integral=@IsIntegral
                                                     Where card_id = @CardId ");
                // This is a new array for the update, in a different order from the create call.
                // Index 0 is @CardId here, and the dates sit at 11 to 14.
                parms = new SqlParameter[]{new SqlParameter("@CardId",SqlDbType.VarChar,20),new SqlParameter("@VipName", SqlDbType.VarChar,60), new SqlParameter("@VipSex", SqlDbType.VarChar,2),
                new SqlParameter("@VipAdd",SqlDbType.VarChar,60),new SqlParameter("@VipTel",SqlDbType.VarChar,30),new SqlParameter("@VipZip",SqlDbType.VarChar,10),new SqlParameter("@VipMobile",SqlDbType.VarChar,30),
                new SqlParameter("@VipEmail",SqlDbType.VarChar,60),new SqlParameter("@CardType",SqlDbType.VarChar,2),new SqlParameter("@VipSfz",SqlDbType.VarChar,24),new SqlParameter("@ValidControl",SqlDbType.VarChar,1),
                new SqlParameter("@VipStartDate",SqlDbType.DateTime),new SqlParameter("@VipEndDate",SqlDbType.DateTime),new SqlParameter("@Birthday",SqlDbType.DateTime),new SqlParameter("@Birthday2",SqlDbType.DateTime),
                new SqlParameter("@Other1",SqlDbType.VarChar,250),new SqlParameter("@Other2",SqlDbType.VarChar,250),new SqlParameter("@IsIntegral",SqlDbType.VarChar,1)};
                // The index assignments follow the order of the array just built, so adding a
                // column means adding both a parameter and an assignment at the matching position.
                parms[0].Value = condition.CardId;
                parms[1].Value = condition.VipName;
                parms[2].Value = condition.VipSex;
                parms[3].Value = condition.VipAdd;
                parms[4].Value = condition.VipTel;
                parms[5].Value = condition.VipZip;
                parms[6].Value = condition.VipMobile;
                parms[7].Value = condition.VipEmail;
                parms[8].Value = condition.CardType;
                parms[9].Value = condition.VipSfz;
                parms[10].Value = condition.ValidControl;
                // Unlike VipCreateNew, the dates are passed unconverted, so any time of day in
                // VipStartDate, VipEndDate or the birthdays is kept.
                parms[11].Value = condition.VipStartDate;
                parms[12].Value = condition.VipEndDate;
                parms[13].Value = condition.Birthday;
                parms[14].Value = condition.Birthday2;
                parms[15].Value = condition.Other1;
                parms[16].Value = condition.Other2;
                parms[17].Value = condition.IsIntegral;
                // The update is queued before the baby and maternity command, matching the order
                // used when creating a member.
                cmds.Add(new CommandInfo(stb.ToStringEx(), parms));
                //宝宝及孕产妇信息
                CommandInfo csn = GetBabyInfoJosn(condition.BabyInfoJosn, condition.DB);
                // With baby data present, the member update and the baby insert or update are
                // submitted together. Otherwise only the profile update runs.
                if (csn != null)
                {
                    cmds.Add(csn);
                }
                // A false return is reported with the same exception text as in VipCreateNew.
                if (!(new DbHelper(condition.DB).NewExecuteSqlTran(cmds)))
                {
                    throw new Exception("执行语句成功，但存在未更新或新增的数据，详情请查看服务日志记录!");
                }
            }
            return ret;
        }

        /// <summary>
        /// 宝宝及孕产妇信息更新
        /// </summary>
        /// <param name="BabyInfoJosn"></param>
        /// <param name="DB"></param>
        /// <returns></returns>
        public CommandInfo GetBabyInfoJosn(pos_t_vip_motherhood_identityModel BabyInfoJosn, string DB)
        {
            StringBuilder stb = new StringBuilder();
            string selSql;
            DataTable dt;
            SqlParameter[] parms;
            // A null model returns null, which the two callers treat as "nothing to add to the
            // batch".
            if (BabyInfoJosn != null)
            {
                selSql = "Select count(*)  From pos_t_vip_motherhood_identity Where card_id = @CardId";
                SqlParameter[] selParms = new SqlParameter[] { new SqlParameter("@CardId", SqlDbType.VarChar, 20) };
                // A null CardId is sent as DBNull here, so the count matches no row and the insert
                // branch is chosen.
                selParms[0].Value = (object)BabyInfoJosn.CardId ?? DBNull.Value;
                // This query runs right away, outside the batch the returned command later joins.
                // The choice between update and insert is made when the command is built, not when
                // it runs.
                dt = new DbHelper(DB).QueryTableSqlTran(selSql, selParms);
                stb.Clear();
                // A count above zero means a row already exists for the card, so the existing row
                // is updated; zero, a null table or no rows lead to an insert.
                if (dt != null && dt.Rows.Count > 0 && Convert.ToInt32(dt.Rows[0][0]) > 0)
                {
                    // card_id is the key and is never changed by this update. Every other column
                    // is overwritten, including with null when the model field is null.
                    stb.Append(@"Update pos_t_vip_motherhood_identity Set 
                                                     baby_sex=@BabySex, baby_birthday_date=@BabyBirthdayDate,brand_1=@Brand1,
                                                     brand_2=@Brand2, motherhood_identity_1=@MotherhoodIdentity1,motherhood_identity_2=@MotherhoodIdentity2,
                                                     motherhood_identity_3=@MotherhoodIdentity3,motherhood_identity_4=@MotherhoodIdentity4,
                                                     motherhood_identity_5=@MotherhoodIdentity5, baby_name=@BabyName,baby_rem=@BabyRem,
                                                     baby_property1=@BabyProperty1,baby_property2=@BabyProperty2,baby_property3=@BabyProperty3,
                                                     baby_property4=@BabyProperty4,baby_property5=@BabyProperty5, baby_property6=@BabyProperty6,
                                                     baby_property7=@BabyProperty7, baby_property8=@BabyProperty8, baby_property9=@BabyProperty9,
                                                     baby_property10=@BabyProperty10, send_year=@SendYear, modify_operid=@ModifyOperid,modify_branch=@ModifyBranch
                                                     Where card_id = @CardId ");
                }
                else
                {
                    // The insert lists card_id first and then the same columns as the update. This
                    // lets one parameter array below serve both statements.
                    stb.Append(@"Insert Into pos_t_vip_motherhood_identity (card_id,baby_sex,baby_birthday_date,brand_1,brand_2,motherhood_identity_1,
                                                    motherhood_identity_2, motherhood_identity_3, motherhood_identity_4, motherhood_identity_5,baby_name,
                                                    baby_rem,baby_property1,baby_property2,baby_property3,baby_property4,baby_property5,baby_property6,
                                                    baby_property7,baby_property8,baby_property9,baby_property10,send_year,modify_operid,modify_branch)
                                                    Values(@CardId,@BabySex,@BabyBirthdayDate,@Brand1,@Brand2,@MotherhoodIdentity1,@MotherhoodIdentity2,
                                                    @MotherhoodIdentity3,@MotherhoodIdentity4,@MotherhoodIdentity5,@BabyName,@BabyRem,
                                                    @BabyProperty1,@BabyProperty2,@BabyProperty3,@BabyProperty4,@BabyProperty5,@BabyProperty6, 
                                                    @BabyProperty7,@BabyProperty8,@BabyProperty9,@BabyProperty10,@SendYear,@ModifyOperid, @ModifyBranch)");
                }
                // The array is shared by both SQL texts, so any name added here must appear in
                // both the Update and the Insert. Several fields are fixed-length Char, so shorter
                // values are padded to 2, 4 or 40 characters.
                parms = new SqlParameter[]{
                            new SqlParameter("@CardId", SqlDbType.VarChar,20),new SqlParameter("@BabySex", SqlDbType.Char,2), new SqlParameter("@BabyBirthdayDate", SqlDbType.DateTime),
                            new SqlParameter("@Brand1", SqlDbType.Char,4),new SqlParameter("@Brand2", SqlDbType.Char,4),new SqlParameter("@MotherhoodIdentity1", SqlDbType.VarChar,40),
                            new SqlParameter("@MotherhoodIdentity2", SqlDbType.VarChar,40),new SqlParameter("@MotherhoodIdentity3", SqlDbType.VarChar,40),new SqlParameter("@MotherhoodIdentity4", SqlDbType.VarChar,40),
                            new SqlParameter("@MotherhoodIdentity5",SqlDbType.VarChar,40),new SqlParameter("@BabyName", SqlDbType.VarChar,20),new SqlParameter("@BabyRem", SqlDbType.VarChar,20),
                            new SqlParameter("@BabyProperty1", SqlDbType.Char,40),new SqlParameter("@BabyProperty2",SqlDbType.Char,40),new SqlParameter("@BabyProperty3",SqlDbType.Char,40),
                            new SqlParameter("@BabyProperty4",SqlDbType.VarChar,40),new SqlParameter("@BabyProperty5",SqlDbType.VarChar,40),new SqlParameter("@BabyProperty6",SqlDbType.VarChar,40),
                            new SqlParameter("@BabyProperty7",SqlDbType.VarChar,40),new SqlParameter("@BabyProperty8",SqlDbType.VarChar,40),new SqlParameter("@BabyProperty9",SqlDbType.VarChar,40),
                            new SqlParameter("@BabyProperty10",SqlDbType.VarChar,40),new SqlParameter("@SendYear", SqlDbType.VarChar,4),new SqlParameter("@ModifyOperid",SqlDbType.VarChar,4),new SqlParameter("@ModifyBranch",SqlDbType.VarChar,6)
                        };
                // Unlike the count query, this assignment does not turn a null CardId into DBNull.
                parms[0].Value = BabyInfoJosn.CardId;
                parms[1].Value = BabyInfoJosn.BabySex;
                parms[2].Value = BabyInfoJosn.BabyBirthdayDate;
                parms[3].Value = BabyInfoJosn.Brand1;
                parms[4].Value = BabyInfoJosn.Brand2;
                parms[5].Value = BabyInfoJosn.MotherhoodIdentity1;
                parms[6].Value = BabyInfoJosn.MotherhoodIdentity2;
                parms[7].Value = BabyInfoJosn.MotherhoodIdentity3;
                parms[8].Value = BabyInfoJosn.MotherhoodIdentity4;
                parms[9].Value = BabyInfoJosn.MotherhoodIdentity5;
                parms[10].Value = BabyInfoJosn.BabyName;
                parms[11].Value = BabyInfoJosn.BabyRem;
                parms[12].Value = BabyInfoJosn.BabyProperty1;
                parms[13].Value = BabyInfoJosn.BabyProperty2;
                parms[14].Value = BabyInfoJosn.BabyProperty3;
                parms[15].Value = BabyInfoJosn.BabyProperty4;
                parms[16].Value = BabyInfoJosn.BabyProperty5;
                parms[17].Value = BabyInfoJosn.BabyProperty6;
                parms[18].Value = BabyInfoJosn.BabyProperty7;
                parms[19].Value = BabyInfoJosn.BabyProperty8;
                parms[20].Value = BabyInfoJosn.BabyProperty9;
                parms[21].Value = BabyInfoJosn.BabyProperty10;
                parms[22].Value = BabyInfoJosn.SendYear;
                parms[23].Value = BabyInfoJosn.ModifyOperid;
                parms[24].Value = BabyInfoJosn.ModifyBranch;
                // The command is returned without being run. The caller decides when it runs and
                // whether it joins a transaction.
                return new CommandInfo(stb.ToStringEx(), parms);
            }
            else return null;
        }

        /// <summary>
        /// 获取会员储值流水记录（第一次不用传入时间参数）
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public string GetVipMoneyFlow(MembershipCardModel condition)
        {
            // Returns an empty string when the guard below is not met, otherwise whatever
            // DataTableTOString produces.
            string ret = string.Empty;
            StringBuilder stb = new StringBuilder();
            // The query runs when either a card id is given or PageNum is positive. A call with an
            // empty CardId but PageNum 1 therefore still reaches the procedure with an empty card
            // id.
            if (!string.IsNullOrEmpty(condition.CardId) || condition.PageNum > 0)
            {
                // The five arguments are positional and must keep the procedure's order: card,
                // date range, PageNum, then Page.
                stb.Append(" exec pr_vip_money_flow @CardId,@DateFrom,@DateTo,@PageNum,@Page");
                SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@CardId",SqlDbType.VarChar,20),
                                                          new SqlParameter("@DateFrom",SqlDbType.DateTime),
                                                          new SqlParameter("@DateTo",SqlDbType.DateTime),
                                                          new SqlParameter("@PageNum",SqlDbType.Int),
                                                          new SqlParameter("@Page",SqlDbType.Int),
                                                    };
                parms[0].Value = condition.CardId;
                // DateFrom and DateTo are passed as they are. The summary says the first call
                // needs no dates, so leaving them unset is the expected first request.
                parms[1].Value = condition.DateFrom;
                parms[2].Value = condition.DateTo;
                parms[3].Value = condition.PageNum;
                parms[4].Value = condition.Page;
                // QueryTableSqlTran returns the procedure's first result as a DataTable, which may
                // be null or empty. Both cases go to the converter unchanged.
                DataTable dt = new DbHelper(condition.DB).QueryTableSqlTran(stb.ToStringEx(), parms);
                // condition.JsonData is passed through to the converter, which decides the output
                // format of the returned string.
                ret = CommonDAL.DataTableTOString(dt, condition.JsonData);
            }
            return ret;
        }

        /// <summary>
        /// 获取会员积分流水记录（第一次不用传入时间参数）
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public string GetVipIntegralFlow(MembershipCardModel condition)
        {
            string ret = string.Empty;
            StringBuilder stb = new StringBuilder();
            // Same guard as the money flow query: an empty CardId still runs when PageNum is above
            // zero.
            if (!string.IsNullOrEmpty(condition.CardId) || condition.PageNum > 0)
            {
                // Takes the same five positional arguments as the money flow procedure, but runs
                // the points procedure instead. The two methods differ only in this name.
                stb.Append(" exec pr_vip_integral_flow @CardId,@DateFrom,@DateTo,@PageNum,@Page");
                SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@CardId",SqlDbType.VarChar,20),
                                                          new SqlParameter("@DateFrom",SqlDbType.DateTime),
                                                          new SqlParameter("@DateTo",SqlDbType.DateTime),
                                                          new SqlParameter("@PageNum",SqlDbType.Int),
                                                          new SqlParameter("@Page",SqlDbType.Int),
                                                    };
                parms[0].Value = condition.CardId;
                parms[1].Value = condition.DateFrom;
                parms[2].Value = condition.DateTo;
                parms[3].Value = condition.PageNum;
                parms[4].Value = condition.Page;
                // The result table is converted exactly as in GetVipMoneyFlow, so the two methods
                // return strings in the same format for the same JsonData.
                DataTable dt = new DbHelper(condition.DB).QueryTableSqlTran(stb.ToStringEx(), parms);
                ret = CommonDAL.DataTableTOString(dt, condition.JsonData);
            }
            return ret;
        }
    }
}
