/*
 * Static data-access helpers that read and update settings rows in sys_t_system and run backup,
 * shrink and log-truncation commands on SQL Server. Most methods build a SQL string and send it
 * through DBUtility.DbHelperSQL, using either the default connection or a passed connection
 * string, then turn the outcome into a string or bool. Values placed inside quoted literals go
 * through SqlText, and database names go through SqlName. Connection strings are passed through
 * HidePassword before they are logged. Methods with a try block log the exception through Utils
 * and return an empty string, false or null, while those without one, such as GetSysValue,
 * SetSysValue, GetDbPath and GetSysVer, let exceptions reach the caller.
 */
using MILELOR.IISMgr;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace MILELOR.SvrMgr.Core.SQLServer
{
    /// <summary>
    /// Holds only static members, and no state is kept between calls.
    /// </summary>
    public class DalCommand
    {
        /// <summary>
        /// 获取数据库版本号.
        /// </summary>
        /// <returns></returns>
        public static string GetDBVer(string strConnetion = "")
        {
            string DBVer = string.Empty;
            string sql = string.Empty;
            try
            {
                sql = "select sys_var_value from sys_t_system where  sys_var_id='finally_uptime'";
                // A blank or whitespace-only connection string selects the helper's default
                // connection; otherwise the query runs against the given one.
                if (string.IsNullOrWhiteSpace(strConnetion))
                {
                    DBVer = Tl.ToString(DBUtility.DbHelperSQL.GetSingle(sql));
                }
                else
                {
                    DBVer = Tl.ToString(DBUtility.DbHelperSQL.GetSingle(strConnetion,sql));
                }
            }
            catch (Exception e)
            {
                // The exception is logged and swallowed, so a failed query returns the initial
                // empty string.
                Utils.Log("BizCommand", "GetDBVer", e);
            }
            return DBVer;
        }

        /// <summary>
        /// Same shape as GetDBVer but reads the hq_clearround setting, and the blank-connection
        /// rule applies the same way.
        /// </summary>
        public static string GetDBClearround(string strConnetion = "")
        {
            string DBVer = string.Empty;
            string sql = string.Empty;
            try
            {
                sql = "select sys_var_value from sys_t_system where sys_var_id = 'hq_clearround' ";
                if (string.IsNullOrWhiteSpace(strConnetion))
                {
                    DBVer = Tl.ToString(DBUtility.DbHelperSQL.GetSingle(sql));
                }
                else
                {
                    DBVer = Tl.ToString(DBUtility.DbHelperSQL.GetSingle(strConnetion, sql));
                }
            }
            catch (Exception e)
            {
                Utils.Log("BizCommand", "GetDBVer", e);
            }
            return DBVer;
        }
        /// <summary>
        /// 获取数据库文件版本号.
        /// </summary>
        /// <returns></returns>
        public static string GetDBNewVer()
        {
            string DBVer = string.Empty;
            string sql = string.Empty;
            try
            {
                // Reads var_prop keyed by var_id, not the sys_var_* column pair GetDBVer uses, and
                // always uses the default connection.
                sql = "select var_prop from sys_t_system where  var_id='finally_uptime'";
                DBVer = Tl.ToString(DBUtility.DbHelperSQL.GetSingle(sql));
            }
            catch (Exception e)
            {
                Utils.Log("BizCommand", "GetDBNewVer", e);
            }
            return DBVer;
        }


        /// <summary>
        /// 获取数据库及文件版本号.
        /// </summary>
        /// <returns></returns>
        public static string GetDBVerAll()
        {
            string DBVer = string.Empty;
            string sql = string.Empty;
            try
            {
                // String concatenation in SQL joins the two columns: var_value A and var_prop B
                // give A/B.
                sql = "select var_value+'/'+var_prop from sys_t_system where  var_id='finally_uptime'";
                DBVer = Tl.ToString(DBUtility.DbHelperSQL.GetSingle(sql));
            }
            catch (Exception e)
            {
                Utils.Log("BizCommand", "GetDBVer", e);
            }
            return DBVer;
        }


        /// <summary>
        /// 获取指定的系统参数值.
        /// </summary>
        /// <param name="sysId"></param>
        /// <returns></returns>
        public static string GetSysValue(string sysId)
        {
            string result = string.Empty;
            // SqlText keeps the id inside the quoted literal; with no try block, query errors
            // propagate to the caller.
            string sql = string.Format("select sys_var_value from sys_t_system   where sys_var_id='{0}'", SqlText(sysId));
            result = Tl.ToString(DBUtility.DbHelperSQL.GetSingle(sql));
            return result;
        }

        public static bool SetSysValue(string sysId, string sysValue)
        {
            // Only updates; an id with no existing row is not inserted.
            string sql = string.Format("UPDATE sys_t_system SET sys_var_value='{0}' where sys_var_id='{1}'", SqlText(sysValue), SqlText(sysId));
            return DBUtility.DbHelperSQL.ExecuteSql(sql);
        }
        /// <summary>
        /// Same update, run against an explicit connection string instead of the default
        /// connection.
        /// </summary>
        public static bool SetSysValue(string conStr, string sysId, string sysValue)
        {
            string sql = string.Empty;
            sql = string.Format("UPDATE sys_t_system SET sys_var_value='{0}' where sys_var_id='{1}'", SqlText(sysValue), SqlText(sysId));
            return DBUtility.DbHelperSQL.ExecuteSql(sql, conStr, ref sql);
        }

        /// <summary>
        /// 获取当前数据位置.
        /// </summary>
        /// <returns></returns>
        public static string GetDbPath(string dbName)
        {
            // SqlName brackets the database part of the three-part name; top 1 with no ORDER BY
            // takes whichever row sysfiles returns first.
            string sql = string.Format("select  top 1 [filename] from {0}..sysfiles ", SqlName(dbName));
            return Tl.ToString(DBUtility.DbHelperSQL.GetSingle(sql));
        }

        /// <summary>
        /// 备份数据库并压缩
        /// </summary>
        /// <param name="filePath"></param>
        public static bool BackupDb(string filePath, string strCon, string dbName, ref string errMsg)
        {
            bool result = false;
            string sql = string.Empty;
            try
            {
                // HidePassword strips the password before the connection string reaches the log.
                Utils.Log("BizCommand", "BackupDb", "数据库连接地址：" + HidePassword(strCon)+ " ；名称："+ dbName + " ；路径："+ filePath);
                // Shrinks, backs up, then shrinks again on one connection. The first shrink's
                // result is overwritten, so the return value is the backup result ANDed with the
                // final shrink.
                sql = string.Format("dbcc shrinkdatabase ({0})", SqlName(dbName), filePath);
                result = DBUtility.DbHelperSQL.ExecuteSql(sql, strCon, ref errMsg);
                sql = string.Format("backup database {0} to disk ='{1}'", SqlName(dbName), SqlText(filePath));
                result = DBUtility.DbHelperSQL.ExecuteSql(sql, strCon, ref errMsg);
                sql = string.Format("dbcc shrinkdatabase ({0})", SqlName(dbName), filePath);
                result = DBUtility.DbHelperSQL.ExecuteSql(sql, strCon, ref errMsg) && result;
            }
            catch (Exception e)
            {
                result = false;
                errMsg = e.Message;
                Utils.Log("BizCommand", "BackupDb", e);
            }
            return result;
        }
        /// <summary>
        /// 备份数据库并压缩
        /// </summary>
        /// <param name="filePath"></param>
        public static bool BackupDb(List<sys_t_con_info> conInfoList,string filePath1, string nowTime,ref string errMsg)
        {
            bool result = false;
            string sql = string.Empty;
            try
            {
                string onlydbflie;
                string strCon;
                bool failed = false;
                // Each entry gets its own connection string and backup file; an empty list skips
                // the loop and returns false.
                foreach (var item in conInfoList)
                {
                    // The backup file name is the database name plus nowTime inside filePath1:
                    // dbName shop with nowTime T gives shop_T.bak.
                    onlydbflie = Path.Combine(filePath1, item.dbName+"_"+nowTime+".bak");
                    // pwd is a recognized synonym of Password, so HidePassword still removes it
                    // before logging.
                    strCon = string.Format("server={0};database={1};user id={2}; pwd={3}",item.dbIP,item.dbName,item.dbUser,item.dbPwd);
                    Utils.Log("BizCommand", "BackupDb", "开始备份数据库：" + HidePassword(strCon));
                    sql = string.Format("dbcc shrinkdatabase ({0})", SqlName(item.dbName), onlydbflie);
                    result = DBUtility.DbHelperSQL.ExecuteSql(sql, strCon, ref errMsg);
                    Utils.Log("BizCommand", "BackupDb", "数据库1：" + result);
                    sql = string.Format("backup database {0} to disk ='{1}'", SqlName(item.dbName), SqlText(onlydbflie));
                    result = DBUtility.DbHelperSQL.ExecuteSql(sql, strCon, ref errMsg);
                    Utils.Log("BizCommand", "BackupDb", "数据库2：" + result);
                    // The backup outcome is captured here because the following shrink overwrites
                    // result.
                    if (!result) failed = true;
                    sql = string.Format("dbcc shrinkdatabase ({0})", SqlName(item.dbName), onlydbflie);
                    result = DBUtility.DbHelperSQL.ExecuteSql(sql, strCon, ref errMsg);
                    Utils.Log("BizCommand", "BackupDb", "数据库3：" + result);
                }
                // Without a failed backup, the return value is the final shrink of the last entry;
                // any failed backup forces false whatever the later entries did.
                if (failed) result = false;
            }
            catch (Exception e)
            {
                result = false;
                errMsg = e.Message;
                Utils.Log("BizCommand", "BackupDb", e);
            }
            return result;
        }

        /// <summary>
        /// 备份数据库并压缩
        /// </summary>
        /// <param name="filePath"></param>
        public static bool BackupDbProcedure(string filePath, string strCon, string dbName, ref string errMsg)
        {
            bool result = false;
            string sql = string.Empty;
            try
            {
                Utils.Log("BizCommand", "BackupDb", "开始备份数据库：" + HidePassword(strCon) + ",filePath");
                // Calls stored procedure ComDatabaseBak with the database name, the target path
                // and isclear set to 1; the @Result parameter is added but given no value.
                SqlParameter[] arParms = new SqlParameter[] { new SqlParameter("@basename", SqlDbType.VarChar, 250),
                    new SqlParameter("@bakpath",SqlDbType.VarChar,250),
                    new SqlParameter("@isclear",SqlDbType.Int),
                    new SqlParameter("@Result",SqlDbType.VarChar,10)};
                arParms[0].Value = dbName;
                arParms[1].Value = filePath;
                arParms[2].Value = 1;
                var ds = DBUtility.DbHelperSQL.RunProcedure("ComDatabaseBak", strCon, arParms, "table1", ref errMsg);
                if (ds != null && ds.Tables != null && ds.Tables.Count > 0)
                {
                    DataTable backResult = ds.Tables[0];
                    string temp = backResult.Rows[0][0].ToString();
                    Utils.Log("BizCommand", "BackupDb", "数据库3：" + temp);
                    // Success requires the first cell of the first returned table to equal exactly
                    // success; any other text, a null dataset or no tables leave false.
                    if (temp == "success")
                    {
                        result = true;
                    }

                }
            }
            catch (Exception e)
            {
                result = false;
                errMsg = e.Message;
                Utils.Log("BizCommand", "BackupDb", e);
            }
            return result;
        }
        /// <summary>
        /// 数据库备份
        /// </summary>
        /// <param name="DBName">数据库名</param>
        /// <param name="Path">备份路径</param>
        public static bool BackupDatabase(string DBName, string Path,string strCon, ref string errMsg)
        {
            bool result = false;
            try
            {
                // A plain backup with no shrink steps; an exception sets errMsg and returns false
                // without logging.
                string sql = "Backup Database " + SqlName(DBName) + " To disk='" + SqlText(Path) + "'";
                result = DBUtility.DbHelperSQL.ExecuteSql(sql, strCon, ref errMsg);
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
            return result;

        }
        /// <summary>
        /// 清空数据库
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public static bool DatabaseClear(string DBName, string strCon, ref string errMsg)
        {
            try {
                // USE switches to the target database inside the batch, so SYS.DATABASE_FILES
                // lists that database's files.
                string sql = "USE " + SqlName(DBName) + " SELECT NAME FROM SYS.DATABASE_FILES";

                Utils.Debug("DalCommand", "DatabaseClear", "清空数据库日志文件1:" + sql + " ;strCon: " + HidePassword(strCon));
                DataTable dt = DBUtility.DbHelperSQL.Query(sql, strCon);
                if (dt != null && dt.Rows.Count > 0)
                {
                    string log;
                    // The second row is chosen as the log file when its name ends in _log,
                    // otherwise the first row is used; a one-row result makes the Rows[1] read
                    // throw, and the catch returns false.
                    if (dt.Rows[1][0].ToString().EndsWith("_log"))
                    {
                        log = dt.Rows[1][0].ToString();
                    }
                    else
                    {
                        log = dt.Rows[0][0].ToString();
                    }
                    // Switches to SIMPLE recovery so inactive log space can be released, shrinks
                    // the chosen file with TRUNCATEONLY, then returns to FULL; the database name
                    // is bracketed and the file name quote-escaped.
                    sql = string.Format(@"use master
                                ALTER DATABASE {0} SET RECOVERY SIMPLE WITH NO_WAIT
                                ALTER DATABASE {0} SET RECOVERY SIMPLE
                                USE {0}
                                DBCC SHRINKFILE (N'{1}', 1,TRUNCATEONLY)
                                USE MASTER 
                                ALTER DATABASE {0} SET RECOVERY FULL WITH NO_WAIT
                                ALTER DATABASE {0} SET RECOVERY FULL ", SqlName(DBName), SqlText(log));
                    Utils.Debug("DalCommand", "DatabaseClear", "清空数据库日志文件2:" + sql + " ;strCon: " + HidePassword(strCon));
                    dt = DBUtility.DbHelperSQL.Query(sql, strCon);
                    // Returns true only when the batch yields rows, such as the result set DBCC
                    // SHRINKFILE produces; an empty result gives false.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        return true;
                    }
                }
                return false;
            } catch (Exception ex) {
                errMsg = ex.Message;
                return false;
            }

        }
        /// <summary>
        /// 备份数据库并压缩
        /// </summary>
        /// <param name="filePath"></param>
        public static bool BackupDb(string filePath, ref string errMsg)
        {
            bool result = false;
            string sql = string.Empty;
            try
            {
                // Uses the database name from Utils.ConfigExInstance and the helper's default
                // connection, with the same shrink, backup and shrink order and result rule as the
                // connection-string overload.
                sql = string.Format("dbcc shrinkdatabase ({0})", SqlName(Utils.ConfigExInstance.Database), filePath);
                result = DBUtility.DbHelperSQL.ExecuteSql(sql, ref errMsg);
                sql = string.Format("backup database {0} to disk ='{1}'", SqlName(Utils.ConfigExInstance.Database), SqlText(filePath));
                result = DBUtility.DbHelperSQL.ExecuteSql(sql, ref errMsg);
                sql = string.Format("dbcc shrinkdatabase ({0})", SqlName(Utils.ConfigExInstance.Database), filePath);
                result = DBUtility.DbHelperSQL.ExecuteSql(sql, ref errMsg) && result;
            }
            catch (Exception e)
            {
                result = false;
                errMsg = e.Message;
                Utils.Log("BizCommand", "BackupDb", e);
            }
            return result;
        }

        /// <summary>
        /// 机构代码
        /// </summary>
        /// <returns></returns>
        public static string GetBranchNo()
        {
            // An exact, case-sensitive match on the configured Windows service name selects 0000;
            // any other value, including null, gives 00.
            if (Utils.ConfigInstance.WinServiceName == "BWSHOPGSWinService") return "0000";
            else
            return "00";
        }

        public static string GetSysVer()
        {
            // Reads the Is_Distributed setting; with no try block, query errors reach the caller.
            return Tl.ToString(DBUtility.DbHelperSQL.GetSingle("select  sys_var_value from  sys_t_system where sys_var_id='Is_Distributed'"));
        }

        public static bool SetLicencePort(int port)
        {
            bool result = false;
            string sql = string.Empty;
            try
            {
                // Accepts 1 to 65534. For example, 8080 writes 8080 to SysRegServiceAddr, while 0
                // or 65535 skip the update and return false.
                if (port > 0 && port < 65535)
                {
                    sql = string.Format("update sys_t_system set sys_var_value='{0}' where sys_var_id='SysRegServiceAddr'", port);
                    result = DBUtility.DbHelperSQL.ExecuteSql(sql);
                }
            }
            catch (Exception e)
            {
                result = false;
                Utils.Log("DalCommand", "SetLicencePort", e);
            }
            return result;
        }

        public static bool SetVipSvrAddr(string sInnerSvr, string soutSvr, string sKey)
        {
            bool result = false;
            string sql = string.Empty;
            List<string> sqlList = new List<string>();
            try
            {
                sql = string.Format("update sys_t_system set sys_var_value='{0}' where sys_var_id='Vip_InnerServer' ", SqlText(sInnerSvr));
                sqlList.Add(sql);
                sql = string.Format("update sys_t_system set sys_var_value='{0}' where sys_var_id='Vip_RequestCode' ", SqlText(sKey));
                sqlList.Add(sql);
                sql = string.Format("update sys_t_system set sys_var_value='{0}' where sys_var_id='Vip_ServerName' ", SqlText(soutSvr));
                sqlList.Add(sql);
                // All three updates are handed to ExecuteSqlTran together as one list, and its
                // bool is returned.
                result = DBUtility.DbHelperSQL.ExecuteSqlTran(sqlList);
            }
            catch (Exception e)
            {
                result = false;
                Utils.Log("DalCommand", "SetVipSvrAddr", e);
            }
            return result;

        }

        /// <summary>
        /// Read-only pass-through to DBUtility.PubConstant.ConnectionString; nothing is cached
        /// here.
        /// </summary>
        public static string GetConStr
        {
            get
            {
                return DBUtility.PubConstant.ConnectionString;
            }
        }

        public static System.Data.SqlClient.SqlConnection Open()
        {
            return DBUtility.SQLHelper.Open();
        }

        public static string GetSysId()
        {
            string result = string.Empty;
            try
            {
                // @@spid returns the session id of whichever connection the helper used for this
                // query.
                result = Tl.ToString(DBUtility.DbHelperSQL.GetSingle("select @@spid "));
            }
            catch (Exception e)
            {
                Utils.Log("DalCommand", "GetSysId", e.ToString());
            }
            return result;
        }

        public static sys_t_branch_upgrade GetUpgradePlan()
        {
            sys_t_branch_upgrade result = null;
            string sql = string.Empty;
            try
            {
                // Selects the upgrade window for the highest branch_no in sys_t_customer_i; top 1
                // means the loop below runs at most once.
                sql = "select top 1 branch_no,uptime_begin,uptime_end  from sys_t_branch_upgrade where branch_no =(select max(branch_no) from  sys_t_customer_i)";
                DataTable ta = DBUtility.DbHelperSQL.QueryTable(sql, "Table");
                if (ta!=null&& ta.Rows.Count>0)
                {
                    result = new sys_t_branch_upgrade();
                    foreach (DataRow dr in ta.Rows)
                    {
                        result.branch_no =Tl.ToString(dr["branch_no"]);
                        result.uptime_begin = Tl.ToDateTime2(dr["uptime_begin"]);
                        result.uptime_end = Tl.ToDateTime2(dr["uptime_end"]);
                    }
                }
            }
            catch (Exception e)
            {
                // Returns null when no row matches or the query fails, so callers must check
                // before use.
                Utils.Log("DalCommand", "sys_t_branch_upgrade", e.ToString());
            }
            return result;
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside a quoted SQL literal: a'b becomes a''b,
        /// and null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps a name in brackets and doubles any closing bracket: my]db becomes [my]]db], and
        /// null stays null.
        /// </summary>
        private static string SqlName(string name)
        {
            return name == null ? null : "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Parses the connection string and drops the Password key; null is treated as empty, and a
        /// string that fails to parse returns empty so nothing raw is logged.
        /// </summary>
        private static string HidePassword(string conStr)
        {
            try
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(conStr ?? string.Empty);
                builder.Remove("Password");
                return builder.ConnectionString;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
