/*
 * Checks whether SQL Server databases exist and whether a server or database answers, and creates
 * a database by restoring a packaged initial backup. It then writes starting settings and currency
 * rows into that database. CreateMSDB is the creation entry point: it unzips the package into a
 * temp folder and passes the extracted backup to RestoreMSDB_new. RestoreMSDB_new first installs
 * helper procedures in master through CreateDefaultDB, then asks one of them for the backup's file
 * list so it can build the RESTORE ... MOVE clauses. InitSystem writes to sys_t_system and
 * bi_t_currency_info, so its connection string must point at a database that already has those
 * tables. Text placed in SQL goes through SqlText or SqlName, and most methods log exceptions and
 * return false or an empty string rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.IO;
using MILELOR.SvrMgr.DBUtility;
using MILELOR.SvrMgr.Model;
using MILELOR.SvrMgr.DataUtility;
using System.Threading;
using MILELOR.IISMgr;

namespace MILELOR.SvrMgr.Core.SQLServer
{
    /// <summary>
    /// 创建数据库的任务
    /// </summary>
    public class DalCreateDb
    {
        /// <summary>
        /// 判断是否存在DB
        /// </summary>
        /// <param name="dbName"></param>
        /// <returns></returns>
        public bool ExistsDb(string dbName)
        {
            bool i = false;
            string strWhere = string.Empty;
            try
            {
                // Counts rows in master..sysdatabases that have this name. SqlText doubles single
                // quotes, so a name such as a'b stays one literal. No connection string is passed,
                // unlike DbExists, which takes one.
                strWhere = string.Format("select count(*) from master..sysdatabases where name='{0}'", SqlText(dbName));
                i = DbHelperSQL.Exists(strWhere);
            }
            catch (Exception er)
            {
                // Any failure, including an unreachable server, is logged and reported as false,
                // so the caller sees the same result as for a missing database.
                i = false;
                Utils.Log("", "ExitsDb", er);
            }
            return i;
        }

        /// <summary>
        /// 连接测试
        /// </summary>
        /// <param name="sUser"></param>
        /// <param name="sPwd"></param>
        /// <param name="sDbName"></param>
        /// <param name="sPort"></param>
        /// <param name="sIpAddr"></param>
        /// <returns></returns>
        public string ConnetionTest(string sUser, string sPwd, string sDbName, string sPort, string sIpAddr)
        {
            string i = string.Empty;
            string commandText = string.Empty;
            string strCon = string.Empty;

            try
            {
                // Host and port are joined by a comma, e.g. server=dbhost,1433, with a 20-second
                // connect timeout. The named database is opened, so the test also proves this
                // login can open that database.
                strCon = string.Format("server={0},{1};database={2};uid={3};pwd={4} ;Connection Timeout=20", sIpAddr, sPort, sDbName, sUser, sPwd);
                // Reads the Is_Distributed key, which InitSystem sets from sVer. Whatever
                // DbHelperSQL.TestConnetion returns for this query is passed back, and an
                // exception gives an empty string.
                commandText = "select  sys_var_value from sys_t_system where sys_var_id ='Is_Distributed' ";
                i =DbHelperSQL.TestConnetion(commandText,strCon);
            }
            catch (Exception er)
            {
                i = string.Empty;
                Utils.Log("DalCreateDb", "ConTest", er);
            }
            return i; 
        }

        /// <summary>
        /// 连接测试
        /// </summary>
        /// <param name="sUser"></param>
        /// <param name="sPwd"></param>
        /// <param name="sPort"></param>
        /// <param name="sIpAddr"></param>
        /// <returns></returns>
        public bool ConnetionTest(string sUser, string sPwd, string sPort, string sIpAddr)
        {
            bool i = false;
            string commandText = string.Empty;
            string strCon = string.Empty;

            try
            {
                // Connects to master rather than a tenant database, so this overload only checks
                // that the server, port and credentials work.
                strCon = string.Format("server={0},{1};database={2};uid={3};pwd={4} ;Connection Timeout=20", sIpAddr, sPort, "master", sUser, sPwd);
                commandText = "select  getdate() ";
                // A non-blank result from the getdate() probe counts as success; a null, empty or
                // whitespace result counts as failure.
                i = !string.IsNullOrWhiteSpace(DbHelperSQL.TestConnetion(commandText, strCon));
            }
            catch (Exception er)
            {
                i = false;
                Utils.Log("DalCreateDb", "ConTest", er);
            }
            return i;
        }

        /// <summary>
        /// 获取数据库文件路径
        /// </summary>
        /// <param name="sUser"></param>
        /// <param name="sPwd"></param>
        /// <param name="sDbName"></param>
        /// <param name="sPort"></param>
        /// <param name="sIpAddr"></param>
        /// <returns></returns>
        public string GetDbPath(string sUser, string sPwd, string sDbName, string sPort, string sIpAddr)
        {
            string i = string.Empty;
            string commandText = string.Empty;
            string strCon = string.Empty;

            try
            {
                strCon = string.Format("server={0},{1};database={2};uid={3};pwd={4} ;Connection Timeout=20", sIpAddr, sPort, sDbName, sUser, sPwd);
                // sysfiles in the chosen database lists its physical files. top 1 without ORDER BY
                // returns one of them, so the result is a file path from that database, or empty
                // on exception.
                commandText = "select  top 1 [filename] from sysfiles ";
                i = DbHelperSQL.TestConnetion(commandText, strCon);
            }
            catch (Exception er)
            {
                i = string.Empty;
                Utils.Log("DalCreateDb", "ConTest", er);
            }
            return i;
        }

        /// <summary>
        /// 创建数据库（由初始化备份恢复）
        /// </summary>
        /// <param name="savePath"></param>
        /// <param name="dbName"></param>
        /// <param name="strCon"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public bool CreateMSDB(string savePath, string dbName, string strCon, ref string errMsg)
        {
            bool i = false;
            string sFileExec = string.Empty;
            string sOldFile = string.Empty;
            string tempdir = string.Empty;
            string sPath = string.Empty;
            try
            {
                // The package sits in the base directory and is named after the configured service
                // name: "WinService" is replaced by ".msq" and the result is lower-cased. For
                // example, ShopWinService gives Shop.msq, then shop.msq.
                sOldFile = Path.Combine(Tl.GetBaseDirectory, Utils.ConfigInstance.WinServiceName.Replace("WinService", ".msq").ToLower());
                tempdir = Path.Combine(Tl.GetBaseDirectory, "temp");
                sPath = Path.Combine(savePath, dbName);
                //解压 
                if (!File.Exists(sOldFile))
                {
                    // Each early return leaves a numbered message in errMsg (1.1, 1.2, 1.3), so
                    // the caller can tell which stage failed.
                    errMsg = "1.1初始化数据库文件不存在，无法创建帐套！";
                    return i = false;
                }
                // Extracts into the temp folder under the base directory. The package must contain
                // bwshopsy.init, which the next step checks for.
                if (!ZipClass.UnZip(sOldFile, tempdir, string.Empty))
                {
                    errMsg = "1.2初始化数据库解压文件失败!";
                    return i = false;
                }
                // The extracted backup is restored with savePath passed as RestoreMSDB_new's
                // saveFile. When savePath is non-blank, the files land under savePath\dbName\
                // rather than beside an existing database.
                sFileExec = Path.Combine(tempdir, "bwshopsy.init");
                if (!File.Exists(sFileExec))
                {
                    errMsg = "1.3初始化数据库解压文件失败!";
                    return i = false;
                }
                //恢复 
                i = RestoreMSDB_new(ref errMsg, sFileExec, dbName, strCon, savePath);
            }
            catch (Exception er)
            {
                // Unlike RestoreMSDB, an exception here replaces errMsg with the exception text
                // before logging.
                errMsg = er.Message;
                Utils.Log("DalCreateDb", "CreateMSDB", er);
            }
            return i;
        }

        /// <summary>
        /// 恢复数据备份db
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="dbName"></param>
        /// <param name="strCon"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public bool RestoreMSDB(string sourcePath, string dbName, string strCon, ref string errMsg)
        {
            StringBuilder sbCommandText = new StringBuilder();
            bool i = false;
            try
            {
                if (!File.Exists(sourcePath))
                {
                    errMsg = "文件不存在，无法恢复！";
                    return i = false;
                }
                //--在还原数据库之前，将原来数据库设为脱机并且回滚未提交的事务：  
                sbCommandText.AppendFormat("alter database [{0}]  set offline with rollback immediate ", SqlName(dbName));
                // Builds one batch that takes the database offline, restores over it from the
                // first backup set in the file with REPLACE, then brings it back online. SqlName
                // doubles ']' so the name stays inside its brackets.
                sbCommandText.AppendFormat(" RESTORE DATABASE [{0}] ", SqlName(dbName));
                //--代表硬盘备份文件
                sbCommandText.AppendFormat("FROM  DISK = N'{0}'  ", SqlText(sourcePath));
                //--覆盖同样的文件
                sbCommandText.Append("WITH  FILE = 1,  NOUNLOAD,  REPLACE,  STATS = 10");
                sbCommandText.AppendFormat(" alter database [{0}]  set online", SqlName(dbName));
                // The batch starts by altering the database, so this path replaces one that
                // already exists. Unlike RestoreMSDB_new, it does not relocate any files with
                // MOVE. The result and errMsg come from DbHelperSQL.ExecuteSql.
                i = DbHelperSQL.ExecuteSql(sbCommandText.ToString(), strCon, ref errMsg);
            }
            catch (Exception er)
            {
                // An exception is logged without setting errMsg, so the caller sees only false.
                Utils.Log("DalCreateDb", "RestoreMSDB", er);
            }
            return i;
        }

        /// <summary>
        /// 恢复数据备份db
        /// </summary>
        /// <param name="errMsg"></param>
        /// <param name="sourcePath"></param>
        /// <param name="dbName"></param>
        /// <param name="strCon"></param>
        /// <param name="saveFile"></param>
        /// <returns></returns>
        public bool RestoreMSDB_new(ref string errMsg, string sourcePath, string dbName, string strCon, string saveFile = "")
        {
            StringBuilder sbCommandText = new StringBuilder();
            bool i = false;
            bool iFlag = false;

            try
            {
                // Reinstalls the master helper procedures on every call, before anything else,
                // because the pr_getfilelist call below depends on them. Its return value is
                // ignored, and an exception from it lands in this method's catch.
                CreateDefaultDB(strCon);
                if (!File.Exists(sourcePath))
                {
                    errMsg = "文件不存在，无法恢复！";
                    return i = false;
                }
                // There are two modes. With a blank saveFile, the target folder is the one holding
                // the existing database's primary file, read from sysdatabases.filename, and that
                // database is taken offline before the restore. With a saveFile, the target is
                // saveFile\dbName\.
                if (string.IsNullOrWhiteSpace(saveFile))
                {
                    sbCommandText = new StringBuilder();
                    sbCommandText.Append("  Select filename  ");
                    sbCommandText.AppendFormat(" From [master]..sysdatabases Where Name ='{0}'", SqlText(dbName));
                    saveFile = Tl.ToString(DbHelperSQL.GetSingle(strCon, sbCommandText.ToString()));
                    // Keeps only the folder and adds a backslash, e.g. D:\Data\shop.mdf becomes
                    // D:\Data\. Later concatenations such as saveFile + dbName + "_Data.mdf" then
                    // form a full path.
                    saveFile = string.Concat(Path.GetDirectoryName(saveFile), "\\");
                    iFlag = true;
                }
                else
                {
                    // For example, saveFile D:\Db and dbName shop give D:\Db\shop\. A saveFile
                    // that already ends in a backslash gives a doubled one, which the Replace near
                    // the end collapses.
                    saveFile += "\\" + dbName  + "\\";
                }
                // RESTORE ... MOVE writes into this folder, so it is created first when missing.
                if (!System.IO.Directory.Exists(saveFile)) System.IO.Directory.CreateDirectory(saveFile);
                if(iFlag){
                    // Setting the database offline with rollback immediate disconnects other
                    // sessions and rolls back their open work, so the restore can replace its
                    // files. Only the existing-database mode does this.
                    DbHelperSQL.ExecuteSql(string.Format("alter database [{0}] set offline with rollback immediate", SqlName(dbName)), strCon, ref errMsg);
                }
                sbCommandText = new StringBuilder();
                // The script reads RESTORE DATABASE [name] FROM DISK = N'path' WITH FILE = 1,
                // NOUNLOAD, REPLACE, STATS = 10. The trailing comma after STATS = 10 is there
                // because MOVE clauses are appended after it.
                sbCommandText.AppendFormat("RESTORE DATABASE [{0}] FROM  ", SqlName(dbName)); 
                sbCommandText.AppendFormat(" DISK = N'{0}' WITH  FILE = 1,   ", SqlText(sourcePath)); //--代表硬盘备份文件
                sbCommandText.AppendFormat(" NOUNLOAD,  REPLACE,  STATS = 10 ,"); //--覆盖同样的文件
                SqlParameter[] parameters = 
                { 
                    new SqlParameter("@filename",SqlDbType.VarChar,2000),
                    new SqlParameter("@newPath",SqlDbType.VarChar,200),
                };
                // @filename is the backup path handed to RESTORE FILELISTONLY. @newPath is the
                // target folder that pr_getfilelist puts in front of each file's bare name.
                parameters[0].Value = sourcePath;
                parameters[1].Value = saveFile;
                // Returns one row per data file in the backup that is not a .mdf, with LogicalName
                // and newPName. Log files and the primary .mdf are not listed; the two fixed MOVE
                // clauses below handle them.
                DataSet ds = DbHelperSQL.RunProcedure("master..pr_getfilelist", strCon, parameters, "table1", ref errMsg);
                string sTempFileName = string.Empty, newFullPName = string.Empty;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    sbCommandText.AppendFormat(" MOVE '{0}'", SqlText(dr["LogicalName"]));
                    sTempFileName = Tl.ToString(dr["newPName"]);
                    // Renames each extra file to dbName_LogicalName plus the original extension,
                    // in the target folder. For example, newPName D:\Db\shop\x.ndf with
                    // LogicalName Extra1 and dbName shop becomes D:\Db\shop\shop_Extra1.ndf.
                    newFullPName = Path.Combine(Path.GetDirectoryName(sTempFileName), dbName + "_" + dr["LogicalName"] + Path.GetExtension(sTempFileName));
                    // Each MOVE clause ends in a comma because the two fixed MOVE clauses always
                    // follow.
                    sbCommandText.AppendFormat(" TO '{0}' ,", SqlText(newFullPName));
                }
                // The backup must hold files with these two logical names, because RESTORE rejects
                // a MOVE for a logical file it does not contain. They land at saveFile + dbName +
                // _Data.mdf and _Log.ldf, e.g. D:\Db\shop\shop_Data.mdf.
                sbCommandText.AppendFormat("   MOVE 'bw9kbzpro_01_Data' TO '{0}{1}_Data.mdf' ,", SqlText(saveFile), SqlText(dbName));
                sbCommandText.AppendFormat("    MOVE 'bw9kbzpro_01_Log' TO '{0}{1}_Log.ldf' ", SqlText(saveFile), SqlText(dbName));
                // These replacements apply to the whole finished script, not just the paths. They
                // turn four forward slashes into two, and the next line turns each pair of
                // backslashes into one.
                sbCommandText.Replace("////", "//");
                sbCommandText.Replace(@"\\", @"\");
                i = DbHelperSQL.ExecuteSql(sbCommandText.ToString(), strCon, ref errMsg);
            }
            catch (Exception er)
            {
                errMsg = er.Message;
                Utils.Log("DalCreateDb", "RestoreMSDB", er);
            }
            return i;
        }

        /// <summary>
        /// Installs two procedures in master. pr_getfilelist_exec wraps RESTORE FILELISTONLY for
        /// one backup file. pr_getfilelist captures that result set in a temp table and returns
        /// each non-.mdf data file's logical name with a new path. Both scripts drop the procedure
        /// if present before creating it, so repeated calls from RestoreMSDB_new do not fail on an
        /// existing object.
        /// </summary>
        private bool CreateDefaultDB(string strCon)
        {
            // The script switches to master before dropping and creating pr_getfilelist_exec. Its
            // SET options sit in their own pieces after the split on GO.
            string sCommandText2000 = @"
                                    USE [master]
                                    GO
                                    IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[pr_getfilelist_exec]') AND type in (N'P', N'PC'))
                                    DROP PROCEDURE [dbo].[pr_getfilelist_exec]
                                    GO

                                    USE [master]
                                    GO
                                    SET ANSI_NULLS OFF
                                    GO

                                    SET QUOTED_IDENTIFIER OFF
                                    GO
                                    CREATE procedure [dbo].[pr_getfilelist_exec](@filename varchar(2000))
                                    as
                                    begin
	                                    restore filelistonly from disk=@filename
                                    end";
            // The branch picks a temp table whose columns match RESTORE FILELISTONLY's output,
            // because INSERT ... EXEC needs the column count to match. The 2005 branch has 20
            // columns; the 2008 and 2012 branches add TDEThumbprint; the 2016 branch adds
            // SnapshotUrl; any other version gets the first six. newPName keeps the text after the
            // last backslash of PhysicalName and prefixes @newPath, e.g. C:\old\a.ndf with
            // D:\Db\shop\ gives D:\Db\shop\a.ndf.
            string sVersionStr = @" IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[pr_getfilelist]') AND type in (N'P', N'PC'))
                    DROP PROCEDURE [dbo].[pr_getfilelist]
                    GO
                    create procedure [dbo].[pr_getfilelist](@filename varchar(2000), @newPath varchar(200))
                    as
                    begin
	                    if charindex('2005',@@version) > 0
	                    begin
		                    create table #tmpFileList5 (LogicalName varchar(128) null, PhysicalName varchar(260) null, Type char(1) null,
			                    FileGroupName nvarchar(128) null,
			                    Size  numeric(20,0) null,
			                    MaxSize numeric(20,0),
			                    FileId bigint null,
			                    CreateLSN numeric(25,0) null,
			                    DropLSN numeric(25,0) NULL,
			                    UniqueID uniqueidentifier null,
			                    ReadOnlyLSN numeric(25,0) NULL,
			                    ReadWriteLSN numeric(25,0) NULL,
			                    BackupSizeInBytes bigint null,
			                    SourceBlockSize int null,
			                    FileGroupID int null,
			                    LogGroupGUID uniqueidentifier NULL,
			                    DifferentialBaseLSN numeric(25,0) NULL,
			                    DifferentialBaseGUID uniqueidentifier null,
			                    IsReadOnly bit null,
			                    IsPresent bit null)
		                    insert into #tmpFileList5 exec pr_getfilelist_exec @filename
		                    select LogicalName, @newPath + REVERSE(substring(REVERSE(PhysicalName), 1, PATINDEX('%\%', REVERSE(PhysicalName)) - 1)) as newPName
			                    from #tmpFileList5 where Type = 'D'  and PhysicalName not like '%.mdf'
	                    end
	                    else if charindex('2008',@@version) > 0
	                    begin
		                    create table #tmpFileList8(LogicalName varchar(128) null, PhysicalName varchar(260) null, Type char(1) null,
			                    FileGroupName nvarchar(128) null,
			                    Size  numeric(20,0) null,
			                    MaxSize numeric(20,0),
			                    FileId bigint null,
			                    CreateLSN numeric(25,0) null,
			                    DropLSN numeric(25,0) NULL,
			                    UniqueID uniqueidentifier null,
			                    ReadOnlyLSN numeric(25,0) NULL,
			                    ReadWriteLSN numeric(25,0) NULL,
			                    BackupSizeInBytes bigint null,
			                    SourceBlockSize int null,
			                    FileGroupID int null,
			                    LogGroupGUID uniqueidentifier NULL,
			                    DifferentialBaseLSN numeric(25,0) NULL,
			                    DifferentialBaseGUID uniqueidentifier null,
			                    IsReadOnly bit null,
			                    IsPresent bit null,
			                    TDEThumbprint varchar(500) null)
		                    insert into #tmpFileList8 exec pr_getfilelist_exec @filename
		                    select LogicalName, @newPath + REVERSE(substring(REVERSE(PhysicalName), 1, PATINDEX('%\%', REVERSE(PhysicalName)) - 1)) as newPName
			                    from #tmpFileList8 where Type = 'D'  and PhysicalName not like '%.mdf'
	                    end
                        else if charindex('SQL Server 2012',@@version) > 0
	                    begin
		                    create table #tmpFileList12(LogicalName varchar(128) null, PhysicalName varchar(260) null, Type char(1) null,
			                    FileGroupName nvarchar(128) null,
			                    Size  numeric(20,0) null,
			                    MaxSize numeric(20,0),
			                    FileId bigint null,
			                    CreateLSN numeric(25,0) null,
			                    DropLSN numeric(25,0) NULL,
			                    UniqueID uniqueidentifier null,
			                    ReadOnlyLSN numeric(25,0) NULL,
			                    ReadWriteLSN numeric(25,0) NULL,
			                    BackupSizeInBytes bigint null,
			                    SourceBlockSize int null,
			                    FileGroupID int null,
			                    LogGroupGUID uniqueidentifier NULL,
			                    DifferentialBaseLSN numeric(25,0) NULL,
			                    DifferentialBaseGUID uniqueidentifier null,
			                    IsReadOnly bit null,
			                    IsPresent bit null,
			                    TDEThumbprint varchar(500) null)
		                    insert into #tmpFileList12 exec pr_getfilelist_exec @filename
		                    select LogicalName, @newPath + REVERSE(substring(REVERSE(PhysicalName), 1, PATINDEX('%\%', REVERSE(PhysicalName)) - 1)) as newPName
			                    from #tmpFileList12 where Type = 'D'  and PhysicalName not like '%.mdf'
	                    end
                        else if charindex('SQL Server 2016',@@version) > 0
	                    begin
		                    create table #tmpFileList16(LogicalName varchar(128) null, PhysicalName varchar(260) null, Type char(1) null,
			                    FileGroupName nvarchar(128) null,
			                    Size  numeric(20,0) null,
			                    MaxSize numeric(20,0),
			                    FileId bigint null,
			                    CreateLSN numeric(25,0) null,
			                    DropLSN numeric(25,0) NULL,
			                    UniqueID uniqueidentifier null,
			                    ReadOnlyLSN numeric(25,0) NULL,
			                    ReadWriteLSN numeric(25,0) NULL,
			                    BackupSizeInBytes bigint null,
			                    SourceBlockSize int null,
			                    FileGroupID int null,
			                    LogGroupGUID uniqueidentifier NULL,
			                    DifferentialBaseLSN numeric(25,0) NULL,
			                    DifferentialBaseGUID uniqueidentifier null,
			                    IsReadOnly bit null,
			                    IsPresent bit null,
			                    TDEThumbprint varchar(500) null,
			                    SnapshotUrl varchar(500) null)
		                    insert into #tmpFileList16 exec pr_getfilelist_exec @filename
		                    select LogicalName, @newPath + REVERSE(substring(REVERSE(PhysicalName), 1, PATINDEX('%\%', REVERSE(PhysicalName)) - 1)) as newPName
			                    from #tmpFileList16 where Type = 'D'  and PhysicalName not like '%.mdf'
	                    end
	                    else
	                    begin
		                    create table #tmpFileList(LogicalName varchar(128) null, PhysicalName varchar(260) null, Type char(1) null,
			                    FileGroupName nvarchar(128) null,
			                    Size  numeric(20,0) null,
			                    MaxSize numeric(20,0))
		                    insert into #tmpFileList exec pr_getfilelist_exec @filename
		                    select LogicalName, @newPath + REVERSE(substring(REVERSE(PhysicalName), 1, PATINDEX('%\%', REVERSE(PhysicalName)) - 1)) as newPName
			                    from #tmpFileList where Type = 'D' and PhysicalName not like '%.mdf'
	                    end
                    end
                    GO";
            List<string> lstSql = new List<string>();
            // GO is a client batch separator, not T-SQL, so each script is split on the text "GO"
            // into pieces that are sent separately, in order.
            lstSql.AddRange(sCommandText2000.Split(new string[] { "GO" }, StringSplitOptions.None).ToList());
            lstSql.AddRange(sVersionStr.Split(new string[] { "GO" }, StringSplitOptions.None).ToList());

            // Returns ExecuteSqlTran's result. There is no try/catch here, so exceptions propagate
            // to RestoreMSDB_new's catch.
            return DbHelperSQL.ExecuteSqlTran(lstSql, strCon);
        }

        /// <summary>
        /// 初始化系统
        /// </summary>
        /// <param name="strCon"></param>
        /// <param name="dbName"></param>
        /// <param name="sVer"></param>
        /// <param name="coinItem"></param>
        /// <returns></returns>
        public bool InitSystem(string strCon, string dbName, string sVer, CoinData coinItem)
        {
            bool i = false;
            List<string> lstSql = new List<string>();
            String strTemp = string.Empty;
            try
            {
                // Blocks the calling thread for 5000 ms before any SQL is built or sent.
                Thread.Sleep(5000);
                // Each setting is written as a delete followed by an insert. This works whether or
                // not the sys_var_id row exists and leaves one row per key. Nothing runs yet;
                // every statement is collected and executed later in one transaction.
                lstSql.Add("Delete From sys_t_system Where sys_var_id = 'is_disp'");
                lstSql.Add("Insert Into sys_t_system(sys_var_id, sys_var_value) Values('is_disp', '1')");

                //店的版本
                lstSql.Add("Delete From sys_t_system Where sys_var_id = 'Is_Distributed'");
                // sVer becomes the Is_Distributed value, which the five-argument ConnetionTest
                // reads back.
                lstSql.Add(string.Format("Insert Into sys_t_system(sys_var_id, sys_var_value) Values('Is_Distributed', '{0}')", SqlText(sVer)));
                //本位币
                lstSql.Add("Delete From sys_t_system Where sys_var_id = 'LocalRash'");
                lstSql.Add("Insert Into sys_t_system(sys_var_id, sys_var_value) Values('LocalRash', 'RMB')");
                //结算币种
                lstSql.Add("Delete From sys_t_system Where sys_var_id = 'default_cash'");
                lstSql.Add("Insert Into sys_t_system(sys_var_id, sys_var_value) Values('default_cash', 'RMB')");
                //找赎币种
                lstSql.Add("Delete From sys_t_system Where sys_var_id = 'default_return'");
                lstSql.Add("Insert Into sys_t_system(sys_var_id, sys_var_value) Values('default_return', 'RMB')");
                //折扣方法
                lstSql.Add("Delete From sys_t_system Where sys_var_id = 'vip_disttype'");
                lstSql.Add("Insert Into sys_t_system(sys_var_id, sys_var_value) Values('vip_disttype', '1')");
                //新进销存接口版本控制(3.2.1系统自控制)
                lstSql.Add("Delete From sys_t_system Where sys_var_id = 'new_jxc_account'");
                lstSql.Add("Insert Into sys_t_system(sys_var_id, sys_var_value) Values('new_jxc_account', '1')");
                //供应商结算方式(1-区间结账，2-指定日期，3-指定日期+线上订单)
                lstSql.Add("Delete From sys_t_system Where sys_var_id = 'supjs_type'");
                lstSql.Add("Insert Into sys_t_system(sys_var_id, sys_var_value) Values('supjs_type', '1')");
                //系统是否年初化
                lstSql.Add("Delete From sys_t_system Where sys_var_id = 'System_init'");
                lstSql.Add("Insert Into sys_t_system(sys_var_id, sys_var_value) Values('System_init', '0')");
                //系统当前日期,每次结账都会自动更新
                lstSql.Add("Delete From sys_t_system Where sys_var_id = 'settle_sn'");
                lstSql.Add("Insert Into sys_t_system(sys_var_id, sys_var_value) Values('settle_sn', '')");
                //系统当前版本号
                lstSql.Add("Delete From sys_t_system Where sys_var_id = 'Finally_UpTime'");
                lstSql.Add("Insert Into sys_t_system(sys_var_id, sys_var_value) Values('Finally_UpTime', 'Ver.160310.1800')");
                //9000上下架操作时间控制，初始化为空
                lstSql.Add("Delete From sys_t_system Where sys_var_id = '9000update'");
                lstSql.Add("Insert Into sys_t_system(sys_var_id, sys_var_value) Values('9000update', '')");
                //初始化初始化日期为当前日期
                lstSql.Add("update sys_t_system set sys_var_value = convert(varchar(8),getdate(),112) where sys_var_id = 'init_date'");
                //新商注册控制->系统参数 newreg 1(自动) 2（人工） ServerRegportv1 注册码生成序列
                lstSql.Add("Delete From sys_t_system Where sys_var_id In ('newreg', 'ServerRegportv1')");
                lstSql.Add("Insert Into sys_t_system(sys_var_id, sys_var_name, sys_var_value)\tValues('newreg', 'AUTO', '2')");
                lstSql.Add("Insert Into sys_t_system(sys_var_id, sys_var_name, sys_var_value)\tValues('ServerRegportv1', 'AUTO', '6000')");
                //删除原创建临时表存储过程
                lstSql.Add("if exists (select * from sysobjects where name = 'pr_createtmp' and type = 'P') BEGIN DROP procedure [pr_createtmp] END");
                //初始化系统销售轮次
                lstSql.Add("Update sys_t_system Set sys_var_value = '' Where sys_var_id = 'Remote_Round'");
                //初始化销售轮次
                lstSql.Add("Update sys_t_system Set sys_var_value = '' Where sys_var_id = 'hq_clearround'");
                //初始化操作员权限
                lstSql.Add("truncate table sa_t_oper_grant");
                //---初始化操作员权限操作日志
                lstSql.Add("truncate table sys_t_operator_log");
                //---初始化门店后台操作日志
                lstSql.Add("truncate table pos_t_operator_log");
                lstSql.Add("update sys_t_system set sys_var_value = '0' where sys_var_id = 'have_pf'");
                //零售销售进货价参考
                lstSql.Add("Update sys_t_system Set sys_var_value = '2' Where sys_var_id = 'stock_check'");
                lstSql.Add("Update sys_t_system Set sys_var_value = '2' Where sys_var_id = 'ss_bottom_stock'");
                lstSql.Add("Update sys_t_system Set sys_var_value = '0' Where sys_var_id = 'pf_bottom_sale_price'");

                lstSql.Add("Update sys_t_system Set sys_var_value = '0' Where sys_var_id = 'auto_io_pricetype'");

                // CoinData.list supplies every currency to store. coinItem is the chosen currency,
                // and its coin_no overrides the RMB values inserted above for LocalRash,
                // default_cash and default_return, because these updates come later in the list.
                BindingList<CoinData> lstCoins = CoinData.list;
                lstSql.Add(string.Format("Update sys_t_system Set sys_var_value ='{0}' Where sys_var_id = 'LocalRash'", SqlText(coinItem.coin_no)));
                lstSql.Add(string.Format("Update sys_t_system Set sys_var_value ='{0}' Where sys_var_id = 'default_cash'", SqlText(coinItem.coin_no)));
                foreach (CoinData item in lstCoins)
                {
                    // Each currency row is deleted and then reinserted, so running this again
                    // keeps one row per coin_no.
                    lstSql.Add(string.Format("Delete From bi_t_currency_info Where coin_no='{0}'", SqlText(item.coin_no)));
                    // The column check runs immediately against strCon, once per currency, while
                    // the inserts wait for the transaction. Where oper_id exists, the insert also
                    // fills oper_id with '1001' and update_date with getdate().
                    if(SQLHelper.ColumnExists(strCon, "bi_t_currency_info", "oper_id"))
                    lstSql.Add(string.Format("Insert Into bi_t_currency_info(coin_no, coin_name,coin_rate, oper_id, update_date)  Values('{0}', '{1}', '{2}', '1001', getdate())", SqlText(item.coin_no), SqlText(item.coin_name), SqlText(item.coin_rate)));
                    else
                        lstSql.Add(string.Format("Insert Into bi_t_currency_info(coin_no, coin_name,coin_rate)  Values('{0}', '{1}', '{2}' )", SqlText(item.coin_no), SqlText(item.coin_name), SqlText(item.coin_rate)));
                }
                //找换币种
                lstSql.Add(string.Format("Update sys_t_system Set sys_var_value ='{0}' Where sys_var_id = 'default_return'", SqlText(coinItem.coin_no)));
                // When the chosen currency is USD, its rate is set to 1 after the reinserts. Other
                // currencies keep the rate taken from the list.
                if (coinItem.coin_no == "USD")
                {
                    lstSql.Add(string.Format("update bi_t_currency_info set coin_rate = 1 where coin_no ='{0}' ", SqlText(coinItem.coin_no)));
                }

                // All collected statements run on one connection inside one transaction, so a
                // SqlException leaves sys_t_system and bi_t_currency_info unchanged.
                using (SqlConnection conn = new SqlConnection(strCon))
                {
                    conn.Open();
                    using (SqlTransaction tran = conn.BeginTransaction())
                    {
                        try
                        {
                            // If ExecuteSql returns false without throwing, the transaction is
                            // still committed and false is returned.
                            i = SQLHelper.ExecuteSql(conn, tran, lstSql);
                            tran.Commit();
                        }
                        catch (SqlException e)
                        {
                            // Only SqlException is caught here. Any other exception leaves the
                            // using blocks, whose disposal rolls back the uncommitted transaction,
                            // and reaches the outer catch, which returns false.
                            tran.Rollback();
                            Utils.Log("DalCreateDb", "InitSystem", e);
                        }

                    }
                 }
            }
            catch (Exception er)
            {
                Utils.Log("DalCreateDb", "InitSystem", er.ToString());
                i = false;
            }
            return i;
        }

        /// <summary>
        /// 判断是否存在数据库
        /// </summary>
        /// <param name="strCon">链接串</param>
        /// <param name="dbName"></param>
        /// <returns></returns>
        public bool DbExists(string strCon, string dbName)
        {
            bool i = false;
            string commandText = string.Empty;
            string sCount = string.Empty;
            try
            {
                // Switches to master inside the batch, so strCon may point at any database on the
                // server. Any non-blank name that comes back means the database exists.
                commandText = string.Format("use master select name from sysdatabases where name='{0}'", SqlText(dbName));
                sCount = Tl.ToString(DbHelperSQL.GetSingle(strCon, commandText));
                i = !string.IsNullOrWhiteSpace(sCount);
            }
            catch (Exception er)
            {
                i = false;
                Utils.Log("DalCreateDb", "DbExists", er);
            }
            return i; 
        }

        /// <summary>
        /// 测试连接
        /// </summary>
        /// <param name="strCon"></param>
        /// <returns></returns>
        public string CreateSQLConnection(string strCon)
        {
          // Passes strCon straight to DbHelperSQL.CreateSQLConnection with no try/catch, so its
          // exceptions reach the caller.
          return  DbHelperSQL.CreateSQLConnection(strCon);
        }

        /// <summary>
        /// SQL字符串常量转义
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles each single quote so the value stays inside a '...' literal, e.g. a'b
            // becomes a''b. A null value becomes an empty string through Convert.ToString.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// SQL标识符转义（用于[]内）
        /// </summary>
        private static string SqlName(object value)
        {
            // Doubles each ']' so the value stays inside [...], e.g. a]b becomes a]]b. Single
            // quotes are left as they are, so values placed in quoted literals use SqlText
            // instead.
            return Convert.ToString(value).Replace("]", "]]");
        }

    }
}
