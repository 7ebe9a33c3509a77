/*
 * Answers service requests for configuration and file data. Connection records come from the
 * SQLite-backed DalDbMgr, ports, addresses and keys come from the shared Utils config instances,
 * IIS path choices come from bwIISConfig.ini, and play content comes from the updata\Play folder
 * under the application base directory. Many methods catch exceptions, log them through Utils.Log
 * and report failure as a false result, an empty string or an error text, while short getters such
 * as GetDogPort let exceptions reach the caller. The play-file listing relies on the static
 * dirlist, which GetPlayFiles resets and GetDirectoryItems fills before files are read from each
 * folder in it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.DBUtility;
using MILELOR.SvrMgr.Model;

namespace MILELOR.SvrMgr.Core.SQLServer
{
    public class DalService
    {
        #region WCF接口处理函数
        //系统会话参数
        public static string playPath = Path.Combine(Tl.GetBaseDirectory, "updata", "Play");
        public static string playIni = "play.ini";

        /// <summary>
        /// 取得服务器系统信息
        /// </summary>
        /// <param name="aServerName"></param>
        /// <param name="aDatabase"></param>
        /// <param name="aLogName"></param>
        /// <param name="aLogPass"></param>
        /// <param name="aPort"></param>
        /// <returns></returns>
        public static bool GetConnectDBParm(ref string aServerName, ref string aDatabase, ref string conName, ref string aLogName, ref string aLogPass, ref int aPort)
        {
            aPort = -1;
            bool ret = false;
            try
            {
                ConfigEx cfgEx = Utils.ConfigExInstance;
                MILELOR.SvrMgr.Core.SQLite.DalDbMgr dbMgr = new MILELOR.SvrMgr.Core.SQLite.DalDbMgr();
                MILELOR.SvrMgr.Model.sys_t_con_info dbInfo = null;
                // aDatabase is first read as the name of a stored connection record; when it is
                // empty or unknown, the record whose activate column is '1' is used instead.
                if (!string.IsNullOrEmpty(aDatabase))
                {
                    //获取数据库参数
                    if (dbMgr.Exists(aDatabase))
                    {
                        dbInfo = dbMgr.GetSingleDbInfo(aDatabase);
                    }
                }
                //获取激活的前置连接数据库
                if (dbInfo == null)
                {
                    dbInfo = dbMgr.GetActivateDb(" and  activate='1'");
                }
                aPort = -1;
                // The outputs are replaced only when the shared config instance exists. The server
                // name comes from the config's DBAddress, while the connection name, database,
                // user, password and port come from the chosen record. An exception is logged and
                // reported as false, and aPort stays -1 if the failure came before the port was
                // set.
                if (cfgEx != null)
                {
                    aServerName = cfgEx.DBAddress;
                    conName = dbInfo.conName;
                    aDatabase = dbInfo.dbName;
                    aLogName = dbInfo.dbUser1;
                    aLogPass = dbInfo.dbPwd1;
                    aPort = Tl.ToInt(dbInfo.conPort);
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                ret = false;
                Utils.Log("DalERPService", "GetConnectDBParm", ex);
            }

            return ret;
        }

        /// <summary>
        /// 取得连接数据库列表
        /// </summary>
        /// <param name="list">格式：连接名[制表符]服务器地址[制表符]数据库[制表符]用户名1[制表符]密码1[制表符]用户名2[制表符]密码2[制表符]是否最新(是'1' or 否'0')$...$...</param>
        /// <returns></returns>
        public static bool GetConnectDBList(ref string list)
        {
            list = string.Empty;
            bool ret = false;
            try
            {
                MILELOR.SvrMgr.Core.SQLite.DalDbMgr dbMgr = new MILELOR.SvrMgr.Core.SQLite.DalDbMgr();
                List<MILELOR.SvrMgr.Model.sys_t_con_info> dbInfoList = dbMgr.GetDbInfoList();
                // Each record becomes one line of eight tab-separated fields: connection name,
                // software version, server IP, port, database, user 1, password 1 and the activate
                // flag, with each line ending in \r; an empty store gives an empty string and
                // true.
                foreach (MILELOR.SvrMgr.Model.sys_t_con_info dbInfo in dbInfoList)
                {
                    list += string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\r",
                        dbInfo.conName, dbInfo.softver, dbInfo.dbIP,dbInfo.conPort,dbInfo.dbName,dbInfo.dbUser1,dbInfo.dbPwd1,dbInfo.activate);
                }
                ret = true;
            }
            catch (Exception ex)
            {
                ret = false;
                Utils.Log("DalERPService", "GetConnectDBList", ex);
            }

            return ret;
        }

        /// <summary>
        /// 取得IM服务通道端口
        /// </summary>
        /// <returns></returns>
        public static int GetChatPort()
        {
            ConfigEx ConfigEx_Common = Utils.ConfigExInstance;
            // The configured ChatPort is converted by Tl.ToInt; -1 is returned when no config
            // instance is available.
            if (ConfigEx_Common != null)
            {
                return Tl.ToInt(ConfigEx_Common.ChatPort);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// 取得IM服务通道端口
        /// </summary>
        /// <returns></returns>
        public static bool GetIMServiceInfo(out string aServerName, out int iServerPort)
        {
            bool Results = false;
            aServerName = string.Empty;
            iServerPort = -1;
            ConfigEx ConfigEx_Common = null;
            try
            {
                ConfigEx_Common = Utils.ConfigExInstance;
                if (ConfigEx_Common != null)
                {
                    Results = true;
                }
            }
            catch (Exception ex)
            {
                Results = false;
                Utils.Log("DalERPService", "GetIMServiceInfo", ex);
            }

            return Results;
        }


        //获取网站路由地址
        public static string GetWebSiteUrl()
        {
            string UrlStr = string.Empty;
            ConfigEx ConfigEx_Common = Utils.ConfigExInstance;
            string IISVirFile = string.Empty;
            INIFile ini = new INIFile(Path.Combine(Tl.GetBaseDirectory, "bwIISConfig.ini"));
            if (ConfigEx_Common != null)
            {

                List<IniInfo> list = ini.ReadIISValue();
                if (list != null)
                {
                    foreach (IniInfo item in list)
                    {
                        if (item.section == "OAServer" && item.key == "IISType")
                        {
                            if (Tl.ToString(item.value) == "1")
                            {
                                IISVirFile = "/BWERPOA";
                            }
                            break;
                        }
                    }
                }
            }

            return UrlStr;
        }
        /// <summary>
        /// 获取文件服务信息
        /// </summary>
        /// <param name="Url"></param>
        /// <param name="sKey"></param>
        /// <returns></returns>
        public static bool GetFileSrvInfo(out string Url, out string sKey)
        {
            Url = string.Empty;
            sKey = string.Empty;
            bool ret = false;
            try
            {
                string IISVirFile = string.Empty;
                ConfigEx ConfigEx_Common = Utils.ConfigExInstance;
                INIFile ini = new INIFile(Path.Combine(Tl.GetBaseDirectory, "bwIISConfig.ini"));
                if (ConfigEx_Common != null)
                {

                    List<IniInfo> list = ini.ReadIISValue();
                    if (list != null)
                    {
                        foreach (IniInfo item in list)
                        {
                            // Takes the IISType key of the FileServer section; only the value "1"
                            // adds the /BWFileServer path segment, and the search stops at the
                            // first matching key.
                            if (item.section == "FileServer" && item.key == "IISType")
                            {
                                if (Tl.ToString(item.value) == "1")
                                {
                                    IISVirFile = "/BWFileServer";
                                }
                                break;
                            }
                        }
                    }

                    // The key handed out is FileKey after DEncrypt.Encrypt, not the plain
                    // configured value.
                    sKey = global::DataUtility.DEncrypt.Encrypt(ConfigEx_Common.FileKey);
                    Url = string.Format("http://{0}:{2}{1}/FileService.asmx?wsdl", ConfigEx_Common.FileAddr, IISVirFile, ConfigEx_Common.FilePort);
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                ret = false;
                Utils.Log("DalERPService", "GetFileSrvInfo", ex);
            }

            return ret;
        }

        /// <summary>
        /// 获取投屏内容
        /// </summary>
        /// <param name="sPlayTxt"></param>
        /// <returns></returns>
        public static bool GetPlayIni(out string sPlayTxt)
        {
            sPlayTxt = string.Empty;
            bool ret = false;
            string playfile = Path.Combine(playPath, playIni);
            try
            {
                // Creates the play folder when it is missing; the play.ini file itself is not
                // created here.
                if (!Directory.Exists(playPath)) //路径不存在则创建路径
                {
                    Directory.CreateDirectory(playPath);
                }
                sPlayTxt = FileManager.OpenText(playfile);
                ret = true;
            }
            catch (Exception ex)
            {
                ret = false;
                Utils.Log("DalERPService", "GetPlayIni", ex);
            }
            return ret;
        }

        /// <summary>
        /// 保存投屏内容
        /// </summary>
        /// <param name="sPlayTxt"></param>
        /// <returns></returns>
        public static bool SavePlayini(string sPlayTxt)
        {
            bool ret = false;
            string playfile = Path.Combine(playPath.Trim(), playIni);
            try
            {
                if (!Directory.Exists(playPath.Trim())) //路径不存在则创建路径
                {
                    Directory.CreateDirectory(playPath.Trim());
                }
                // The result is whatever FileManager.WriteAllText reports; the paths are trimmed
                // before they are used.
                ret = FileManager.WriteAllText(playfile.Trim(), sPlayTxt);
            }
            catch (Exception ex)
            {
                ret = false;
                Utils.Log("DalERPService", "SavePlayini", ex);
            }
            return ret;
        }

        /// <summary>
        /// 获取投屏文件列表
        /// </summary>
        /// <returns></returns>
        static List<Model.FileItem> dirlist = null;
        public static string GetPlayFiles()
        {
            StringBuilder Results = new StringBuilder();
            // dirlist is static and shared with GetDirectoryItems; it gets a fresh list here
            // before each scan, so folders from an earlier call are not carried over.
            dirlist = new List<Model.FileItem>();
            dirlist.Clear();
            string path = string.Empty;
            List<Model.FileItem> files = new List<Model.FileItem>();
            try
            {
               
                // Only subfolders at any depth go into dirlist, and only their files are
                // collected, so files lying directly in the Play folder are not listed.
                GetDirectoryItems(playPath);

                foreach (var item in dirlist)
                {
                    files.AddRange(GetFileItems(item.FullName));
                }

                foreach (var item in files)
                {
                    Uri uri1 = new Uri(playPath);
                    Uri uri2 = new Uri(item.FullName);
                    path = uri1.MakeRelativeUri(uri2).ToString().Replace("Play/","");
                    Results.AppendFormat("{0}\r\n", path);
                }
            }
            catch (Exception ex)
            {
                // An exception is logged, and the lines gathered before it are still returned.
                Utils.Log("DalERPService", "GetPlayFiles", ex);
            }

            return Results.ToString();
        }

        private static void GetDirectoryItems(string path)
        {
            // Depth-first walk: each subfolder is added to dirlist before its own subfolders, so
            // parents come before children; a missing path adds nothing.
            if (Directory.Exists(path))
            {
                string[] dirs = Directory.GetDirectories(path);
                foreach (var item in dirs)
                {
                    FileItem fitem = new FileItem();
                    DirectoryInfo direc = new DirectoryInfo(item);
                    fitem.Name = direc.Name;
                    fitem.FullName = direc.FullName;
                    fitem.CreationDate = direc.CreationTime;
                    fitem.IsFolder = false;
                    dirlist.Add(fitem);
                    GetDirectoryItems(direc.FullName);
                }
            }
        }

        private static List<FileItem> GetFileItems(string path)
        {
            List<FileItem> filist = new List<FileItem>();
            try
            {
                // A missing folder gives an empty list; an exception is logged and gives the files
                // gathered before it.
                if (!Directory.Exists(path))
                {
                    return filist;
                }
                string[] files = Directory.GetFiles(path);

                foreach (var item in files)
                {
                    FileItem fitem = new FileItem();
                    FileInfo fi = new FileInfo(item);
                    fitem.Name = fi.Name;
                    fitem.FullName = fi.FullName;
                    fitem.CreationDate = fi.CreationTime;
                    fitem.IsFolder = true;
                    fitem.Size = fi.Length;
                    filist.Add(fitem);
                }

            }
            catch (Exception ex)
            {
                Utils.Log("FileManager", "GetFileItems", ex);
            }
            return filist;
        }
        /// <summary>
        /// 删除投屏文件
        /// </summary>
        /// <param name="Files"></param>
        /// <returns></returns>
        public static bool DeletePlayFiles(string Files)
        {
            bool ret = false;
            try
            {
                if (!Directory.Exists(playPath)) //路径不存在则创建路径
                {
                    Directory.CreateDirectory(playPath);
                }
                // The full Play path with exactly one trailing separator, so the prefix check
                // below cannot match a sibling folder such as Play2.
                string basePath = Path.GetFullPath(playPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // Splitting on both \r and \n leaves an empty entry between each \r\n pair; the
                // whitespace check skips those entries.
                string[] flist = Files.Split(new char[] { '\r', '\n' });
                foreach (var item in flist)
                {
                    if (!string.IsNullOrWhiteSpace(item))
                    {
                        // Each name is resolved to a full path. Names that resolve outside the
                        // Play folder, for example ..\x.txt, are skipped rather than deleted, and
                        // the method still returns true.
                        string fullName = Path.GetFullPath(Path.Combine(playPath, item));
                        if (!fullName.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        FileManager.DeleteFile(fullName);
                    }
                }
                ret = true;
            }
            catch (Exception ex)
            {
                ret = false;
                Utils.Log("DalERPService", "DeletePlayFiles", ex);
            }
            return ret;
        }
        //获取自动升级地址
        public static string GetUpdataUrl()
        {
            string p_Url = string.Empty;

            try
            {
                p_Url = string.Format("http://%s:{0}/", Utils.ConfigExInstance.UpgradePort);
            }
            catch (Exception ex)
            {
                Utils.Log("DalService", "GetUpdataUrl", ex);
            }
            return p_Url;
        }
        //获取自动升级端口
        public static string GetUpdataPort()
        {
            string p_Port = string.Empty;
            try
            {
                p_Port = Utils.ConfigExInstance.UpgradePort.ToString();
            }
            catch (Exception ex)
            {
                Utils.Log("DalERPService", "GetUpdataPort", ex);
            }
            return p_Port;
        }

        public static bool DirExistes(string sPath)
        {
            return Directory.Exists(sPath);
        }

        /// <summary>
        /// 获取加密锁服务器端口
        /// </summary>
        /// <returns></returns>
        public static string GetDogPort()
        {
            // These short getters catch nothing, so a failure while reading the config reaches the
            // caller.
            return Utils.ConfigExInstance.DogPort.ToString();
        }

        /// <summary>
        /// 取得前台服务端口
        /// </summary>
        /// <returns></returns>
        public static string GetPosPort()
        {
            return Utils.ConfigExInstance.PosPort.ToString();
        }
        /// <summary>
        /// 取得账号限制
        /// </summary>
        /// <returns></returns>
        public static string GetAccountLimit()
        {
            return Utils.ConfigExInstance.AccountLimit;
        }
        /// <summary>
        /// 取得本地密钥
        /// </summary>
        /// <returns></returns>
        public static string GetPosKey()
        {
            return Utils.ConfigExInstance.PosKey1;
        }
        /// <summary>
        /// 取得RDA端口
        /// </summary>
        /// <returns></returns>
        public static string GetBwRdaPort()
        {
            // Returns null instead of a port when isNewCon is false.
            return Utils.ConfigExInstance.isNewCon ? Utils.ConfigExInstance.satRDAPort.ToString() : null;
        }
        /// <summary>
        /// 获取服务进程名
        /// </summary>
        /// <returns></returns>
        public static void GetSrvName(ref string winServiceName, ref string winTaskServiceName)
        {
            try
            {
                // On an exception the ref arguments keep the values they had before the failing
                // assignment, and nothing tells the caller that it failed.
                winServiceName = Utils.ConfigInstance.WinServiceName;
                winTaskServiceName = Utils.ConfigInstance.WinTaskServiceName;
            }
            catch (Exception ex)
            {
                Utils.Log("DalService", "GetSrvName", ex);
            }
        }
        /// <summary>
        /// 获取参数
        /// </summary>
        public static void GetSrvParm(ref string moreDataManager, ref string hidePOSService, ref string hideVIPService)
        {
            try
            {
                // Same handling as GetSrvName: values assigned before an exception remain set, and
                // later ones keep their incoming values.
                moreDataManager = Utils.ConfigInstance.MoreDataManager;
                hidePOSService = Utils.ConfigInstance.HidePOSService;
                hideVIPService = Utils.ConfigInstance.HideVIPService;
            }
            catch (Exception ex)
            {
                Utils.Log("DalService", "GetSrvParm", ex);
            }
        }
        /// <summary>
        /// 获得bw服务器地址
        /// </summary>
        /// <returns></returns>
        public static string GetBwServiceAddr()
        {
            ConfigEx ConfigEx_Common = Utils.ConfigExInstance;
            return ConfigEx_Common.ServiceAddr2.ToString();
        }
        public static string GetBwCutServiceAddr()
        {
            ConfigCutSer ConfigEx_Common = Utils.ConfigCutSerInstance;

            return ConfigEx_Common.PosAddr.ToString();
        }
        /// <summary>
        /// 获取新条码秤接口的Url
        /// </summary>
        /// <returns>条码秤接口Url或者包含错误关键字的字符串</returns>
        public static string GetBwNewPosServiceAddr()
        {
            try
            {
                string newPosApi = string.Empty;
                ConfigEx ConfigEx = Utils.ConfigExInstance;
                // The caller gets one string in one of four forms. It is the sentinel 无通道 when
                // NewPosType is 无通道, otherwise url|token (NewPosUrl u and NewPosToken t give u|t).
                // It is 获取配置信息失败 when no config instance exists, or the 接口内部错误 text with the
                // exception message.
                if (ConfigEx != null)
                {
                    if (ConfigEx.NewPosType == "无通道")
                    {
                        newPosApi = "无通道";
                    }
                    else
                    {
                        newPosApi = ConfigEx.NewPosUrl + "|" + ConfigEx.NewPosToken;
                    }

                }
                else
                {
                    newPosApi = "获取配置信息失败";
                }
                return newPosApi;
            }
            catch (System.Exception ex)
            {
                return "接口内部错误，错误信息：" + ex.Message;
            }
        }

        #endregion

    }
}
