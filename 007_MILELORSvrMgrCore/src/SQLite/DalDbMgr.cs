/*
 * Keeps the server connection records in the sys_t_con_info table of the local SQLite file at
 * Utils.ServiceDbPath, and also checks and extends that file's schema. Add and Update put a "#" in
 * front of dbPwd, and the SQL in GetList and GetConInfoList strips it again. The single-record and
 * list readers build on those two queries and copy the columns into sys_t_con_info models.
 * Activation can keep one row marked active, and GetActivateDb reads that row by default. Most
 * readers log exceptions and return null or an empty list; Update, UpdateConName and Delete let
 * exceptions reach the caller.
 */
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.DBUtility;
using MILELOR.SvrMgr.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace MILELOR.SvrMgr.Core.SQLite
{
    /// <summary>
    /// 服务器数据库信息
    /// </summary>
    public class DalDbMgr
    {
        #region 增加,修改,删除
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(MILELOR.SvrMgr.Model.sys_t_con_info model)
        {
            // Add reports true only when the insert changed at least one row. Any exception from
            // building or running the statement is logged and turned into false instead of being
            // thrown.
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into sys_t_con_info(");
                strSql.Append("guid,conName,conType,conPort,dbIP,activate,createDate,dbName,dbUser,dbPwd,dbUser1,dbPwd1,softver,meno,path)");
                strSql.Append(" values (");
                strSql.Append("@guid,@conName,@conType,@conPort,@dbIP,@activate,@createDate,@dbName,@dbUser,@dbPwd,@dbUser1,@dbPwd1,@softver,@meno,@path)");
                // System.Data.SQLite binds these parameters by name, so the array order need not
                // follow the column list. The index used in each assignment below must still match
                // the position in this array.
                SQLiteParameter[] parameters = {
					new SQLiteParameter("@guid", DbType.String,50),
					new SQLiteParameter("@conName", DbType.String,100),
					new SQLiteParameter("@conType", DbType.String,10),
					new SQLiteParameter("@conPort", DbType.Int32,4),
					new SQLiteParameter("@dbIP", DbType.String,20),
					new SQLiteParameter("@activate", DbType.String,1),
					new SQLiteParameter("@createDate", DbType.String,50),
					new SQLiteParameter("@dbName", DbType.String,100),
					new SQLiteParameter("@dbUser", DbType.String,10),
					new SQLiteParameter("@dbPwd", DbType.String,100),
					new SQLiteParameter("@softver", DbType.String,100),
					new SQLiteParameter("@meno", DbType.String,200),
					new SQLiteParameter("@path", DbType.String,200),
                    new SQLiteParameter("@dbUser1", DbType.String,200),
					new SQLiteParameter("@dbPwd1", DbType.String,200)};
                parameters[0].Value = model.guid;
                parameters[1].Value = model.conName;
                parameters[2].Value = model.conType;
                parameters[3].Value = model.conPort;
                parameters[4].Value = model.dbIP;
                parameters[5].Value = model.activate;
                parameters[6].Value = model.createDate;
                parameters[7].Value = model.dbName;
                parameters[8].Value = model.dbUser;
                // A "#" is put in front of the password so the stored value is never empty.
                // GetList removes one leading "#" on read, so "#abc" reads back as "abc" and
                // "##abc" reads back as "#abc".
                parameters[9].Value = "#" + model.dbPwd;//保证密码非空
                parameters[10].Value = model.softver;
                parameters[11].Value = model.meno;
                parameters[12].Value = model.path;
                parameters[13].Value = model.dbUser1;
                parameters[14].Value = model.dbPwd1;

                // Add passes CommandType.Text explicitly, while Update and UpdateConName call a
                // helper overload without it.
                int rows = SQLiteHelper.ExecuteNonQuery(Utils.ServiceDbPath, CommandType.Text, strSql.ToString(), parameters);
                if (rows > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Utils.Log("DalDbMgr", "Add", ex);
                return false;
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MILELOR.SvrMgr.Model.sys_t_con_info model)
        {
            // Update is keyed by guid and returns false when no row has that guid. It has no try
            // block, so helper exceptions reach the caller. It writes neither softver, meno nor
            // path, so those keep their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update sys_t_con_info set ");
            strSql.Append("conName=@conName,");
            strSql.Append("conType=@conType,");
            strSql.Append("conPort=@conPort,");
            strSql.Append("dbIP=@dbIP,");
            strSql.Append("activate=@activate,");
            strSql.Append("createDate=@createDate,");
            strSql.Append("dbName=@dbName,");
            strSql.Append("dbUser=@dbUser,");
            strSql.Append("dbPwd=@dbPwd,");
            strSql.Append("dbUser1=@dbUser1,");
            strSql.Append("dbPwd1=@dbPwd1");
            strSql.Append(" where guid=@guid ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@conName", DbType.String,100),
					new SQLiteParameter("@conType", DbType.String,10),
					new SQLiteParameter("@conPort", DbType.Int32,4),
					new SQLiteParameter("@dbIP", DbType.String,20),
					new SQLiteParameter("@activate", DbType.String,1),
					new SQLiteParameter("@createDate", DbType.String,50),
					new SQLiteParameter("@dbName", DbType.String,100),
					new SQLiteParameter("@dbUser", DbType.String,10),
					new SQLiteParameter("@dbPwd", DbType.String,100),
                    new SQLiteParameter("@guid", DbType.String,50),
                    new SQLiteParameter("@dbUser1", DbType.String,200),
					new SQLiteParameter("@dbPwd1", DbType.String,200)};
            // Each index here follows the array above, where @guid is at position 9 and is
            // followed by the two extra credentials.
            parameters[0].Value = model.conName;
            parameters[1].Value = model.conType;
            parameters[2].Value = model.conPort;
            parameters[3].Value = model.dbIP;
            parameters[4].Value = model.activate;
            parameters[5].Value = model.createDate;
            parameters[6].Value = model.dbName;
            parameters[7].Value = model.dbUser;
            // This uses the same "#" prefix as Add, so the read side stays in step.
            parameters[8].Value = "#" + model.dbPwd;//保证密码非空
            parameters[9].Value = model.guid;
            parameters[10].Value = model.dbUser1;
            parameters[11].Value = model.dbPwd1;
            int rows = SQLiteHelper.ExecuteNonQuery(Utils.ServiceDbPath, strSql.ToString(), parameters);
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
        /// 修改连接名称和备注
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateConName(MILELOR.SvrMgr.Model.sys_t_con_info model)
        {
            // Changes only conName and meno on the row with the given guid, leaving the
            // credentials and the "#" handling untouched. It returns false when no row matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update sys_t_con_info set ");
            strSql.Append("conName=@conName,");
            strSql.Append("meno=@meno");
            strSql.Append(" where guid=@guid ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@conName", DbType.String,100),
                    new SQLiteParameter("@guid", DbType.String,50),
                    new SQLiteParameter("@meno", DbType.String,200)};
            parameters[0].Value = model.conName;
            parameters[1].Value = model.guid;
            parameters[2].Value = model.meno;

            int rows = SQLiteHelper.ExecuteNonQuery(Utils.ServiceDbPath, strSql.ToString(), parameters);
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
        /// 更新数据库SoftId信息
        /// </summary>
        public bool UpdateSoftId(string sGuid, string softId)
        {
            // The statement is wrapped in a one-item list because the list overload of the helper
            // returns a bool directly. Both values are escaped because they sit inside quoted
            // literals.
            string sSql = string.Empty;
            List<string> listSql = new List<string>();
            sSql = string.Format("update sys_t_con_info set softid='{0}' where guid='{1}'", SqlEscape(softId), SqlEscape(sGuid));
            listSql.Add(sSql);
            return SQLiteHelper.ExecuteNonQuery(Utils.ServiceDbPath, CommandType.Text, listSql);
        }

        /// <summary>
        /// 更新数据库SoftId信息
        /// </summary>
        /// <param name="returnSoftidList"></param>
        /// <returns></returns>
        public bool UpdateSoftId(List<MILELOR.SvrMgr.Model.ReturnSoftdbInfo> returnSoftidList)
        {
            string sSql = string.Empty;
            List<string> listSql = new List<string>();
            // The batch form matches on dbName, not guid, so every stored row with that dbName
            // gets the same softid. An empty input list gives the helper an empty list of
            // statements.
            foreach (MILELOR.SvrMgr.Model.ReturnSoftdbInfo model in returnSoftidList)
            {
                sSql = string.Format("update sys_t_con_info set softid='{0}' where dbName='{1}'", SqlEscape(model.softid), SqlEscape(model.db_name));
                listSql.Add(sSql);
            }
            return SQLiteHelper.ExecuteNonQuery(Utils.ServiceDbPath, CommandType.Text, listSql);
        }

        /// <summary>
        /// With isActivation "1", the first statement clears activate on every other row and the
        /// second sets this row. For example, A at '1' and B at '0' become A '0' and B '1' when B
        /// is activated. Any other value only writes that value to this row, so turning a row off
        /// can leave no active row. Both statements go to the helper in a single list.
        /// </summary>
        public bool Activation(string sGuid, string isActivation)
        {
            string sSql = string.Empty;
            List<string> listSql = new List<string>();
            if (isActivation == "1")
            {
                sSql = string.Format("update sys_t_con_info set activate='0' where guid!='{0}'", SqlEscape(sGuid));
                listSql.Add(sSql);
            }
            sSql = string.Format("update sys_t_con_info set activate='{0}' where guid='{1}'", SqlEscape(isActivation), SqlEscape(sGuid));
            listSql.Add(sSql);
            return SQLiteHelper.ExecuteNonQuery(Utils.ServiceDbPath, CommandType.Text, listSql);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string guid)
        {

            // Delete returns false when no row has the given guid. Like Update, it lets helper
            // exceptions reach the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from sys_t_con_info ");
            strSql.Append(" where guid=@guid ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@guid", DbType.String,50)};
            parameters[0].Value = guid;

            int rows = SQLiteHelper.ExecuteNonQuery(Utils.ServiceDbPath, CommandType.Text, strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 是否已存在该记录，获取

        /// <summary>
        /// 是否已存在该数据库连接
        /// </summary>
        public bool Exists(string dbName)
        {
            // The scalar is the first matching dbName, or null when there is none. Tl.ToString of
            // that result being null or blank gives false. A stored row whose dbName is blank
            // therefore also reads as not existing.
            string sSql = string.Empty;
            sSql = string.Format("SELECT dbName FROM  sys_t_con_info   where dbName='{0}' ", SqlEscape(dbName));
            return !string.IsNullOrWhiteSpace(Tl.ToString(SQLiteHelper.ExecuteScalar(Utils.ServiceDbPath, CommandType.Text, sSql)));
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere is added as it stands after "where 1=1", so it must start with " and ..."
            // and carry its own quoting. An empty or whitespace-only string lists every row, and a
            // null strWhere throws at Trim.
            StringBuilder strSql = new StringBuilder();
            // The case expression removes the one "#" written by Add and Update. dbPwd1 is returned as stored.
            strSql.Append("select guid,softver,conName,conType,conPort,dbIP,activate,createDate,dbName,dbUser,case when substr(dbpwd,1,1)='#' then substr(dbpwd,2) else dbpwd end as dbPwd,dbUser1,dbpwd1,meno,path  ");
            strSql.Append(" FROM sys_t_con_info where 1=1 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            return SQLiteHelper.ExecuteDataset(Utils.ServiceDbPath, CommandType.Text, strSql.ToString());
        }
        /// <summary>
        /// 获得SoftId数据列表
        /// </summary>
        public DataSet GetConInfoList(string strWhere)
        {
            // GetConInfoList runs the same query as GetList, with the same "#" stripping on dbPwd,
            // but also selects softId for GetSoDbInfoList.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select guid,softver,softId,conName,conType,conPort,dbIP,activate,createDate,dbName,dbUser,case when substr(dbpwd,1,1)='#' then substr(dbpwd,2) else dbpwd end as dbPwd,dbUser1,dbpwd1,meno,path ");
            strSql.Append(" FROM sys_t_con_info where 1=1 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            return SQLiteHelper.ExecuteDataset(Utils.ServiceDbPath, CommandType.Text, strSql.ToString());
        }

        /// <summary>
        /// 获取单个连接实体
        /// </summary>
        /// <param name="dbName"></param>
        /// <returns></returns>
        public sys_t_con_info GetSingleDbInfo(string dbName)
        {
            // The lookup goes through GetList with an escaped " and dbName=..." filter. The method
            // returns null when no row matches or when an exception is logged.
            DataSet ds = null;
            sys_t_con_info model = null;
            try
            {
                ds = GetList(string.Format(" and  dbName='{0}'", SqlEscape(dbName)));
                // Only the first returned row is used. With more than one row for this dbName,
                // which one comes first is not fixed, because GetList has no ORDER BY.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    model = new sys_t_con_info();
                    model.activate = Tl.ToString(ds.Tables[0].Rows[0]["activate"]);
                    model.conName = Tl.ToString(ds.Tables[0].Rows[0]["conName"]);
                    model.conPort = Tl.ToInt(ds.Tables[0].Rows[0]["conPort"]);
                    model.createDate = Tl.ToString(ds.Tables[0].Rows[0]["createDate"]);
                    model.dbIP = Tl.ToString(ds.Tables[0].Rows[0]["dbIP"]);
                    model.dbName = Tl.ToString(ds.Tables[0].Rows[0]["dbName"]);
                    // This dbPwd already has its leading "#" removed by the SQL in GetList, so it
                    // is the value that was passed to Add or Update.
                    model.dbPwd = Tl.ToString(ds.Tables[0].Rows[0]["dbPwd"]);
                    model.dbUser = Tl.ToString(ds.Tables[0].Rows[0]["dbUser"]);
                    model.dbPwd1 = Tl.ToString(ds.Tables[0].Rows[0]["dbPwd1"]);
                    model.dbUser1 = Tl.ToString(ds.Tables[0].Rows[0]["dbUser1"]);
                    model.guid = Tl.ToString(ds.Tables[0].Rows[0]["guid"]);
                    model.meno = Tl.ToString(ds.Tables[0].Rows[0]["meno"]);
                    model.softver = Tl.ToString(ds.Tables[0].Rows[0]["softver"]);
                }
            }
            catch (Exception ex)
            {
                Utils.Log("DalDbMgr", "GetSingleDbInfo", ex);
            }
            return model;
        }


        /// <summary>
        /// 获取连接列表
        /// </summary>
        /// <returns></returns>
        public List<sys_t_con_info> GetDbInfoList()
        {
            // The result is never null: no rows or a logged exception both give an empty list. An
            // exception part-way through the loop keeps the models added before it.
            DataSet ds = null;
            List<sys_t_con_info> listDb = new List<sys_t_con_info>();
            try
            {
                ds = GetList("");
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        sys_t_con_info model = new sys_t_con_info();
                        model.activate = Tl.ToString(ds.Tables[0].Rows[i]["activate"]);
                        model.conName = Tl.ToString(ds.Tables[0].Rows[i]["conName"]);
                        model.conPort = Tl.ToInt(ds.Tables[0].Rows[i]["conPort"]);
                        model.createDate = Tl.ToString(ds.Tables[0].Rows[i]["createDate"]);
                        model.dbIP = Tl.ToString(ds.Tables[0].Rows[i]["dbIP"]);
                        model.dbName = Tl.ToString(ds.Tables[0].Rows[i]["dbName"]);
                        model.dbPwd = Tl.ToString(ds.Tables[0].Rows[i]["dbPwd"]);
                        model.dbUser = Tl.ToString(ds.Tables[0].Rows[i]["dbUser"]);
                        model.dbPwd1 = Tl.ToString(ds.Tables[0].Rows[i]["dbPwd1"]);
                        model.dbUser1 = Tl.ToString(ds.Tables[0].Rows[i]["dbUser1"]);
                        model.guid = Tl.ToString(ds.Tables[0].Rows[i]["guid"]);
                        model.meno = Tl.ToString(ds.Tables[0].Rows[i]["meno"]);
                        model.softver = Tl.ToString(ds.Tables[0].Rows[i]["softver"]);
                        listDb.Add(model);
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.Log("DalDbMgr", "GetDbInfoList", ex);
            }
            return listDb;
        }

        /// <summary>
        /// 获取SoftId连接列表
        /// </summary>
        /// <returns></returns>
        public List<sys_t_con_info> GetSoDbInfoList()
        {
            // This mirrors GetDbInfoList but reads through GetConInfoList, and it is the only
            // reader in this class that fills softId.
            DataSet ds = null;
            List<sys_t_con_info> listDb = new List<sys_t_con_info>();
            try
            {
                ds = GetConInfoList("");
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        sys_t_con_info model = new sys_t_con_info();
                        model.activate = Tl.ToString(ds.Tables[0].Rows[i]["activate"]);
                        model.conName = Tl.ToString(ds.Tables[0].Rows[i]["conName"]);
                        model.softId = Tl.ToString(ds.Tables[0].Rows[i]["softId"]);
                        model.conPort = Tl.ToInt(ds.Tables[0].Rows[i]["conPort"]);
                        model.createDate = Tl.ToString(ds.Tables[0].Rows[i]["createDate"]);
                        model.dbIP = Tl.ToString(ds.Tables[0].Rows[i]["dbIP"]);
                        model.dbName = Tl.ToString(ds.Tables[0].Rows[i]["dbName"]);
                        model.dbPwd = Tl.ToString(ds.Tables[0].Rows[i]["dbPwd"]);
                        model.dbUser = Tl.ToString(ds.Tables[0].Rows[i]["dbUser"]);
                        model.dbPwd1 = Tl.ToString(ds.Tables[0].Rows[i]["dbPwd1"]);
                        model.dbUser1 = Tl.ToString(ds.Tables[0].Rows[i]["dbUser1"]);
                        model.guid = Tl.ToString(ds.Tables[0].Rows[i]["guid"]);
                        model.meno = Tl.ToString(ds.Tables[0].Rows[i]["meno"]);
                        model.softver = Tl.ToString(ds.Tables[0].Rows[i]["softver"]);
                        listDb.Add(model);
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.Log("DalDbMgr", "GetDbInfoList", ex);
            }
            return listDb;
        }

        /// <summary>
        /// 获取激活连接
        /// </summary>
        /// <returns></returns>
        public sys_t_con_info GetActivateDb(string strWhere = " and  activate='1'")
        {
            // The default filter picks rows with activate '1', and callers may pass another filter
            // in the same " and ..." form. When several rows match, the first returned row is
            // used, and with no ORDER BY that choice is not fixed. No match or a logged exception
            // gives null.
            DataSet ds = null;
            sys_t_con_info model = null;
            try
            {
                ds = GetList(strWhere);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    model = new sys_t_con_info();
                    model.activate = Tl.ToString(ds.Tables[0].Rows[0]["activate"]);
                    model.conName = Tl.ToString(ds.Tables[0].Rows[0]["conName"]);
                    model.conPort = Tl.ToInt(ds.Tables[0].Rows[0]["conPort"]);
                    model.createDate = Tl.ToString(ds.Tables[0].Rows[0]["createDate"]);
                    model.dbIP = Tl.ToString(ds.Tables[0].Rows[0]["dbIP"]);
                    model.dbName = Tl.ToString(ds.Tables[0].Rows[0]["dbName"]);
                    model.dbPwd = Tl.ToString(ds.Tables[0].Rows[0]["dbPwd"]);
                    model.dbUser = Tl.ToString(ds.Tables[0].Rows[0]["dbUser"]);
                    model.dbPwd1 = Tl.ToString(ds.Tables[0].Rows[0]["dbPwd1"]);
                    model.dbUser1 = Tl.ToString(ds.Tables[0].Rows[0]["dbUser1"]);
                    model.guid = Tl.ToString(ds.Tables[0].Rows[0]["guid"]);
                    model.meno = Tl.ToString(ds.Tables[0].Rows[0]["meno"]);
                    model.softver = Tl.ToString(ds.Tables[0].Rows[0]["softver"]);
                }
            }
            catch (Exception ex)
            {
                Utils.Log("DalDbMgr", "GetActivateDb", ex);
            }
            return model;
        }

        /// <summary>
        /// 判断库是否已经存在该表字段
        /// </summary>
        /// <param name="dbName">表名</param>
        /// <param name="dbValue">字段</param>
        /// <returns></returns>
        public bool ExistsSqlMaster(string dbName, string dbValue)
        {
            // Looks in sqlite_master for a table named dbName whose stored CREATE text contains
            // dbValue anywhere. The LIKE match is a substring test, so a check for "softid" also
            // matches a column named "softid2" or the same text in a type. Any exception is logged
            // and gives false.
            bool bRes = true;
            try
            {
                string sSql = string.Empty;
                sSql = string.Format("select count(*) from sqlite_master Where Type = 'table' And Name = '{0}' and sql like '%{1}%' ", SqlEscape(dbName), SqlEscape(dbValue));

                bRes = Tl.ToInt(SQLiteHelper.ExecuteScalar(Utils.ServiceDbPath, CommandType.Text, sSql)) > 0;
            }
            catch (Exception ex)
            {
                bRes = false;
                Utils.Log("DalDbMgr", "判断库是否已经存在该表字段", ex);
            }
            return bRes;
        }

        /// <summary>
        /// Builds "alter table &lt;dbName&gt; add &lt;dbValue&gt;" with both arguments as written.
        /// dbValue must therefore hold the whole column definition, for example "softid
        /// varchar(50)". The method returns true when the statement runs without throwing, and
        /// false after logging an exception.
        /// </summary>
        public bool InsertSqlValue(string dbName, string dbValue)
        {
            bool bRes = true;
            try
            {
                string sSql = string.Empty;
                sSql = string.Format("alter table {0} add {1} ", dbName, dbValue);

                // ExecuteScalar is only used to run the statement; its result is not read.
                object obj = SQLiteHelper.ExecuteScalar(Utils.ServiceDbPath, CommandType.Text, sSql);
                return true;
            }
            catch (Exception ex)
            {
                bRes = false;
                Utils.Log("DalDbMgr", "判断库是否已经存在该表字段", ex);
                return bRes;
            }

        }
        #endregion

        /// <summary>
        /// Doubles single quotes so a value stays inside one quoted SQL literal, for example ab'c
        /// becomes ab''c. Null stays null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
