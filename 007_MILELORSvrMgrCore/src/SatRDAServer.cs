/*
 * Sets up a local RDA server under GetPath()\bwRDAServer and keeps it in step with the database
 * list. StartSatRDASrv calls, in order, CopyToPublicPath (unzip the package when its MD5 changes,
 * unzip a plugin folder per database, rebuild plugins/config.cfg), SetDbConfig (rebuild
 * config/dbconfig), SetConfig (write config/config) and CheckRestart. CheckRestart depends on the
 * earlier steps: it hashes the dbconfig just written and reads the isCopySatrda flag set by the
 * unzip. isAddConfigCfg records that a new database or plugin entry was added. satserver.exe and
 * provider strings are passed to native calls in bwSatRDATest.dll.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Data;
using System.Runtime.InteropServices;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.Model;
using MILELOR.SvrMgr.Core.SQLite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MILELOR.SvrMgr.Core
{
    //SATRDA属于卫星系统

    public class SatRDAServer
    {
        /// <summary>
        /// 测试 SAT 连接
        /// </summary>
        /// <param name="pDBName"></param>
        /// <param name="PAnsiChar"></param>
        /// <returns></returns>
        [DllImport("bwSatRDATest.dll")]
        public static extern int BwSatRDATestConn(string pDBName, string PAnsiChar);

        /// <summary>
        /// 载入执行文件
        /// </summary>
        /// <param name="pFile"></param>
        /// <param name="pParams"></param>
        /// <param name="bIsShow"></param>
        /// <returns></returns>
        [DllImport("bwSatRDATest.dll")]
        public static extern int BwExecFile(string pFile, string pParams, bool bIsShow);

        /// <summary> 
        /// 加密sqlserver  provider
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        [DllImport("bwSatRDATest.dll")]
        public static extern string BwSatRDAEncryptProvider(string input);


        /// <summary>
        /// Folder under GetPath() that holds the unzipped server, its config and plugins,
        /// license.sat and sn.txt.
        /// </summary>
        private const string FolderName = "bwRDAServer";
        DalDbMgr dalDbMgr = new DalDbMgr();
        /// <summary>
        /// Set by SaveConfigCfg and SetDbConfig when a listed database or a required plugin entry
        /// is missing from the files. Nothing in this class sets it back to false, so it stays true
        /// for the rest of this instance's life.
        /// </summary>
        public bool isAddConfigCfg = false;
        /// <summary>
        /// Set when CopyToPublicPath unzips a new package and cleared by CheckRestart after it
        /// restarts the service. A fresh unzip therefore forces one restart even when dbconfig is
        /// unchanged.
        /// </summary>
        public bool isCopySatrda = false;
        /// <summary>
        /// 启动RDA服务
        /// </summary>
        public void StartSatRDASrv(int srvPort, out bool isConfigCfg, out string errMsg)
        {
            Utils.Log("SatRDAServer", "StartSatRDASrv", "拷贝至C盘公共目录");
            errMsg = "";
            isConfigCfg = false;
            // Only CopyToPublicPath reports into errMsg; the results of SetDbConfig, SetConfig and
            // CheckRestart are not passed back to the caller.
            errMsg = CopyToPublicPath();
            Utils.Log("SatRDAServer", "StartSatRDASrv", "配置数据库信息");
            SetDbConfig();
            Utils.Log("SatRDAServer", "StartSatRDASrv", "配置服务端口");
            SetConfig(srvPort);
            Utils.Log("SatRDAServer", "StartSatRDASrv", "检测是否需要重启服务");
            CheckRestart();
            // Copied only after both merge steps have run, since each of them may set the flag.
            isConfigCfg = isAddConfigCfg;
            Utils.Log("SatRDAServer", "StartSatRDASrv", "StartSatRDASrv完成");
            
            }
        /// <summary>
        /// 设置 config/config
        /// </summary>
        private bool SetConfig(int srvPort)
        {
            SatRDACnfig cnfig = new SatRDACnfig();
            // The timeout comes from satRDATimeout through Tl.ToInt and the port from the caller.
            // HttpDir falls back to a fixed public folder, created when missing, if ConfigEx gives
            // none.
            cnfig.TimeOut = Tl.ToInt(Utils.ConfigExInstance.satRDATimeout);
            cnfig.Port = srvPort;
            if (Utils.ConfigExInstance != null && !string.IsNullOrWhiteSpace(Utils.ConfigExInstance.HttpDir))
            {
                cnfig.HttpDir = Utils.ConfigExInstance.HttpDir;
            }
            else
            {
                cnfig.HttpDir = @"C:\EvteBex\bwRDAServer\public";
                if (!Directory.Exists(cnfig.HttpDir))
                {
                    Directory.CreateDirectory(cnfig.HttpDir);
                }

            }
            // The file is named "config" and sits inside a "config" folder, for example
            // <root>\EvteBex\bwRDAServer\config\config.
            string path = Path.Combine(GetPath(), FolderName, "config", "config");
            // The whole file is replaced with this JSON, and FileManager.CreateFile's result is
            // returned.
            string strJson = JsonConvert.SerializeObject(cnfig);
            Utils.Log("SatRDAServer", "SetConfig", "配置服务端口dbPath：" + path);
            return FileManager.CreateFile(path, strJson);
        }

        /// <summary>
        /// 拷贝到公共目录下
        /// </summary>
        /// <returns></returns>
        public string CopyToPublicPath()
        {
            string destPath = Path.Combine(GetPath(), FolderName);
            string copyErrMsg = string.Empty;
            try
            {

                if (!Directory.Exists(destPath))
                {
                    Directory.CreateDirectory(destPath);
                }

                //MD5比较 确认是否解压zip
                string err = string.Empty;
                string rdaMd5 = string.Empty;
                string rdaOldMd5 = string.Empty;
                // The package is unzipped again only when its current MD5, trimmed, differs from
                // the one saved in bwRDAServer.MD5 after the last unzip; equal hashes skip
                // straight to the plugins.
                rdaMd5 = FileManager.GetFileMD5(Path.Combine(Tl.GetBaseDirectory, "bwRDAServer.zip"));
                rdaOldMd5 = FileManager.OpenText(Path.Combine(Tl.GetBaseDirectory, "bwRDAServer.MD5"));
                Utils.Log("CopyToPublicPath-rdaMd5" + rdaMd5);
                Utils.Log("CopyToPublicPath-rdaOldMd5" + rdaOldMd5);
                if (rdaMd5.Trim() != rdaOldMd5.Trim())
                {
                    try
                    {                        
                        SvrManager.GetBatFile();                        
                    }
                    catch (Exception ex)
                    {
                        Utils.Log("FrmMenu", "Loading", "快速模式清除失败：" + ex.Message);
                    }                    
                    Utils.Log("重启RDAServer");
                    // The service is stopped before the unzip overwrites its files.
                    SvrManager.Stop(Utils.ConfigInstance.SatRDAServiceName, ref err);
                    ZipClass.UnZip(Path.Combine(Tl.GetBaseDirectory, "bwRDAServer.zip"), destPath, string.Empty);
                    // The new MD5 is saved only after the unzip, so if the unzip throws, the
                    // hashes still differ and the next run tries again.
                    FileManager.SaveMd5(Path.Combine(Tl.GetBaseDirectory, "bwRDAServer.MD5"), rdaMd5);
                    isCopySatrda = true;
                }
                // Plugins and config.cfg are refreshed on every call, whether or not the package
                // was unzipped.
                UnZipPlugins();
                Utils.Log("SatRDAServer", "CopyToPublicPath", "配置数据库信息");
            }
            catch (Exception s)
            {
                // Any failure is logged and its message returned; an empty string means success.
                copyErrMsg = s.Message;
                Utils.Log("SatRDAServer", "CopyToPublicPath", s);
            }
            return copyErrMsg;
        }

        /// <summary>
        /// 解压plugins
        /// </summary>
        private void UnZipPlugins()
        {
            DalDbMgr p = new DalDbMgr();
            string localPath = Path.Combine(GetPath(), FolderName, "plugins");
            Utils.Log("SatRDAServer", "UnZipPlugins", "localPath：" + localPath);
            DataSet ds = null;
            // MoreDataManager "1" takes every database row; any other value takes only rows with
            // activate='1'.
            if (Utils.ConfigInstance.MoreDataManager == "1")
                ds = p.GetList(string.Format(" and 1=1 "));
            else
                ds = p.GetList(string.Format(" and activate='1' "));
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string dbdname = dr["dbname"].ToString();
                    string dbPath = Path.Combine(localPath, dbdname);
                    if (!Directory.Exists(dbPath))
                        Directory.CreateDirectory(dbPath);
                    // Each database gets its own folder under plugins, filled from the same
                    // bwshop.zip, so databases "a" and "b" get plugins\a and plugins\b from one
                    // archive.
                    ZipClass.UnZip(Path.Combine(localPath, "bwshop.zip"), dbPath, string.Empty);

                }
            }
            Utils.Log("SatRDAServer", "UnZipPlugins", "保存ConfigCfg1");
            // config.cfg is rebuilt from a different query, GetDbInfoList, not from the rows
            // unzipped above.
            SaveConfigCfg();
        }

        /// <summary>
        /// 保存 plugins/config.cfg
        /// </summary>
        private void SaveConfigCfg()
        {
            // Merges the entries already in config.cfg with the databases from GetDbInfoList;
            // entries for databases no longer listed stay in the file untouched.
            Dictionary<string, ConfigCfg> configGfg = GetConfigCfg();
            List<sys_t_con_info> list = dalDbMgr.GetDbInfoList();
            ConfigCfg cfg = new ConfigCfg();
            foreach (sys_t_con_info dbInfo in list)
            {
                // A listed database's old entry is removed and replaced, so its Dir, URL and
                // AppName are regenerated. A database listed twice is simply replaced again
                // instead of making Add throw. A database with no entry yet sets isAddConfigCfg.
                if (configGfg.TryGetValue(dbInfo.dbName, out cfg))
                {
                    configGfg.Remove(dbInfo.dbName);
                }
                else
                {
                    Utils.Log("SatRDAServer", "SaveConfigCfg", "1、不存在该数据库信息，重新启动：" + dbInfo.dbName);
                    isAddConfigCfg = true;
                }
                configGfg.Add(dbInfo.dbName, new ConfigCfg() { Dir = dbInfo.dbName, URL = "/" + dbInfo.dbName + "/**" });
            }

            #region 补充（数据存放与主程序中的）
            // The bwshop and wmsservice entries are added when absent, each one marking
            // isAddConfigCfg; existing ones are kept as loaded.
            if (!configGfg.TryGetValue("bwshop", out cfg))
            {
                configGfg.Add("bwshop", new ConfigCfg() { Dir = "bwshop", URL = "/bwshop/**" });
                isAddConfigCfg = true;
            }
            if (!configGfg.TryGetValue("wmsservice", out cfg))
            {
                configGfg.Add("wmsservice", new ConfigCfg() { Dir = "wmsservice", URL = "/wms/**", AppName = "wmsservice" });
                isAddConfigCfg = true;
            }
            #endregion

            JObject jsonObj = new JObject();
            foreach (KeyValuePair<string, ConfigCfg> item in configGfg)
            {
                // Forces the wmsservice AppName whatever the loaded or rebuilt entry held, for
                // example a rebuilt entry that got the default name.
                if (item.Key == "wmsservice")
                {
                    item.Value.AppName = "wmsservice";
                }
                jsonObj.Add(this.GetJProperty(item.Key, item.Value));
            }
            Utils.Log("SatRDAServer", "UnZipPlugins", "保存ConfigCfg2");
            SaveConfigCfg(jsonObj);
        }

        /// <summary>
        ///  configcfg 转（Dictionary<string, cnfig> cnfigs）
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, ConfigCfg> GetConfigCfg()
        {
            // A missing or blank file gives an empty dictionary. Method, Type and DLL have no
            // setters, so values stored for them in the file are ignored on load and the fixed
            // ones are written back.
            Dictionary<string, ConfigCfg> strDic = new Dictionary<string, ConfigCfg>();
            string path = Path.Combine(GetPath(), FolderName, "plugins", "config.cfg");
            if (File.Exists(path))
            {
                string chatRecord = FileManager.OpenText(path);
                if (!string.IsNullOrWhiteSpace(chatRecord))
                {
                    JObject jsonObj = JsonConvert.DeserializeObject<JObject>(chatRecord);
                    foreach (var item in jsonObj)
                    {
                        strDic.Add(item.Key, item.Value.ToObject<ConfigCfg>());
                    }
                }
            }
            return strDic;
        }

        /// <summary>
        /// 保存 plugins/config.cfg
        /// </summary>
        /// <param name="jsonObj"></param>
        /// <returns></returns>
        private bool SaveConfigCfg(JObject jsonObj)
        {
            string path = Path.Combine(GetPath(), FolderName, "plugins", "config.cfg");

            string chatRecord = jsonObj.ToString();
            Utils.Log("SatRDAServer", "UnZipPlugins", "保存ConfigCfg3：" + path);
            return FileManager.CreateFile(path, chatRecord);
        }

        private JProperty GetJProperty(string dbName, ConfigCfg dbCfg)
        {
            string name = dbName;
            JObject value = new JObject();
            value.Add(new JProperty("Dir", dbName));
            value.Add(new JProperty("Method", dbCfg.Method));
            value.Add(new JProperty("URL", dbCfg.URL));
            value.Add(new JProperty("Type", dbCfg.Type));
            value.Add(new JProperty("DLL", dbCfg.DLL));
            value.Add(new JProperty("AppName", dbCfg.AppName));

            return new JProperty(name, value);
        }

        /// <summary>
        /// One entry of plugins/config.cfg. Method, Type and DLL are fixed values, and AppName is
        /// "bwshopservice" until it is set.
        /// </summary>
        public class ConfigCfg
        {
            string _appName = "bwshopservice";

            public ConfigCfg() { }
            public string Dir { get; set; }

            public string Method { get { return "Get;Post"; } }

            public string URL { get; set; }

            public string Type { get { return "pb"; } }

            public string DLL { get { return "pbvm125.dll"; } }
            public string AppName
            {
                get
                {
                    return _appName;
                }
                set
                {
                    _appName = value;
                }
            }
        }

        /// <summary>
        /// 导入satrda文件
        /// </summary>
        /// <param name="soureFile"></param>
        /// <returns></returns>
        public bool ImportFile(string soureFile)
        {
            // Hands the file to FileManager.MoveFile with license.sat under the server folder as
            // the target and returns its result; an exception is logged and gives false.
            bool flag = false;
            string destFile = Path.Combine(GetPath(), FolderName, "license.sat");
            try
            {
                flag = FileManager.MoveFile(soureFile, destFile);
            }
            catch (Exception e)
            {
                flag = false;
                Utils.Log("SatRDAServer", "Import", e);
            }
            return flag;
        }

        #region 配置数据库相关
        /// <summary>
        /// 设置 config/dbconfig
        /// </summary>
        private bool SetDbConfig()
        {
            bool result = false;
            try
            {
                // Same merge as SaveConfigCfg, but on config/dbconfig: entries for unlisted
                // databases are kept, each listed database gets a fresh entry, and a new one sets
                // isAddConfigCfg.
                Dictionary<string, SatRDADbCnfig> localCfg = GetLocaDbConfig();

                List<sys_t_con_info> dbInfos = dalDbMgr.GetDbInfoList();

                SatRDADbCnfig curtValue = new SatRDADbCnfig();
                foreach (sys_t_con_info dbInfo in dbInfos)
                {
                    if (localCfg.TryGetValue(dbInfo.dbName, out curtValue))
                    {
                        localCfg.Remove(dbInfo.dbName);
                    }
                    else
                    {
                        Utils.Log("SatRDAServer", "SetDbConfig", "2、不存在该数据库信息，重新启动：" + dbInfo.dbName);
                        isAddConfigCfg = true;
                    }

                    // The provider string is rebuilt and passed through BwSatRDAEncryptProvider on
                    // every run, so a changed server, port, user or password reaches the file, and
                    // a different file hash makes CheckRestart restart the service.
                    localCfg.Add(dbInfo.dbName, new SatRDADbCnfig
                    {
                        SEC = true,
                        DBType = "odbc",
                        Provider = BwSatRDAEncryptProvider(GetProviderStr(dbInfo))
                    });
                }
                JObject jsonObj = new JObject();
                foreach (KeyValuePair<string, SatRDADbCnfig> item in localCfg)
                {
                    jsonObj.Add(GetJProperty(item.Key, item.Value));
                }
                result = SaveDbConfig(jsonObj);
            }
            catch (Exception ex)
            {
                result = false;
                Utils.Log("SatRDAServer", "SetDbConfig", ex);
            }
            return result;
        }

        /// <summary>
        /// 设置对应数据库连接  从web api
        /// </summary>
        private bool SetDbConfigByWeb(out string errMsg)
        {
            // Sends each listed database's plain provider string to the local server's
            // connection/add.go endpoint on satRDAPort instead of writing dbconfig.
            errMsg = string.Empty;
            bool result = false;
            try
            {
                Dictionary<string, SatRDADbCnfig> localCfg = GetLocaDbConfig();

                List<sys_t_con_info> dbInfos = dalDbMgr.GetDbInfoList();

                SatRDADbCnfig curtValue = new SatRDADbCnfig();
                try
                {
                    foreach (sys_t_con_info dbInfo in dbInfos)
                    {
                        string protName = Utils.ConfigExInstance.satRDAPort.ToString();//端口号

                        string backValue = Utils.UpData("http://127.0.0.1:" + protName + "/setting/connection/add.go", GetProviderStr(dbInfo), dbInfo.dbName);
                        DBConfigRes res = JsonHelp.ToObject<DBConfigRes>(backValue);
                        // A reply without success adds that database to errMsg and the loop goes
                        // on; an exception stops the remaining databases and adds a general
                        // message.
                        if (!res.success)
                        {
                            errMsg += "设置数据库[" + dbInfo.dbName + "],web版本刷新失败,请手动重启快速模式服务! ";
                            Utils.Log("设置数据库[" + dbInfo.dbName + "]信息,web版本刷新失败 ,失败返回：" + backValue);
                        }
                    }
                }
                catch (Exception e)
                {
                    result = false;
                    errMsg += "设置数据库信息,web版本刷新失败";
                    Utils.Log("设置数据库信息,web版本刷新失败：" + e.Message);
                }

            }
            catch (Exception ex)
            {
                result = false;
                Utils.Log("SatRDAServer", "SetDbConfig", ex);
            }
            return result;
        }

        /// <summary>
        /// 检查是否需要重启SatRDA
        /// 
        /// 应用场景：如果配置文件与存放文件不一致 或增加了一个数据库重启SatRDA
        /// 
        /// </summary>
        private void CheckRestart()
        {
            string err = string.Empty;
            string path = Path.Combine(GetPath(), FolderName, "config", "dbconfig");
            string rdaMd5=string.Empty;
            string rdaOldMd5=string.Empty;
             rdaMd5 = FileManager.GetFileMD5(path);            
             // Removing "dbconfig" from the path leaves the config folder, so the stored hash is
             // read from config\dbconfig.MD5.
             rdaOldMd5 = FileManager.OpenText(Path.Combine(path.Replace("dbconfig",""), "dbconfig.MD5"));
            Utils.Log("CheckRestart-rdaMd5" + rdaMd5);
            Utils.Log("CheckRestart-rdaOldMd5" + rdaOldMd5);
            // Example: dbconfig.MD5 holds H1 and the new dbconfig hashes to H2, so the service is
            // restarted and H2 is saved. The next run with an unchanged file finds matching hashes
            // and, unless a new package was unzipped, does nothing.
            if (rdaMd5.Trim() != rdaOldMd5.Trim()||isCopySatrda)
            {
                Utils.Log("重启RDAServer");
                SvrManager.Restart(Utils.ConfigInstance.SatRDAServiceName, ref err);
                // The new hash is saved after the restart call, and isCopySatrda is cleared so
                // that one unzip triggers only one restart.
                FileManager.SaveMd5(Path.Combine(path.Replace("dbconfig", ""), "dbconfig.MD5"), rdaMd5);
                isCopySatrda = false;
            }
        }

        /// <summary>
        /// 卫星数据库连接字符串 
        /// </summary>
        /// <param name="dbInfo"></param>
        /// <returns></returns>
        string GetProviderStr(sys_t_con_info dbInfo)
        {
            // Example: dbIP "dbsrv", conPort 1433 and dbName "shop1" give server=dbsrv,1433 and
            // database=shop1, with the user and password taken from the same row.
            return string.Format("driver=sql server native client 10.0;server={0},{1};uid={2};pwd={3};database={4};Mars_Connection=yes;QuotedId=yes;Lock=RU",
               dbInfo.dbIP, dbInfo.conPort, dbInfo.dbUser, dbInfo.dbPwd, dbInfo.dbName);


        }

        /// <summary>
        /// 将 config 转换为Dictionary<string, >
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, SatRDADbCnfig> GetLocaDbConfig()
        {
            // A missing or blank dbconfig gives an empty dictionary; the keys are database names
            // as written by SaveDbConfig.
            Dictionary<string, SatRDADbCnfig> strDic = new Dictionary<string, SatRDADbCnfig>();
            string path = Path.Combine(GetPath(), FolderName, "config", "dbconfig");
            if (File.Exists(path))
            {
                string chatRecord = FileManager.OpenText(path);
                if (!string.IsNullOrWhiteSpace(chatRecord))
                {
                    JObject jsonObj = JsonConvert.DeserializeObject<JObject>(chatRecord);
                    foreach (var item in jsonObj)
                    {
                        strDic.Add(item.Key, item.Value.ToObject<SatRDADbCnfig>());
                    }
                }
            }
            return strDic;
        }

        /// <summary>
        /// 保存 dbconfig
        /// </summary>
        /// <param name="jsonObj"></param>
        /// <returns></returns>
        private bool SaveDbConfig(JObject jsonObj)
        {
            string path = Path.Combine(GetPath(), FolderName, "config", "dbconfig");
            string chatRecord = jsonObj.ToString();
            return FileManager.CreateFile(path, chatRecord);
        }

        /// <summary>
        /// SEC is written as true whatever dbCfg.SEC holds, and the key is the database name.
        /// </summary>
        private JProperty GetJProperty(string dbName, SatRDADbCnfig dbCfg)
        {
            string name = dbName;
            JObject value = new JObject();
            value.Add(new JProperty("DBType", dbCfg.DBType));
            value.Add(new JProperty("SEC", true));
            value.Add(new JProperty("Provider", dbCfg.Provider));
            return new JProperty(name, value);
        }

        #endregion

        #region 卸载

        /// <summary>
        /// 卸载Sat服务器
        /// </summary>
        public void UnInstallSrv()
        {
            ProceExec("remove");
        }

        #endregion


        #region 注册Sat服务器

        public string GetSNCode()
        {
            string code = string.Empty;
            string snPath = Path.Combine(GetPath(), FolderName, "sn.txt");
            // satserver.exe is passed to ProceExec with "sn" only when sn.txt is missing.
            // ExecSatserver deletes an old sn.txt, so calling it first forces a new one.
            if (!File.Exists(snPath))
            {
                ProceExec("sn");
            }
            // The one-second wait runs even when the file already existed; it gives the process
            // just started time to write sn.txt before it is read.
            System.Threading.Thread.Sleep(1000);
            code = FileManager.OpenText(snPath);
            return code;
        }

        /// <summary>
        /// 检查Satserver 是否存在并删除旧的序列号文件
        /// </summary>
        /// <returns></returns>
        public bool ExecSatserver()
        {
            bool flag = false;
            string filePath = Path.Combine(GetPath(), FolderName, "satserver.exe");
            // Returns false without touching sn.txt when satserver.exe is absent; otherwise it
            // deletes sn.txt and returns true.
            if (File.Exists(filePath))
            {
                flag = true;
            }
            else
            {
                flag = false;
                return flag;
            }
            string snPath = Path.Combine(GetPath(), FolderName, "sn.txt");
            if (File.Exists(snPath))
            {
                File.Delete(snPath);
            }
            return flag;
        }

       

        /// <summary>
        /// 执行进程
        /// </summary>
        /// <param name="param">remove sn</param>
        public void ProceExec(string param)
        {
            string filePath = Path.Combine(GetPath(), FolderName, "satserver.exe");
            // The param values used in this class are "remove" and "sn"; false goes to bIsShow.
            BwExecFile(filePath, param, false);
        }

        /// <summary>
        /// 验证satrda.exe 
        /// </summary>
        /// <returns></returns>
        public bool ImportLicense()
        {


            return false;
        }
        #endregion

        #region 公共
        private string GetPath()
        {
            // The root is the drive holding the Windows directory, for example C:\ when windir is
            // C:\Windows. It is created on first use. Off Windows (no windir) the file system's root
            // stands for that drive, as C:\ does under MONO_IOMAP.
            string path = Path.Combine(Path.GetPathRoot(Environment.GetEnvironmentVariable("windir") ?? "/"), "EvteBex");
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
            return path;
        }
        #endregion

        /// <summary>
        /// 判断传过来的连接是否是卫星连接
        /// </summary>
        /// <param name="dbname"></param>
        public string GetConnectType(string dbname)
        {
            // Returns "1" when dbname is a key of dbconfig (compared case-sensitively) and "0"
            // when it is not or when reading fails. An empty string means dbconfig is missing or
            // empty.
            string connectType = "0";
            try
            {
                Utils.Debug("SatRDAServer", "GetConnectType", "准备获取localCfg");
                // A new instance is used only to read dbconfig; the file path does not depend on
                // instance state.
                var localCfg = new SatRDAServer().GetLocaDbConfig();
                if (localCfg == null || localCfg.Count <= 0)
                {
                    Utils.Debug("SatRDAServer", "GetConnectType", "获取localCfg为空");
                    return string.Empty;
                }
                Utils.Debug("SatRDAServer", "GetConnectType", "循环");
                foreach (var item in localCfg)
                {
                    if (item.Key == dbname)
                    {
                        return "1";
                    }
                }
            }
            catch (Exception e)
            {
                Utils.Log("SatRDAServer", "GetConnectType", e);
            }
            return connectType;
        }
    }
}
