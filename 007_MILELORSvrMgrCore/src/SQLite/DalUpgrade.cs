/*
 * Brings a SQL Server database up to the newest schema version held in a local SQLite package.
 * Upgrade reads the server's version and asks isUpgrade whether the package's t_upList has newer
 * rows; if so, it hands off to beginUpDb. beginUpDb opens one connection and transaction, has
 * doUpDb run each newer script in version and order-number order, stamps the package's highest
 * version into sys_t_system, and commits. Setting procedures met during the run are held in the
 * prAlterDatabase and prChangeTrackingAutoCreate fields and run afterwards, outside the
 * transaction. Progress and errors go to the user through DalShowMsg and to the log through
 * Utils.Log.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.DBUtility;
using MILELOR.SvrMgr.Model;
using System.Data.SqlClient;
using MILELOR.SvrMgr.Core.SQLServer;

namespace MILELOR.SvrMgr.Core.SQLite
{
    public class DalUpgrade
    {
        /// <summary>
        /// 升级数据库
        /// </summary>
        public string prAlterDatabase = string.Empty;

        /// <summary>
        /// 记录变更语句,创建的时候启动
        /// </summary>
        public string prChangeTrackingAutoCreate = "";

        /// <summary>
        /// 标识系统，升级时特殊处理
        /// </summary>
        public string Oem_DiffFlag = string.Empty;

        /// <summary>
        /// 升级数据库主方法
        /// </summary>
        /// <param name="strConnetion">链接字符串</param>
        /// <param name="dbName">数据库名称</param>
        /// <returns></returns>
        public BizResult Upgrade(string strConnetion = "", string dbName = "")
        {
            BizResult biz = null;
            string svrDBVer = string.Empty;
            string svrDBNewVer = string.Empty;
            string sLocalDbVer = string.Empty;
            string Date = string.Empty;
            string svrVerNum = string.Empty;
            List<string> UpSql = new List<string>();
            try
            {
                biz = new BizResult();
                // dbName is only used in the messages below, so an empty value falls back to the
                // configured database name.
                if (string.IsNullOrWhiteSpace(dbName))
                {
                    dbName = Utils.ConfigExInstance.Database;
                }
                //先校验链接数据库服务器和数据库是否都正常！
                if (string.IsNullOrWhiteSpace(Utils.ConfigExInstance.Database) && string.IsNullOrWhiteSpace(strConnetion))
                {
                    biz.bResult = false;
                    biz.sMsg = "请配置数据库帐套信息!";
                    return biz;
                }
                // An empty version string is taken to mean the server could not be reached, since
                // this is the first call that touches the server.
                svrDBVer = DalCommand.GetDBVer(strConnetion);
                if (string.IsNullOrWhiteSpace(svrDBVer))
                {
                    biz.bResult = false;
                    biz.sMsg = "无法连接数据库服务器！";
                    return biz;
                }
                DalShowMsg.SendMsg("检测是否升级软件，请耐心等待.....",BackColors.Blue);
                // The upgrade path runs only when the package has at least one row whose version
                // sorts, as text, after the server's. A query error inside isUpgrade is logged and
                // ends in the already-up-to-date branch.
                if (isUpgrade(Utils.UpgradeDbPath, svrDBVer))
                {
                    //版本转换
                    svrVerNum = svrDBVer.Replace("Ver", "").Replace(".", "");
                    // A server version whose digits-only form is below this value is refused
                    // instead of upgraded.
                    long SvrVersion = 1603101800;
                    if (long.Parse(svrVerNum) < SvrVersion)
                    {
                        biz.bResult = false;
                        biz.sMsg = "帐套版本低于2016.03.10.800无法升级，请使用新帐套管理工具创建帐套";
                        return biz;
                    }
                        

                    DalShowMsg.SendMsg("正在升级软件，请耐心等待.....",BackColors.Blue);
                    Utils.Log("Upgrade", "正在升级软件", "svrDBVer:" + svrDBVer + " ; svrDBNewVer:" + svrDBNewVer);

                    // svrDBNewVer is still empty here. The server version passed to beginUpDb is
                    // the lower bound for which scripts run.
                    if (!beginUpDb(svrDBVer, svrDBNewVer, strConnetion))
                    {
                        biz.bResult = false;
                        biz.sMsg = "数据库【" + dbName + "】升级出现错误，错误信息请查看错误日志文件.";
                    }
                    else
                    {
                        biz.bResult = true;
                        // Re-reads the server version after the commit, so the message shows the
                        // version the database now reports.
                        biz.sMsg = "数据库升级完成,数据库【" + dbName + "】版本:" + DalCommand.GetDBVer(strConnetion);
                        DalShowMsg.SendMsg(biz.sMsg, BackColors.Blue);
                    }

                }
                else
                {
                    // An up-to-date database is returned as a successful result, not as an error.
                    biz.bResult = true;
                    biz.sMsg = "数据库【" + dbName + "】已经是最新版本【" + svrDBVer + "】，不需要升级！";
                    DalShowMsg.SendMsg(biz.sMsg, BackColors.Blue);
                    return biz;
                }



            }
            catch (Exception e)
            {
                // Any exception, including a failed version parse, becomes a failed result
                // carrying the exception text instead of propagating.
                biz.bResult = false;
                biz.sMsg = e.Message;
            }
            return biz;
        }

        /// <summary>
        /// 开始升级-老库
        /// </summary>
        /// <param name="sDbVer">当前版本</param>
        /// <param name="svrDBNewVer"></param>
        /// <param name="strConnetion">链接</param>
        /// <returns></returns>
        private bool beginUpDb(string sDbVer, string svrDBNewVer, string strConnetion)
        {
            //初始化
            prAlterDatabase = string.Empty;
            // Clears the deferred statements from any earlier run on this instance, since doUpDb
            // only sets them when it meets the matching scripts.
            prChangeTrackingAutoCreate = string.Empty;

            bool bRes = false;
            if (string.IsNullOrWhiteSpace(strConnetion))
            {
                // Falls back to the default connection string, so every later call, including the
                // post-commit statements, targets the same database.
                strConnetion = PubConstant.ConnectionString;
            }

            using (SqlConnection conn = new SqlConnection(strConnetion))
            {
                conn.Open();
                // One transaction spans all script execution and the final version stamp, so a
                // rollback undoes the whole batch together.
                SqlTransaction trans = conn.BeginTransaction();
                try
                {
                    string cmptResult = string.Empty;
                    // Sets compatibility level 100 through DbHelperSQL on its own connection, not
                    // inside the transaction. The database name is escaped because it is spliced
                    // into the statement text.
                    if (!DbHelperSQL.ExecuteSql(string.Format(" exec master..sp_dbcmptlevel '{0}','100'", SqlEscape(conn.Database)), strConnetion, ref cmptResult))
                    {
                        trans.Rollback();
                        return bRes = false;
                    }

                    // These session options are set on the transaction's connection before any
                    // script runs, so every script executes with them on.
                    SQLHelper.ExecuteSql(conn, trans, "SET ANSI_PADDING ON");
                    SQLHelper.ExecuteSql(conn, trans, "SET ARITHABORT ON");

                    //处理老库
                    if (!doUpDb(conn, trans, string.Empty, sDbVer).bResult) return bRes = false;

                    // The stamp is the package's highest version rather than the last script
                    // applied. A server that has applied every newer row therefore ends up equal
                    // to the package.
                    string sLocalDbVer = GetLastLocalDbVer(Utils.UpgradeDbPath);
                    if (string.IsNullOrWhiteSpace(sLocalDbVer))
                    {
                        trans.Rollback();
                        DalShowMsg.SendMsg("获取本地版本失败，请重试!", BackColors.Red);                       
                        return false;
                    }

                    // Written in the same transaction as the scripts, so the stored version
                    // changes only if the scripts commit with it.
                    SQLHelper.ExecuteSql(conn, trans, string.Format("Update sys_t_system set sys_var_value='{0}' where  sys_var_id='finally_uptime'", SqlEscape(sLocalDbVer)));
                    trans.Commit();
                    bRes = true;
                }
                catch (Exception ex)
                { 
                    Utils.Log("DalUpgrade","beginUpOldDb",ex);
                    trans.Rollback();
                    bRes = false;
                }
                finally
                {
                    // Once this connection is closed, the deferred statements below run through
                    // DbHelperSQL with the connection string.
                    conn.Close();
                    trans.Dispose();
                }
            }
            //变更数据库alter database
            string strResult = string.Empty;//用来接收语句执行结果
            // The deferred setting statement runs only after the transaction has ended, because
            // doUpDb held it back instead of executing it. A failure here is shown and logged but
            // leaves the returned result unchanged.
            if (!string.IsNullOrWhiteSpace(prAlterDatabase))
            {
                DalShowMsg.SendMsg("正在执行数据库参数变更语句"+prAlterDatabase, BackColors.Black);
                if (!DbHelperSQL.ExecuteSql(prAlterDatabase.ToLower().Trim(), strConnetion, ref strResult))
                {
                    Utils.Log("BizUpgrade", "isUpgrade", string.Format("执行sql语句:" + prAlterDatabase + ",错误信息：" + strResult));
                    DalShowMsg.SendMsg(string.Format("执行数据库参数变更出错：{0} ,请手动在查询分析器中执行此语句。", prAlterDatabase),BackColors.Red);
                }
            }
            //增加以下语句防止交易历史清理资料，后续升级使用的资料跟踪，
            //根据升级成功之后再次启用
            prChangeTrackingAutoCreate = "EXEC pr_change_tracking_auto_create";
            // This call runs after every upgrade, whatever doUpDb stored in the field. As with the
            // statement above, a failure only asks the user to run it by hand and does not fail
            // the upgrade.
            DalShowMsg.SendMsg("正在执行数据库参数变更语句" + prChangeTrackingAutoCreate, BackColors.Black);
            if (!DbHelperSQL.ExecuteSql(prChangeTrackingAutoCreate.ToLower().Trim(), strConnetion, ref strResult))
            {
                Utils.Log("BizUpgrade", "isUpgrade", string.Format("执行sql语句:" + prChangeTrackingAutoCreate + ",错误信息：" + strResult));
                DalShowMsg.SendMsg(string.Format("执行数据库参数变更出错：{0} ,请手动在查询分析器中执行此语句。", prChangeTrackingAutoCreate), BackColors.Red);
            }
            // Reflects only the transactional part: true once the scripts and the version stamp
            // have committed.
            return bRes;
        }

        /// <summary>
        /// 获取本地最新版本
        /// </summary>
        /// <param name="dbPath"></param>
        /// <returns></returns>
        public string GetLastLocalDbVer(string dbPath)
        {
            string finallyUpTime = string.Empty;
            string strSql = string.Empty;
            try
            {
                // max over a text column gives the lexically greatest version. Any error returns
                // an empty string, which beginUpDb treats as failure and rolls back.
                strSql = "select max(s_finally_uptime) from t_uplist";
                finallyUpTime = Tl.ToString(SQLiteHelper.ExecuteScalar(dbPath, CommandType.Text, strSql));
            }
            catch (Exception ex)
            {
                finallyUpTime = string.Empty;
                Utils.Log("DalUpgrader", "GetLastLocalDbVer", ex);
            }
            return finallyUpTime;
        }

        /// <summary>
        /// 执行升级数据库
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <param name="sLocalDbVer"></param>
        /// <param name="svrDbVer"></param>
        /// <returns></returns>
        private BizResult doUpDb(SqlConnection conn, SqlTransaction trans, string sLocalDbVer, string svrDbVer, bool old = true)
        {
            BizResult biz = new BizResult();
            DataSet ds = null;
            string fmSql = string.Empty;
            string strRes = string.Empty;//校验sql
            string strType = string.Empty;
            string strObject = string.Empty;
            string orderno = string.Empty;
            string strDbUptxt = string.Empty;
            string strDbName = string.Empty;
            string upFileName = string.Empty;
            string moDBVer = string.Empty;

            try
            {
                // The old flag picks the package file and column set: the default package for the
                // old path, otherwise the newer package, which adds the s_DBVer target column.
                if (old)
                {
                    // Fetches only rows whose version sorts after the server's, ordered by version
                    // and then by order number, which is also the order they are applied in.
                    fmSql = string.Format("select s_upfilenm,s_finally_uptime,s_upobject,m_uptxt,s_uptype,i_uporderno from  t_upList where s_finally_uptime>'{0}'  order by s_finally_uptime,i_uporderno asc", SqlEscape(svrDbVer));
                    Utils.Log("DalUpgrader", "old特殊升级处理", "SQL:" + fmSql.ToLower().Trim() + " ; UpgradeDbPath:" + Utils.UpgradeDbPath);
                    ds = SQLiteHelper.ExecuteDataset(Utils.UpgradeDbPath, CommandType.Text, fmSql);
                }
                else
                {
                    fmSql = string.Format("select s_DBVer,s_upfilenm,s_finally_uptime,s_upobject,m_uptxt,s_uptype,i_uporderno from  t_upList where s_finally_uptime>'{0}'  order by s_finally_uptime,i_uporderno asc", SqlEscape(svrDbVer));
                    Utils.Log("DalUpgrader", "非old特殊升级处理", "SQL:" + fmSql.ToLower().Trim() + " ; UpgradeNewDbPath:" + Utils.UpgradeNewDbPath);
                    ds = SQLiteHelper.ExecuteDataset(Utils.UpgradeNewDbPath, CommandType.Text, fmSql);
                }
                // Having no newer rows counts as success, so an already-current package does
                // nothing here.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DalShowMsg.SendMsg(string.Format("正在特殊升级，此次共{0}对象 ", ds.Tables[0].Rows.Count),BackColors.Black);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // The script body is stored as bytes and decoded as UTF-8.
                        strRes = Encoding.UTF8.GetString(((byte[])ds.Tables[0].Rows[i]["m_uptxt"]));
                        strType = Tl.ToString(ds.Tables[0].Rows[i]["s_uptype"]).ToUpper().Trim();
                        strObject = Tl.ToString(ds.Tables[0].Rows[i]["s_upobject"]);
                        orderno = Tl.ToString(ds.Tables[0].Rows[i]["i_uporderno"]);
                        strDbUptxt = Tl.ToString(ds.Tables[0].Rows[i]["s_upobject"]);
                        // strDbName holds the row's version, which the error messages below report
                        // as the failing version.
                        strDbName = Tl.ToString(ds.Tables[0].Rows[i]["s_finally_uptime"]);
                        upFileName = Tl.ToString(ds.Tables[0].Rows[i]["s_upfilenm"]);
                        if (old)
                        {
                            //1.判读这条SQL中的对象是否存在，存在则
                            if (strType == "PR" || strType == "VI" || strType == "FU" || strType == "TR")
                            {
                                if (ExitsPro(conn, trans, strObject))
                                {
                                    strRes = "Alter " + strRes;
                                }
                                else
                                {
                                    strRes = "Create " + strRes;
                                }
                            }
                            //处理特殊版本
                            if (strRes.ToLower().Trim() == "exec pr_alter_database")
                            {
                                Utils.Log("DalUpgrader", "特殊升级处理", strRes.ToLower().Trim());
                                prAlterDatabase = strRes.ToLower().Trim();
                                biz.bResult = true;
                            }
                            else if (!string.IsNullOrWhiteSpace(prAlterDatabase) && strRes.ToLower().Trim() == "exec pr_change_tracking_auto_create")
                            {
                                Utils.Log("DalUpgrader", "特殊升级处理", strRes.ToLower().Trim());
                                prChangeTrackingAutoCreate = strRes.ToLower().Trim();
                                biz.bResult = true;
                            }
                            else
                            {
                                // A failing script stops the loop at once and returns failure,
                                // leaving the remaining rows unapplied, and beginUpDb then returns
                                // without committing.
                                if (!SQLHelper.ExecuteSql(conn, trans, strRes))
                                {
                                    biz.bResult = false;
                                    DalShowMsg.SendMsg(string.Format("特殊升级出错版本{0} 出错对象为{1} ", strDbName, upFileName), BackColors.Red);
                                    return biz;
                                }
                                biz.bResult = true;
                            }
                        }
                        else
                        {
                            moDBVer = Tl.ToString(ds.Tables[0].Rows[i]["s_DBVer"]);
                            // Rows are filtered by target: "2" runs only where the branch number
                            // is not "000", "1" only on branch "000", and "0" everywhere. Any
                            // other value is skipped and still counts as success.
                            if (moDBVer == "2" && DalCommand.GetBranchNo() != "000")
                            {
                                // ----- 门店数据库
                                string[] strSqls = System.Text.RegularExpressions.Regex.Split(strRes, "\r\n\\s*go\r\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                                if (!SQLHelper.ExecuteSql(conn, trans, strSqls))
                                {
                                    biz.bResult = false;
                                    DalShowMsg.SendMsg(string.Format("DBVer[2]升级出错版本{0} 出错对象为{1} ", strDbName, upFileName), BackColors.Red);
                                    return biz;
                                }
                                biz.bResult = true;
                            }
                            else if (moDBVer == "1" && DalCommand.GetBranchNo() == "000")
                            {
                                // ----- 总店数据库
                                string[] strSqls = System.Text.RegularExpressions.Regex.Split(strRes, "\r\n\\s*go\r\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                                if (!SQLHelper.ExecuteSql(conn, trans, strSqls))
                                {
                                    biz.bResult = false;
                                    DalShowMsg.SendMsg(string.Format("DBVer[1]升级出错版本{0} 出错对象为{1} ", strDbName, upFileName), BackColors.Red);
                                    return biz; 
                                }
                                biz.bResult = true;


                            }
                            else if (moDBVer == "0")
                            {   // ----- 公共数据库
                                string[] strSqls = System.Text.RegularExpressions.Regex.Split(strRes, "\r\n\\s*go\r\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                                if (!SQLHelper.ExecuteSql(conn, trans, strSqls))
                                {
                                    biz.bResult = false;
                                    DalShowMsg.SendMsg(string.Format("DBVer[0]升级出错版本{0} 出错对象为{1} ", strDbName, upFileName), BackColors.Red);
                                    return biz; 
                                }
                                biz.bResult = true;
                            }
                            else
                                biz.bResult = true;
                        }
                    }
                }                
                else
                    biz.bResult = true;
            }
            catch(Exception ex)
            {
                // Reports the version and file of the row being processed when the exception
                // happened, then rethrows so that beginUpDb's catch rolls back.
                DalShowMsg.SendMsg(string.Format("错误信息：升级出错版本{0} 出错对象为{1} {2}", strDbName, upFileName, ex.Message),BackColors.Red);
                biz.bResult = false;
                throw ex;
            }
            return biz;
        }

        ///<summary>
        ///是否已存在此对象
        ///2016-03-31:增加可根据事务进行查询
        ///</summary>
        ///<param name="conn"></param>
        ///<param name="trans"></param>
        ///<param name="sProName"></param>
        ///<returns></returns>
        public bool ExitsPro(SqlConnection conn, SqlTransaction trans, string sProName)
        {
            // Matches by name alone against sysobjects and runs inside the caller's transaction,
            // so objects created earlier in the same run are found.
            string sql = string.Format("select count(*) from sysobjects where name='{0}' ", SqlEscape(sProName));
            object o = SQLHelper.GetSingle(conn, trans, sql);
            int ret;
            // A null or DBNull count is read as zero, and any positive count means the name
            // exists, whatever the object's type.
            if (object.Equals(o, null) || object.Equals(o, DBNull.Value))
            {
                ret = 0;
            }
            else
            {
                ret = int.Parse(o.ToString());
            }
            if (ret == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }



        /// <summary>
        /// 校验升级－老存储过程
        /// </summary>
        /// <param name="dbPath"></param>
        /// <param name="svrDBVer"></param>
        /// <returns></returns>
        private bool isUpgrade(string dbPath, string svrDBVer)
        {
            string strMinVer = string.Empty;
            string strSql = string.Empty;
            bool bRes = false;
            try
            {
                // Counts package rows newer than the server version by text comparison, so the
                // versions must share a format that sorts correctly as strings.
                strSql = string.Format("select count(1) from t_upList where s_finally_uptime>'{0}' ", SqlEscape(svrDBVer));
                bRes = Tl.ToInt(SQLiteHelper.ExecuteScalar(dbPath, CommandType.Text, strSql)) > 0;
            }
            catch (Exception ex)
            {
                // Errors are only logged. bRes stays false, so the caller treats the database as
                // current.
                Utils.Log("BizUpgrade", "isUpgrade", ex);
            }
            return bRes;
        }

        /// <summary>
        /// 比较本地版本是否最新
        /// </summary>
        /// <param name="sLocalDbVer"></param>
        /// <param name="svrDBVer"></param>
        /// <returns></returns>
        public bool isCompare(string sLocalDbVer, string svrDBVer)
        {
            decimal iLocal = 0;
            decimal iSvr = 0;
            // Both versions become plain numbers by dropping "ERP_" and the dots, e.g.
            // "ERP_2015.07.30.10000" becomes 2015073010000. A string with other characters makes
            // decimal.Parse throw.
            sLocalDbVer = sLocalDbVer.Replace("ERP_", "").Replace(".", "");
            svrDBVer = svrDBVer.Replace("ERP_", "").Replace(".", "");
            iLocal = decimal.Parse(sLocalDbVer);
            iSvr = decimal.Parse(svrDBVer);
            // Returns false only when the local version is numerically greater, so true means the
            // server version is equal or newer.
            if (iLocal > iSvr)
            {
                return false;
            }
            else
                return true;

        }

        /// <summary>
        /// 升级成功之后更新sys_t_system表里的版本.
        /// </summary>
        private bool UpdateSvrDbVer(string localDBVer)
        {
            bool bRes = false;
            string strSql = string.Empty;
            try
            {
                // Uses the var_value and var_id columns through DbHelperSQL's default connection,
                // outside any transaction. An exception is logged and reported as false.
                strSql = string.Format("Update sys_t_system set var_value='{0}' where  var_id='finally_uptime'", SqlEscape(localDBVer));
                bRes = DbHelperSQL.ExecuteSql(strSql);
            }
            catch (Exception ex)
            {
                bRes = false;
                Utils.Log("BizUpgrade", "UpdateSvrDbVer", ex);
            }
            return bRes;
        }

        /// <summary>
        /// 判读是否是OEM版本
        /// </summary>
        /// <returns></returns>
        private bool isOEMVer()
        {
            string sflag = DalCommand.GetSysValue("Oem_DiffFlag_DB");

            // True only when this instance's Oem_DiffFlag is blank and the database holds a
            // non-empty Oem_DiffFlag_DB value.
            if (string.IsNullOrWhiteSpace(Oem_DiffFlag) && sflag.Length > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 取本地需要执行的sql文件
        /// </summary>
        /// <returns></returns>
        public List<string> GetUpSql()
        {
            string strSql = string.Empty;
            DataSet ds = new DataSet();
            List<string> lstSql = new List<string>();
            try
            {
                // Fetches only the rows for one fixed version from the newer package, in
                // order-number order.
                strSql = "select s_upfilenm,s_finally_uptime,s_upobject,m_uptxt,s_uptype,i_uporderno from t_upList where s_finally_uptime='ERP_2015.07.30.10000'  order by s_finally_uptime,i_uporderno asc";
                ds = SQLiteHelper.ExecuteDataset(Utils.UpgradeNewDbPath, CommandType.Text, strSql);
                for (int s = 0; s < ds.Tables[0].Rows.Count; s++)
                {
                    // Decodes with Encoding.Default, the platform's default encoding, whereas
                    // doUpDb decodes the same column as UTF-8.
                    lstSql.Add(Encoding.Default.GetString(((byte[])ds.Tables[0].Rows[s]["m_uptxt"])));
                }
            }
            catch (Exception ex)
            {
                // Any error reaches the caller instead of a partial list being returned.
                throw ex;
            }
            return lstSql;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubling single quotes keeps a value inside its quoted SQL literal, e.g. a'b becomes
            // a''b. Null becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }

}
