/*
 * Stores a single backup plan in a local SQLite table and runs a polling loop that makes scheduled
 * SQL Server backups from it. Update replaces the table's contents with one row, and GetBackupPlan
 * reads the first row back. BackupDb loads that plan once, then wakes about once a second to test
 * whether the plan's day and time match the clock. On a match it calls DoBackupDb, which backs up
 * either the one activated database or every listed database, depending on MoreDataManager.
 * DelBakFile then deletes backups whose file names carry a yyyyMMddHHmmss stamp older than the
 * retention period. Plan changes saved after BackupDb starts are not seen by the running loop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.Model;
using MILELOR.SvrMgr.Core.SQLServer;
using MILELOR.SvrMgr.DBUtility;
using System.Threading;
using System.Data.SqlClient;


namespace MILELOR.SvrMgr.Core.SQLite
{
    /// <summary>
    /// 备份计划数据层
    /// </summary>
    public class DalBackupPlan
    {
        /// <summary>
        /// 更新备份计划
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Update(sys_t_backup_plan model)
        {
            // Both statements go to SQLiteHelper.ExecuteNonQuery as one list; deleting first keeps
            // the table at one row, so GetBackupPlan's read of row 0 sees the plan written last.
            List<string> lstSql = new List<string>();

            var strSql = new StringBuilder();
            strSql.Append("delete from sys_t_backup_plan;");
            lstSql.Add(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append("insert into sys_t_backup_plan(");
            strSql.Append("plan_type,week,day,time,bak_prefix,bak_filePath,del_day");
            strSql.Append(")");
            strSql.Append(" values (");
            // Each text field is quoted after SqlText doubles its single quotes, so a prefix of
            // db'a is written as 'db''a'; a null field is stored as an empty string.
            strSql.Append("'" + SqlText(model.plan_type) + "',");
            strSql.Append("'" + SqlText(model.week) + "',");
            strSql.Append("'" + SqlText(model.day) + "',");
            strSql.Append("'" + SqlText(model.time) + "',");
            strSql.Append("'" + SqlText(model.bak_prefix) + "',");
            strSql.Append("'" + SqlText(model.bak_filePath) + "',");
            // del_day is an int and is appended unquoted as a numeric literal.
            strSql.Append(model.del_day);
            strSql.Append(")");
            lstSql.Add(strSql.ToString());
            return SQLiteHelper.ExecuteNonQuery(Utils.ServiceDbPath, CommandType.Text, lstSql);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        private DataSet GetList()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select plan_type,week,day,time,bak_prefix,bak_filePath,del_day ");
            strSql.Append(" FROM sys_t_backup_plan ");

            return SQLiteHelper.ExecuteDataset(Utils.ServiceDbPath, CommandType.Text, strSql.ToString());
        }

        /// <summary>
        /// 获得备份设置节点信息
        /// </summary>
        public sys_t_backup_plan GetBackupPlan()
        {
            // Only row index 0 is read, and any further rows are ignored.
            int i = 0;
            var ds = GetList();
            var model = new sys_t_backup_plan();
            // When there is no data set, table or row, the newly constructed model is returned,
            // never null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                // DBNull converts to an empty string, so a NULL column and an empty one both leave
                // the property at its constructed value.
                if (dt.Rows[i]["plan_type"] != null && dt.Rows[i]["plan_type"].ToString() != "")
                    model.plan_type = dt.Rows[i]["plan_type"].ToString();

                if (dt.Rows[i]["week"] != null && dt.Rows[i]["week"].ToString() != "")
                    model.week = dt.Rows[i]["week"].ToString();

                if (dt.Rows[i]["day"] != null && dt.Rows[i]["day"].ToString() != "")
                    model.day = dt.Rows[i]["day"].ToString();

                if (dt.Rows[i]["time"] != null && dt.Rows[i]["time"].ToString() != "")
                    model.time = dt.Rows[i]["time"].ToString();

                if (dt.Rows[i]["bak_prefix"] != null && dt.Rows[i]["bak_prefix"].ToString() != "")
                    model.bak_prefix = dt.Rows[i]["bak_prefix"].ToString();

                if (dt.Rows[i]["bak_filePath"] != null && dt.Rows[i]["bak_filePath"].ToString() != "")
                    model.bak_filePath = dt.Rows[i]["bak_filePath"].ToString();

                // del_day skips the empty check used above and goes straight through Tl.ToInt.
                model.del_day = Tl.ToInt(dt.Rows[i]["del_day"]);
            }
            return model;
        }

        /// <summary>
        /// 备份数据库
        /// </summary>
        public void BackupDb()
        {
            BizResult bizResult = null;
            bool bRunning = false;
            try
            {
                bizResult = new BizResult();
                var planObj = GetBackupPlan();
                // Plan type "0" returns at once without entering the loop. Any other value loops
                // indefinitely, since nothing inside sets bRunning to false.
                bRunning = planObj.plan_type == "0" ? false : true;
                while (bRunning)
                {
                    try
                    {
                    DateTime timeNow = DateTime.Now;
                    // The sleep lasts until the next whole second after timeNow is taken, so each
                    // pass compares the following second of wall time; a pass that runs long can
                    // skip the matching second.
                    Thread.Sleep(1000 - DateTime.Now.Millisecond);

                    // Both day and time are parsed on every pass, but only the HH:mm:ss form of
                    // dtTime takes part in the match below.
                    DateTime dtDate = Tl.ToDateTime2(planObj.day);
                    DateTime dtTime = Tl.ToDateTime2(planObj.time);
                    switch (planObj.plan_type)
                    {
                        // Daily plans go straight on to the time check on every day.
                        case "1":
                            //每日
                            break;
                        case "2":
                            //每周
                            if (Tl.WeekDayStr != planObj.week)
                                continue;
                            Utils.Log("DalBackupPlan", "BackupDb", "每周自动备份：" + planObj.plan_type);
                            break;
                        // Type "3" compares the stored day number against today's day of the
                        // month.
                        case "3":
                            //每月
                            if (Tl.ToInt(planObj.day) != timeNow.Day)
                                continue;
                            Utils.Log("DalBackupPlan", "BackupDb", "每月自动备份：" + planObj.plan_type);
                            break;
                        // An unrecognised plan type skips every pass, so the loop keeps sleeping
                        // and never backs up.
                        default:
                            continue;

                    }

                    //判断计划中设置的时间和系统时间是否相等
                    if (dtTime.ToString("HH:mm:ss") == timeNow.ToString("HH:mm:ss"))
                    {
                        //允许备份或清除
                        DalShowMsg.SendMsg("启动数据库备份计划....", BackColors.Blue);
                        Utils.Log("DalBackupPlan", "BackupDb", "自动备份2：" + planObj.plan_type + "，时间：" + dtTime.ToString("yyyy-MM-dd HH:mm:ss") + " , " + timeNow.ToString("yyyy-MM-dd HH:mm:ss"));

                        // Times are compared to the second, so a plan time of 02:30:00 fires only
                        // on the pass whose timeNow reads 02:30:00 on a qualifying day.
                        bizResult = DoBackupDb(planObj.bak_prefix, planObj.bak_filePath);
                        // A true result can still carry text. In cloud mode bResult reflects only
                        // the last database, while sMsg gathers failures from earlier ones, so the
                        // message is reported before pruning goes ahead.
                        if (bizResult.bResult)
                        {
                            if (!string.IsNullOrWhiteSpace(bizResult.sMsg))
                                DalShowMsg.SendMsg("备份数据库出现错误,错误信息为:" + bizResult.sMsg, BackColors.Red);

                            // A del_day of zero or less turns pruning off.
                            if (planObj.del_day > 0)
                            {
                                DalShowMsg.SendMsg(string.Format("备份完成,删除{0}天前的备份", planObj.del_day), BackColors.Blue);

                                //普通版
                                if (Utils.ConfigInstance.MoreDataManager != "1")
                                    DelBakFile(planObj.bak_prefix, planObj.bak_filePath, planObj.del_day);
                                else//云版
                                {
                                    List<sys_t_con_info> lstDbinfos = new DalDbMgr().GetDbInfoList();
                                    if (lstDbinfos != null && lstDbinfos.Count > 0)
                                    {
                                        foreach (sys_t_con_info subDbInfo in lstDbinfos)
                                        {
                                            DelBakFile(subDbInfo.dbName + "_", planObj.bak_filePath, planObj.del_day);
                                        }
                                    }
                                }
                            }
                            else
                                DalShowMsg.SendMsg("备份完成!", BackColors.Blue);
                        }
                        else
                        {
                            DalShowMsg.SendMsg("备份数据库出现错误,错误信息为:" + bizResult.sMsg, BackColors.Red);
                        }
                    }
                    }
                    catch (Exception ex)
                    {
                        // An exception in one pass is logged, and the loop carries on with the
                        // next second.
                        Utils.Log("DalBackupPlan", "BackupDb", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when loading the plan or creating the result throws, in which case the
                // loop never runs.
                Utils.Log("DalBackupPlan", "BackupDb", ex);
                bizResult.bResult = false;
                bizResult.sMsg = ex.Message;
            }
        }

        private BizResult DelBakFile(string bakPrefix, string bakFilepath, int delDay)
        {
            BizResult bizResult = new BizResult();
            bizResult.bResult = false;

            string sFileName = string.Empty;
            // The cutoff is now minus delDay days. With delDay 7 at 02:30 on the 10th, files
            // stamped before 02:30 on the 3rd are deleted.
            DateTime deldateTime = DateTime.Now.AddDays(-delDay);
            try
            {
                List<FileItem> lstFileItem = FileManager.GetFileItems(bakFilepath);

                foreach (var item in lstFileItem)
                {
                    try
                    {
                        // Removing the prefix and the extension from a name like
                        // db_yyyyMMddHHmmss.bak leaves only the stamp. Replace removes every
                        // occurrence of the prefix, not just the leading one.
                        sFileName = Path.GetFileNameWithoutExtension(item.Name.Replace(bakPrefix, string.Empty));
                        // A name that does not parse in exactly this format throws, and the empty
                        // catch skips it, so unrelated files in the folder stay.
                        DateTime dtime = DateTime.ParseExact(sFileName, "yyyyMMddHHmmss", null);
                        if (deldateTime > dtime)
                            FileManager.DeleteFile(item.FullName);
                    }
                    catch { }
                }
                // True means only that the folder listing succeeded; individual files may still
                // have failed to parse or delete.
                bizResult.bResult = true;
            }
            catch (Exception ex)
            {
                bizResult.bResult = false;
                bizResult.sMsg = ex.Message;
            }
            return bizResult;
        }

        private BizResult DoBackupDb(string bakPrefix, string bakFilepath)
        {
            BizResult bizResult = new BizResult();
            DalDbMgr dalDbMgr = null;
            sys_t_con_info dbInfo = null;
            string sError = string.Empty;
            try
            {
                Utils.Log("DalBackupPlan", "DoBackupDb", "DoBackupDb自动备份1否为 云服务：" + Utils.ConfigInstance.MoreDataManager);
                //普通版
                if (Utils.ConfigInstance.MoreDataManager != "1")
                {
                    // Ordinary mode writes prefix plus current stamp plus .bak into the plan
                    // folder, which is the name DelBakFile expects.
                    bakFilepath = Path.Combine(bakFilepath, bakPrefix + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bak");
                    bizResult = new BizResult();
                    dalDbMgr = new DalDbMgr();
                    // Only the database flagged activate='1' is backed up; if there is none, the
                    // failure message is returned.
                    dbInfo = dalDbMgr.GetActivateDb(" and  activate='1'");
                    if (dbInfo == null)
                    {
                        bizResult.bResult = false;
                        bizResult.sMsg = "没有[激活帐套]需要备份!";
                        return bizResult;
                    }
                    // Uses the shared PubConstant.ConnectionString and the active database's name,
                    // and failure text comes back through sError.
                    if (DalCommand.BackupDb(bakFilepath, PubConstant.ConnectionString, dbInfo.dbName, ref sError))
                        bizResult.bResult = true;
                    else
                    {
                        bizResult.bResult = false;
                        bizResult.sMsg = sError;
                    }
                }
                else//云版
                {
                    // One stamp taken before the loop is shared, so every database backed up in
                    // this run gets the same time in its file name.
                    string sCurtDate = DateTime.Now.ToString("yyyyMMddHHmmss");
                    bizResult = new BizResult();
                    dalDbMgr = new DalDbMgr();

                    // Only the cloud branch creates the backup folder when it is missing.
                    if (!Directory.Exists(bakFilepath))
                    {
                        Directory.CreateDirectory(bakFilepath);
                    }

                    List<sys_t_con_info> lstDbinfos = dalDbMgr.GetDbInfoList();
                    if (lstDbinfos != null && lstDbinfos.Count > 0)
                    {
                        Utils.Log("DalBackupPlan", "DoBackupDb", "DoBackupDb自动备份2 数据集合(共" + lstDbinfos.Count + ")：" + JsonHelp.ToString(lstDbinfos));

                        int i = 1;
                        foreach (sys_t_con_info subDbInfo in lstDbinfos)
                        {
                            Utils.Log("DalBackupPlan", "DoBackupDb", "DoBackupDb自动备份循环1：" + i + "，名称：" + subDbInfo.dbName);

                            string sFilePath = Path.Combine(bakFilepath, subDbInfo.dbName + "_" + sCurtDate + ".bak");
                            Utils.Log("DalBackupPlan", "DoBackupDb", "DoBackupDb自动备份循环2：" + sFilePath);

                            // A non-null conPort is appended after a comma in SQL Server's
                            // server,port form, so host and 1433 give host,1433.
                            string sServer = subDbInfo.dbIP + (subDbInfo.conPort != null ? "," + subDbInfo.conPort : "");
                            string sConnectionString = string.Format(@"server={0};database={1};user id={2}; pwd={3}"
                                , sServer, subDbInfo.dbName, subDbInfo.dbUser, subDbInfo.dbPwd);

                            // The logged copy of the connection string has the password replaced
                            // by asterisks.
                            Utils.Log("DalBackupPlan", "DoBackupDb", "DoBackupDb自动备份循环3：" + string.Format(@"server={0};database={1};user id={2}; pwd={3}"
                                , sServer, subDbInfo.dbName, subDbInfo.dbUser, "******"));

                            // DatabaseClear runs before each backup, but its result is only logged
                            // and never stops the backup.
                            bool bClear = DalCommand.DatabaseClear(subDbInfo.dbName, sConnectionString, ref sError);

                            Utils.Log("DalBackupPlan", "DoBackupDb", "DoBackupDb自动备份循环4：" + bClear + "," + sError);
                            if (DalCommand.BackupDatabase(subDbInfo.dbName, sFilePath, sConnectionString, ref sError))
                                bizResult.bResult = true;
                            else
                            {
                                bizResult.bResult = false;
                                // bResult is overwritten for each database, while sMsg appends
                                // each failing database's error. After the loop, bResult reflects
                                // only the last database.
                                bizResult.sMsg += "  帐套[" + subDbInfo.dbName + "]错误信息：" + sError;
                            }
                            Utils.Log("DalBackupPlan", "DoBackupDb", "DoBackupDb自动备份循环4：" + JsonHelp.ToString(bizResult));
                            // The call blocks three seconds after each database, so backing up N
                            // databases holds the BackupDb loop for at least 3N seconds.
                            Thread.Sleep(3000);

                            i++;
                        }
                    }
                    else
                    {
                        bizResult.bResult = false;
                        bizResult.sMsg = "没有帐套需要备份!";
                        return bizResult;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.Log("DalBackupPlan", "DoBackupDb", ex);
                bizResult.bResult = false;
                bizResult.sMsg = ex.Message;
            }
            return bizResult;
        }
    }
}
