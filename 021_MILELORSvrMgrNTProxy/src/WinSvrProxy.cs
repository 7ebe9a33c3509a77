/*
 * Starts and stops the server-side services in a fixed order. StartApp loads the extended config
 * and checks that the required files exist. It starts the upgrade service and waits until the
 * database answers, then writes the bwrda_key system value. After a port check it opens the WCF
 * hosts and starts the chat server, the VIP address setup, the task service and, optionally, the
 * fast-connection service. Most steps report through DalShowMsg, and a failure in an optional
 * service does not stop the rest. StopApp closes the WCF host and stops three Windows services.
 */
using System;
using System.Collections.Generic;
using MILELOR.SvrMgr.WcfSvr;
using MILELOR.SvrMgr.Core.SQLServer;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.Core.SQLite;
using MILELOR.SvrMgr.Core.Chat;
using MILELOR.SvrMgr.Model;
using System.IO;
using MILELOR.SvrMgr.Core;
using System.Threading;

namespace MILELOR.SvrMgr.NTProxy
{
    public class WinSvrProxy
    {
        #region 属性
        DalUpgrade upgrade = new DalUpgrade();
        BizResult bizResult = new BizResult();
        FileManager fileMgr = new FileManager();
        DalBackupPlan backupPlan = new DalBackupPlan();
        HostWcf host = new HostWcf();
        /// <summary>
        /// Shared by every call that takes ref errMsg, so it holds only the message from the latest
        /// one.
        /// </summary>
        string errMsg = string.Empty;
        ChatServer chatSvr = new ChatServer();
        string localBranch = string.Empty;
        WebsiteSetup webstite = new WebsiteSetup();
        IM im = new IM();
        /// <summary>
        /// Process-wide flag shared with WinTaskSvrProxy: whichever StartApp runs first sets it,
        /// and only WinTaskSvrProxy's version actually runs BackupDb, so running this one first
        /// stops the backup from starting later.
        /// </summary>
        public static bool isQiDongZiDongRenWuBeiFen = false;
        ConfigEx config = null;
        #endregion

        #region 事件
        /// <summary>
        /// 启动服务
        /// </summary>
        public void StartApp(String sHandle)
        {
            DalShowMsg.SendMsg("=============服务正在启动===============", BackColors.Black);
            try
            {
                config = Utils.ConfigExInstance;
                DalShowMsg.SendMsg("正在检测程序的完整性......", BackColors.Black);
                // A null config ends startup here; the finally block still prints the completion
                // banner.
                if (config == null)
                {
                    DalShowMsg.SendMsg("请配置系统参数!", BackColors.Black);
                    return;
                }
                DalShowMsg.SendMsg("正在检测程序的完整性......", BackColors.Black);
                if (!ChkAppFull(ref errMsg))
                {
                    DalShowMsg.SendMsg(string.Format("程序无法运行，缺少必要[{0}]文件", errMsg), BackColors.Red);
                    return;
                }
                // A failure here is only reported and startup goes on; the configured upgrade port
                // is written to the INI only when the service is running.
                if (!SvrManager.Runing(Utils.BWUpgradeServerName, ref errMsg, null, false))
                {
                    DalShowMsg.SendMsg("升级服务器启动失败，失败原因：" + errMsg, BackColors.Black);
                }
                else
                {
                    Utils.BWUpgradeServerINI.IniWriteValue("Service", "Port", Utils.ConfigExInstance.UpgradePort.ToString());
                    DalShowMsg.SendMsg("升级服务器已经启动,地址为：" + string.Format("http://{0}:{1}", config.ServiceAddr, Utils.ConfigExInstance.UpgradePort), BackColors.Black);
                }
                // Blocks, with no limit, until the database returns a non-blank value, so nothing
                // below runs while the database is unreachable.
                localBranch = isConnetion();
                if (!string.IsNullOrWhiteSpace(localBranch))
                {
                    // With the setting at "1" the key is written into every database listed by
                    // DalDbMgr; otherwise it goes only to the default connection.
                    if (Utils.ConfigInstance.MoreDataManager == "1")
                    {
                        DalDbMgr mgr = new DalDbMgr();
                        List<sys_t_con_info> dis = mgr.GetDbInfoList();
                        if (dis != null)
                        {
                            foreach (sys_t_con_info di in dis)
                            {
                                // SQL Server connection string with the port after a comma in the
                                // server part, e.g. a conPort of 1433 gives "server=<dbIP>,1433".
                                string sqlStr = string.Format(
                                     "server={0},{1};user id={2}; pwd={3};database={4};"
                                     , di.dbIP
                                     , di.conPort
                                     , di.dbUser
                                     , di.dbPwd
                                     , di.dbName
                                     );
                                DalCommand.SetSysValue(sqlStr, "bwrda_key", config.satRdaKey);
                            }
                        }
                    }
                    else
                        DalCommand.SetSysValue("bwrda_key", config.satRdaKey);
                }
                // Both the service and chat ports are checked before any host opens; on failure
                // startup stops here.
                if (!Utils.CheckPort(ref errMsg, Tl.ToInt(config.ServicePort), Tl.ToInt(config.ChatPort)))
                {
                    DalShowMsg.SendMsg(errMsg, BackColors.Red);
                    return;
                }
                host.OpenSvr(config.ServiceAddr, Tl.ToInt(config.ServicePort), config.ServiceAddr2, Tl.ToInt(config.ServicePort2));
                // The chat server on ServiceAddr:ChatPort keeps accepting clients, so it runs on its own task.
                Utils.TaskStart(() => chatSvr.StartUp());
                // The task started here only posts a message; see the flag field for its effect on
                // the backup.
                if (!isQiDongZiDongRenWuBeiFen)
                {
                    isQiDongZiDongRenWuBeiFen = true;
                    Utils.TaskStart(() =>
                    {
                        DalShowMsg.SendMsg("启动数据库备份计划.", BackColors.Black);
                    });

                }
                if (Utils.ConfigInstance.HideVIPService != "1")
                {
                    if (!DalCommand.SetVipSvrAddr(config.VipInAddr, config.VipExAddr, config.VipKey))
                    {
                        DalShowMsg.SendMsg("金卡信息配置失败", BackColors.Red);
                    }
                }

                // Passes true here, unlike the upgrade service call above; the outcome is only
                // reported.
                if (SvrManager.Runing(Utils.ConfigInstance.WinTaskServiceName, ref errMsg, null, true))
                {
                    DalShowMsg.SendMsg("自动任务管理服务已经启动", BackColors.Black);
                } 
                else
                {
                    DalShowMsg.SendMsg("自动任务管理服务，失败原因:" + errMsg, BackColors.Black);
                }
                if (Utils.ConfigExInstance.isNewCon == true)
                {
                    if (!SvrManager.Runing(Utils.ConfigInstance.SatRDAServiceName, ref errMsg, null, true))
                    {
                        // A false result whose message is the "already started" text counts as
                        // success.
                        if (errMsg.Trim() == "服务已经启动")
                            DalShowMsg.SendMsg("快速连接服务已经启动", BackColors.Black);
                        else
                            DalShowMsg.SendMsg("快速连接服务启动失败，失败原因:" + errMsg, BackColors.Red);
                    }
                    else
                    {
                        DalShowMsg.SendMsg("快速连接服务已经启动", BackColors.Black);
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.Log("NTProxy", "StartApp", ex);
            }
            finally
            {
                // Runs on every exit path, including early returns and exceptions that were
                // logged.
                DalShowMsg.SendMsg("=============服务启动完成===============", BackColors.Black); 
            }
        }
        /// <summary>
        /// 检测是不是成功连接
        /// </summary>
        public string isConnetion()
        {
            bool isok = false;
            string branchCode = string.Empty;
            // Polls every five seconds until GetSysVer gives a non-blank value, which is then
            // returned as the branch code.
            while (!isok)
            {
                branchCode = DalCommand.GetSysVer();
                if (string.IsNullOrWhiteSpace(branchCode))
                {
                    DalShowMsg.SendMsg("正在尝试连接数据库,请稍等....." + bizResult.sMsg, BackColors.Black);
                    Thread.Sleep(5000);
                }
                else
                {
                    isok = true;
                }
            }
            return branchCode;
        }
        /// <summary>
        /// 检测是否有缺失的文件
        /// </summary>
        bool ChkAppFull(ref string errMsg)
        {
            bool isOk = true;
            List<FileItem> fileItems = FileManager.GetFileItems(Tl.GetBaseDirectory);

            // The first name comes from the service name, e.g. "AbcWinService" becomes "abc.msq".
            // The loop stops at the first missing file and puts its name in errMsg.
            foreach (string file in new List<string>() { Utils.ConfigInstance.WinServiceName.Replace("WinService",".msq").ToLower(),"Config.xml","service.db", "DBUpdata.bin", "System.Data.SQLite.dll", "System.Data.SQLite.Linq.dll", "bwsms.dll", "Commdll.dll", "JD2000Dll.dll", "NOSms.dll", "sms.dll", "SmsSdk.dll", "sqlite3.dll", "bwSMSServer.exe", "BWUpgradeServer.exe" })
            {
                if (!AppFileEsists(file, fileItems))
                {
                    errMsg = file;
                    return isOk = false;
                }
            }
            return isOk;
        }
        /// <summary>
        /// 检测文件是不是存在
        /// </summary>
        bool AppFileEsists(string appFile, List<FileItem> fileItems)
        {
            foreach (FileItem fileItem in fileItems)
            {
                // Compares names trimmed and case-insensitively against the listed items.
                if (fileItem.Name.ToLower().Trim() == appFile.ToLower().Trim())
                {
                    return true;
                }
            }
            // Falls back to a direct File.Exists check in the base directory when the listing has
            // no match.
            string att = Path.Combine(Tl.GetBaseDirectory, appFile);
            DalShowMsg.SendMsg("单独检测" + att, BackColors.Black);
            if (File.Exists(att))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 停止服务
        /// </summary>
        public void StopApp()
        {
            try
            {
                // Runs in order; if one step throws, the later services are not stopped and the
                // exception is only logged.
                host.CloseSvr();
                SvrManager.Stop(Utils.ConfigInstance.WinTaskServiceName, ref errMsg);
                SvrManager.Stop(Utils.BWUpgradeServerName, ref errMsg);
                SvrManager.Stop(Utils.ConfigInstance.WinServiceName, ref errMsg);
            }
            catch (Exception e)
            {
                Utils.Log("NTProxy", "StopApp", e);
            }
        }
        #endregion
    }
}
