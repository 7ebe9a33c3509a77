/*
 * Keeps chat presence and messages in a SQLite database at Utils.ServiceMsgPath. A user is online
 * while a UserInfo row with userState '1' exists: UserLogin updates or inserts that row, and
 * UserLeave deletes it. SendMsg expands its recipient argument into one SenderMessage per user and
 * hands them to DalSenderMsg, while ReceiveMsg returns a user's unread messages as JSON. GetLists
 * takes a raw SQL fragment that is appended after "where 1=1", and every caller here starts that
 * fragment with " and".
 */
#region 引用命名空间
using System;
using System.Collections.Generic;

using System.Linq;
using System.Text;
using System.Data;
using System.Data.SQLite;
using MILELOR.SvrMgr.DBUtility;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.Model;

#endregion
namespace MILELOR.SvrMgr.Core.SQLite
{
    public class DalChatSvr
    {
        #region 服务器配置命令
        /// <summary>
        /// 用户登录
        /// </summary>
        public static bool UserLogin(string userId, string userJh, string userGroup, ref string errMsg)
        {
            bool bRet=false;
            StringBuilder strSql = new StringBuilder();

            try
            {
                // Upsert by userId: an existing row only gets its state, login time and leave time
                // rewritten, so the userJh and userGroup passed in are ignored for a returning
                // user.
                if (Exists(userId))
                {
                    strSql.Append("update UserInfo set ");

                    strSql.Append("userState=@userState,");
                    strSql.Append("userLogin=@userLogin ,");
                    strSql.Append("userLeave=@userLeave ");
  
                    strSql.Append(" where userId=@userId ");


                    SQLiteParameter[] parameters = new SQLiteParameter[]
				    {
					    new SQLiteParameter("@userState", DbType.String,10),
					    new SQLiteParameter("@userLogin", DbType.String,20),
					    new SQLiteParameter("@userLeave", DbType.String,20),

                        new SQLiteParameter("@userId", DbType.String,20),
					};
                    // "1" is the online marker that GetOnlieUser and the "*" broadcast in SendMsg
                    // filter on.
                    parameters[0].Value = "1";
                    parameters[1].Value = Tl.GetLongNowDate;

                    parameters[2].Value = null;
                    parameters[3].Value = userId;

                   // Counts as success only when at least one row was changed.
                   bRet = Tl.ToInt( SQLiteHelper.ExecuteNonQuery(Utils.ServiceMsgPath, strSql.ToString(), parameters))>0;
                }
                else
                {
                    // New users are inserted with userType "1"; userName and userMeno keep
                    // whatever defaults UserInfo gives them.
                    UserInfo models = new UserInfo();
                    models.userId = userId;
                    models.userJh = userJh;
                    models.userState = "1";
                    models.userGroup = userGroup;
                    models.userLoginDate = Tl.GetLongNowDate;
                    models.userLeaveDate = null;
                    models.userType = "1";
                    bRet = Add(models);
                }
            }
            catch (Exception ex)
            {
                // On an exception the error is logged, errMsg is left untouched and false is
                // returned.
                Utils.Log("DalChatSvr", "UserLogin", ex);
            }

            return bRet;
        }
        /// <summary>
        /// 发送消息
        /// </summary>
        public static bool SendMsg(string from, string to, string sMsg, string UserCmd, ref string errMsg)
        {
            List<SenderMessage> lSends=null;
            List<string> lTos = null;

            // The recipient is checked before the text, so a call with both empty reports only the
            // recipient message.
            if (string.IsNullOrWhiteSpace(to))
            {
                errMsg = "消息接收者不能为空！";
                return false;
            }
            if (string.IsNullOrWhiteSpace(sMsg))
            {
                errMsg = "消息内容不能为空！";
                return false;
            }

            lTos = new List<string>();
            // "*" sends to every online user; with nobody online the list stays empty and an empty
            // batch is passed to DalSenderMsg.Add.
            if (to=="*")
            {//全部用户
                 List<UserInfo> lists = DalChatSvr.GetLists(" and userState='1'");
                 if (lists != null)
                 {
                     foreach (UserInfo model in lists)
                     { 
                         lTos.Add(model.userId);
                     }
                 }
            }
            else if (to.Contains(','))
            {
                // Entries are kept exactly as split, without trimming or dropping blanks: "a,
                // b,,c" gives "a", " b", "" and "c", and each of these gets a message.
                lTos=to.Split(',').ToList();
            }
            else
            {
                lTos.Add(to);
            }

            lSends = new List<SenderMessage>();
            foreach (string s in lTos)
            {
                // Each recipient gets its own row with the same sender and text, and UserCmd is
                // stored as MsgType.
                lSends.Add(new SenderMessage() { MsgFrom = from, MsgTo = s, MsgText = sMsg, MsgType=UserCmd });
            }

            // The result is whatever DalSenderMsg.Add reports for the whole batch, and nothing
            // here catches its exceptions.
            return DalSenderMsg.Add(lSends);
        }
        /// <summary>
        /// 接收消息
        /// </summary>
        public static bool ReceiveMsg(string userId, ref string receiveMsg)
        {
            bool bRet=false;

            try
            {
                // Single quotes in userId are doubled and null becomes empty before it goes into
                // the filter. Only messages with MsgReader '0' are read, and nothing here changes
                // that flag.
                List<SenderMessage> lists = DalSenderMsg.GeMsgtList(string.Format(" and MsgTo='{0}' and MsgReader='0'", (userId ?? string.Empty).Replace("'", "''")));
                if (lists != null && lists.Count > 0)
                {
                    receiveMsg = DataUtility.JSON.ToJson<List<SenderMessage>>(lists);
                    // Stripping the outer brackets leaves the objects joined by commas. When
                    // nothing is unread, receiveMsg keeps its incoming value and the method still
                    // returns true.
                    receiveMsg = receiveMsg.TrimStart('[').TrimEnd(']');
                }
               
                bRet = true;
            }
            catch (Exception ex)
            {
                Utils.Log("DalChatSvr", "ReceiveMsg", ex);
            }

            return bRet;
        }
        /// <summary>
        /// 获取在线用户
        /// </summary>
        public static bool GetOnlieUser(ref string uersLists)
        {
            bool bRet = false;

            try
            {
                // GetLists returns an empty list rather than null when there are no rows or an
                // error occurs, so a list is always serialized.
                List<UserInfo> lists = DalChatSvr.GetLists(" and userState='1'");
                uersLists = DataUtility.JSON.ToJson<List<UserInfo>>(lists);
                bRet = true;
            }
            catch (Exception ex)
            {
                bRet = false;
                Utils.Log("DalChatSvr", "GetOnlieUser", ex);
            }

            return bRet;
        }
        /// <summary>
        /// 获取所有用户
        /// </summary>
        public static bool GetAllUser(ref string uersLists)
        {
            bool bRet = false;

            try
            {
                // An empty fragment leaves only "where 1=1", so every row is returned, online or
                // not.
                List<UserInfo> lists = DalChatSvr.GetLists(string.Empty);
                uersLists = DataUtility.JSON.ToJson<List<UserInfo>>(lists);
                bRet = true;
            }
            catch (Exception ex)
            {
                bRet = false;
                Utils.Log("DalChatSvr", "GetOnlieUser", ex);
            }

            return bRet;
        }
        /// <summary>
        /// 用户退出
        /// </summary>
        public static bool UserLeave(string userId, ref string errMsg)
        {
            bool bRet=false;
            StringBuilder strSql = new StringBuilder();

            try
            {
                // Leaving removes the row outright instead of changing userState, so a user who
                // leaves also disappears from GetAllUser.
                strSql.Append("delete from UserInfo   ");
                strSql.Append(" where userId=@userId ");

                SQLiteParameter[] parameters = new SQLiteParameter[]
				{
					new SQLiteParameter("@userId", DbType.String,20)
				};
                parameters[0].Value = userId;
                // Returns false for an unknown userId with errMsg unset; errMsg is filled only on
                // an exception.
                bRet = Tl.ToInt(SQLiteHelper.ExecuteNonQuery(Utils.ServiceMsgPath, strSql.ToString(), parameters)) > 0;
               
            }
            catch (Exception ex)
            {
                bRet = false;
                errMsg = ex.Message;
                Utils.Log("DalChatSvr", "UserLeave", ex);
            }

            return bRet;
        }
        #endregion
        #region --用户信息--
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string userId)
        {
            // Used by UserLogin to choose between update and insert; exceptions are not caught
            // here and reach the caller's handler.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from UserInfo");
            strSql.Append(" where userId=@userId ");
            SQLiteParameter[] parameters = new SQLiteParameter[]
			{
				new SQLiteParameter("@userId", DbType.String,20)			};
            parameters[0].Value = userId;

            object obj = SQLiteHelper.ExecuteScalar(Utils.ServiceMsgPath, strSql.ToString(), parameters);
            return Tl.ToInt(obj) >0;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        static bool Add(UserInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into UserInfo(");
            strSql.Append("userId,userName,userGroup,userJh,userLogin,userLeave,userType,userState,userLastDate,userMeno)");
            strSql.Append(" values (");
            strSql.Append("@userId,@userName,@userGroup,@userJh,@userLogin,@userLeave,@userType,@userState,@userLastDate,@userMeno)");
            // Parameters bind by name, in the same order as the column list; userLastDate is
            // always given null, whatever the model holds.
            SQLiteParameter[] parameters = { 
					new SQLiteParameter("@userId", DbType.String,20),
					new SQLiteParameter("@userName", DbType.String,40),
					new SQLiteParameter("@userGroup", DbType.String,20),
					new SQLiteParameter("@userJh", DbType.String,20),
					new SQLiteParameter("@userLogin", DbType.String,20),
					new SQLiteParameter("@userLeave", DbType.String,20),
					new SQLiteParameter("@userType", DbType.String,10),
					new SQLiteParameter("@userState", DbType.String,10),
					new SQLiteParameter("@userLastDate", DbType.String,20),
					new SQLiteParameter("@userMeno", DbType.String,100)};
          
            parameters[0].Value = model.userId;
            parameters[1].Value =model.userName;
            parameters[2].Value = model.userGroup;
            parameters[3].Value = model.userJh;
            parameters[4].Value = model.userLoginDate;
            parameters[5].Value = model.userLeaveDate;
            parameters[6].Value = model.userType;
            parameters[7].Value = model.userState;

            parameters[8].Value = null;
            parameters[9].Value = model.userMeno;

            return Tl.ToInt(SQLiteHelper.ExecuteNonQuery(Utils.ServiceMsgPath, strSql.ToString(), parameters))>0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(UserInfo model)
        {
            // Rewrites every column except userId from the model, including userState, so a caller
            // must pass a fully populated model; the result is true when a row matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update UserInfo set ");

            strSql.Append("userName=@userName,");
            strSql.Append("userGroup=@userGroup,");
            strSql.Append("userJh=@userJh,");

            strSql.Append("userLogin=@userLogin,");
            strSql.Append("userLeave=@userLeave,");
            strSql.Append("userType=@userType,");

            strSql.Append("userLastDate=@userLastDate,");
            strSql.Append("userMeno=@userMeno,");
            strSql.Append("userState=@userState");

            strSql.Append(" where userId=@userId ");

            // The array order differs from the SQL text, with userId before userState. Values are
            // matched by parameter name, so each index below must line up with this array, not
            // with the SET clause.
            SQLiteParameter[] parameters ={
				      new SQLiteParameter("@userName", DbType.String,40),
					new SQLiteParameter("@userGroup", DbType.String,20),
					new SQLiteParameter("@userJh", DbType.String,20),

					new SQLiteParameter("@userLogin", DbType.String,20),
					new SQLiteParameter("@userLeave", DbType.String,20),
					new SQLiteParameter("@userType", DbType.String,10),

					new SQLiteParameter("@userLastDate", DbType.String,20),
					new SQLiteParameter("@userMeno", DbType.String,100),
                    new SQLiteParameter("@userId", DbType.String,20),
                    new SQLiteParameter("@userState", DbType.String,10)

                                         };
            parameters[0].Value =model.userName;
                  parameters[1].Value =  model.userGroup;
                    parameters[2].Value =  model.userJh;
                    parameters[3].Value = model.userLoginDate;
                   parameters[4].Value = model.userLeaveDate;
                   parameters[5].Value =  model.userType;
                   // userLastDate is overwritten with null on every update.
                   parameters[6].Value = null;
                   parameters[7].Value =  model.userMeno;
                   parameters[8].Value =  model.userId;

                  parameters[9].Value =  model.userState;

            
            int rows = SQLiteHelper.ExecuteNonQuery(Utils.ServiceMsgPath, strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(string userId, string userState)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from UserInfo ");
            // Both id and state must match, so Delete(id, "1") leaves in place a row whose
            // userState is anything other than "1".
            strSql.Append(" where userId=@userId and userState=@userState ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@userId", DbType.String,20),
					new SQLiteParameter("@userState", DbType.String,10)};
            parameters[0].Value = userId;
            parameters[1].Value = userState;

            int rows = SQLiteHelper.ExecuteNonQuery(Utils.ServiceMsgPath, CommandType.Text, strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
       
        /// <summary>
        /// 查询表集信息
        /// </summary>
        public static List<UserInfo> GetLists(string strWhere)
        {
            List<UserInfo> lists=new List<UserInfo>();

            StringBuilder strSql = new StringBuilder();
            UserInfo model = null;

            DataSet ds = null;

            try
            {
                strSql.Append("select userId,userName,userGroup,userJh,userLogin,userLeave,userType,userState ");
                strSql.Append(" FROM UserInfo where 1=1 ");
                // strWhere is appended verbatim, so it must start with a space and "and", for
                // example " and userState='1'".
                strSql.Append(strWhere);
                // userLastDate and userMeno are not selected, so those fields stay at their
                // defaults in the returned models.
                ds = SQLiteHelper.ExecuteDataset(Utils.ServiceMsgPath, CommandType.Text, strSql.ToString());
                if (ds != null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        model = new UserInfo();
                      model.userId = Tl.ToString(dr["userId"]);
                      model.userName = Tl.ToString(dr["userName"]);
                        model.userGroup = Tl.ToString(dr["userGroup"]);
                        model.userJh = Tl.ToString(dr["userJh"]);
                      model.userLoginDate = Tl.ToString(dr["userLogin"]);
                      model.userLeaveDate = Tl.ToString(dr["userLeave"]);
                      model.userType = Tl.ToString(dr["userType"]);
                      model.userState = Tl.ToString(dr["userState"]);
                       
                        lists.Add(model);
                    }

                  
                }

            }
            catch (Exception ex)
            {
                // Errors are logged, and any rows read before the failure are still returned.
                Utils.Log("DalChatSvr", "GetLists", ex);
            }

            return lists;
        }

        #endregion
    }
}
