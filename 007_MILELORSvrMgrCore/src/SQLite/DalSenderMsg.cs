/*
 * Stores and reads SenderMessage rows in the SQLite file at Utils.ServiceMsgPath through
 * SQLiteHelper. Add builds one INSERT per message and sends them as a single list. Update and
 * Delete bind SQLiteParameter values. DeleteList and GeMsgtList splice caller-supplied SQL text
 * into their statements. GeMsgtList reads the matching rows, then runs a second batch that marks
 * each row read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.Model;
using System.Data.SQLite;
using MILELOR.SvrMgr.DBUtility;

namespace MILELOR.SvrMgr.Core.SQLite
{
    /// <summary>
    /// Add and GeMsgtList are static, while Update, Delete and DeleteList need an instance,
    /// although the class holds no fields.
    /// </summary>
    public class DalSenderMsg
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static bool Add(List<SenderMessage> messages)
        {
            StringBuilder strSql = null;
            List<string> listsql = new List<string>();
            bool flag = false;
            // Each message yields one INSERT string; an empty list still reaches ExecuteNonQuery,
            // with no statements in it.
            foreach (SenderMessage model in messages)
            {
                strSql = new StringBuilder();
                strSql.Append("insert into SenderMessage(");
                strSql.Append("MsgGuid,MsgFrom,MsgTo,MsgText,MsgDate,MsgType,MsgReader)");
                strSql.Append(" values (");
                // Every value is a single-quoted literal, and SqlText doubles embedded quotes, so
                // O'Neil is written as 'O''Neil'. The key and date come from Tl, not from the
                // model, so model.MsgGuid and model.MsgDate are ignored. MsgReader starts at '0',
                // and GeMsgtList later sets it to '1'.
                strSql.AppendFormat("'{0}','{1}','{2}','{3}','{4}','{5}','0')", Tl.GetGuid, SqlText(model.MsgFrom), SqlText(model.MsgTo), SqlText(model.MsgText), Tl.GetLongNowDate, SqlText(model.MsgType));
                listsql.Add(strSql.ToString());
            }
            flag = DBUtility.SQLiteHelper.ExecuteNonQuery(Utils.ServiceMsgPath, CommandType.Text, listsql);
            return flag;

        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Null passes through, and string.Format renders a null argument as an empty string,
            // so the column receives '' rather than NULL.
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(SenderMessage model)
        {
            // Rewrites every column except MsgReader for the row whose MsgGuid matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update SenderMessage set ");
            strSql.Append("MsgFrom=@MsgFrom,");
            strSql.Append("MsgTo=@MsgTo,");
            strSql.Append("MsgText=@MsgText,");
            strSql.Append("MsgDate=@MsgDate,");
            strSql.Append("MsgType=@MsgType");
            strSql.Append(" where MsgGuid=@MsgGuid ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@MsgFrom", DbType.String,20),
					new SQLiteParameter("@MsgTo", DbType.String,20),
					new SQLiteParameter("@MsgText", DbType.String,1000),
					new SQLiteParameter("@MsgDate", DbType.DateTime),
					new SQLiteParameter("@MsgType", DbType.String,1),
					new SQLiteParameter("@MsgGuid", DbType.String,50)};
            parameters[0].Value = model.MsgFrom;
            parameters[1].Value = model.MsgTo;
            parameters[2].Value = model.MsgText;
            parameters[3].Value = model.MsgDate;
            parameters[4].Value = model.MsgType;
            parameters[5].Value = model.MsgGuid;

            int rows = DBUtility.SQLiteHelper.ExecuteNonQuery(Utils.ServiceMsgPath, strSql.ToString(), parameters);
            // True only when at least one row matched; an unknown MsgGuid gives 0 rows and so
            // false.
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
        public bool Delete(string MsgGuid)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from SenderMessage ");
            strSql.Append(" where MsgGuid=@MsgGuid ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@MsgGuid", DbType.String,50)			};
            parameters[0].Value = MsgGuid;

            // Same rows-affected rule as Update: a missing MsgGuid returns false.
            int rows = DBUtility.SQLiteHelper.ExecuteNonQuery(Utils.ServiceMsgPath, strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool DeleteList(string MsgGuidlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from SenderMessage ");
            // MsgGuidlist is inserted verbatim inside IN (...), so the caller must pass quoted,
            // comma-separated ids such as 'a','b'.
            strSql.Append(" where MsgGuid in (" + MsgGuidlist + ")  ");
            int rows = DBUtility.SQLiteHelper.ExecuteNonQuery(Utils.ServiceMsgPath, CommandType.Text, strSql.ToString());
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
        /// 获得数据列表
        /// </summary>
        public static List<SenderMessage> GeMsgtList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            DataSet ds = new DataSet();
            List<SenderMessage> lstMsg = new List<SenderMessage>();
            List<string> sds = new List<string>();
            try
            {
                strSql.Append("select MsgGuid,MsgFrom,MsgTo,MsgText,MsgDate,MsgType ");
                // The "1=1" lets strWhere start with a connector. For example, " and MsgTo='u1'"
                // filters to that recipient, while an empty string selects every row.
                strSql.Append(" FROM SenderMessage  where 1=1 ");
                strSql.Append(strWhere);
                ds = SQLiteHelper.ExecuteDataset(Utils.ServiceMsgPath, CommandType.Text, strSql.ToString());
                // If no table comes back, the empty list is returned and no update runs.
                if (ds != null && ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // MsgGuid is read only to build the update below; it is not copied into
                        // the returned objects.
                        lstMsg.Add(new SenderMessage()
                        {
                            MsgFrom = Tl.ToString(dr["MsgFrom"]),
                            MsgTo = Tl.ToString(dr["MsgTo"]),
                            MsgText = Tl.ToString(dr["MsgText"]),
                            MsgDate = Tl.ToDateTime2(dr["MsgDate"]),
                            MsgType = Tl.ToString(dr["MsgType"])
                        });
                        strSql = new StringBuilder();
                        // Queues an update that sets MsgReader to '1' and stamps the read time, so
                        // fetching a message marks it read.
                        strSql.AppendFormat("update SenderMessage set MsgReader='1',msgReaderdate='{0}' where MsgGuid='{1}'", Tl.GetLongNowDate, Tl.ToString(dr["MsgGuid"]));
                        sds.Add(strSql.ToString());
                    }
                    // All updates run as one batch after every row has been collected. If that
                    // batch reports failure, the caller gets null instead of the list and must
                    // check for it.
                    if (!DBUtility.SQLiteHelper.ExecuteNonQuery(Utils.ServiceMsgPath, CommandType.Text, sds))
                        lstMsg = null;

                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. An error thrown mid-loop therefore
                // returns the partly filled list, and nothing is marked read.
                DataUtility.Utils.Log("SenderMessage", "GeMsgtList", ex);
            }
            return lstMsg;
        }

    }
}
