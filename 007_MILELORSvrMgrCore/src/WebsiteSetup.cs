/*
 * Installs or refreshes the POS, new-POS and VIP web services from zip packages in the program's
 * base directory, and writes each service's Config.xml from the shared configuration.
 * CreateWebsite computes the MD5 of each zip and compares it with the hash stored in the matching
 * .MD5 file. It also checks, through isCreateWebsite, whether the IIS site exists on the
 * configured port. A hash mismatch or a missing or moved site leads to unzip, site creation and
 * configuration; otherwise only the config is rewritten. The new hash is saved only after
 * configuration succeeds, so a failed run repeats on the next call.
 */
using System;
using System.Diagnostics;
using System.IO;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.IISMgr;
using MILELOR.SvrMgr.Model;

namespace MILELOR.SvrMgr.Core
{
    public class WebsiteSetup
    {

        /// <summary>
        /// Runs the POS, new-POS (IIS channel only) and VIP sections in that order, each reusing
        /// the same result variable, so only the last section's result survives. Failures inside a
        /// section are reported as red messages rather than stopping later sections. An exception
        /// aborts the remaining sections, is logged, and still reaches the finally block.
        /// </summary>
        public BizResult CreateWebsite(ConfigEx config, bool isHq, bool isPos, bool isVip)
        {
            String BWVipServiceMd5 = string.Empty;
            String vipMd5 = string.Empty;
            String BWPosServiceMd5 = string.Empty;
            String posMd5 = String.Empty;
            BizResult result = new BizResult();
            try
            {
                // The banner is shown unless both HideVIPService and HidePOSService are "1";
                // hiding just one of them still shows it.
                if (Utils.ConfigInstance.HideVIPService != "1" || Utils.ConfigInstance.HidePOSService != "1")
                    SQLite.DalShowMsg.SendMsg("=============正在配置站点信息===============", SQLite.BackColors.Blue);
                #region POS 站点处理
                // The hash of the packaged zip is compared with the text of BWPOSService.MD5,
                // which CreatePOSWebsite writes only after a successful install. A changed zip or
                // a missing hash file therefore forces a rebuild.
                BWPosServiceMd5 = FileManager.GetFileMD5(Path.Combine(Tl.GetBaseDirectory, "BWPOSService.zip"));
                posMd5 = FileManager.OpenText(Path.Combine(Tl.GetBaseDirectory, "BWPOSService.MD5"));
                // A rebuild needs isPos plus either a new package or a site that is absent or
                // bound to a different port. For example, if PosPort is 8080 but the existing site
                // listens on 8081, isCreateWebsite returns true and the site is rebuilt.
                if ((BWPosServiceMd5 != posMd5 || isCreateWebsite(Utils.ConfigInstance.ServiceName + "POS", Utils.ConfigExInstance.PosPort)) && isPos)
                {
                    SQLite.DalShowMsg.SendMsg("正在创建POS服务...", SQLite.BackColors.Blue);
                    // The freshly computed hash is passed in so it can be stored once the site and
                    // config are in place.
                    result = CreatePOSWebsite(BWPosServiceMd5);
                    isPos = true;
                    if (!result.bResult)
                    {
                        SQLite.DalShowMsg.SendMsg(string.Format("正在创建POS服务出错，错误信息为：{0}", result.sMsg), SQLite.BackColors.Red);
                    }
                    else
                    {
                        SQLite.DalShowMsg.SendMsg(string.Format("创建POS服务成功，地址：{0}", string.Format("http://{0}:{1}/BWPOSService.asmx", Utils.ConfigExInstance.PosAddr, Utils.ConfigExInstance.PosPort.ToString())), SQLite.BackColors.Blue);
                    }
                }
                else
                {
                    isPos = false;
                    // With no rebuild needed, or with isPos false, the existing deployment only
                    // gets its Config.xml rewritten. SetPOSConfig skips the write when the site
                    // does not exist.
                    result = SetPOSConfig();
                    if (!result.bResult)
                    {
                        SQLite.DalShowMsg.SendMsg(string.Format("配置POS服务出错，错误信息为：{0}", result.sMsg), SQLite.BackColors.Red);
                    }
                }

                //新IIS通道POS
                if (Utils.ConfigExInstance.NewPosType == "IIS通道")
                {
                    // This block runs only when NewPosType selects the IIS channel, and unlike the
                    // POS block it is not gated by isPos. It reuses the POS hash variables, which
                    // no longer hold the BWPOSService values afterwards.
                    BWPosServiceMd5 = FileManager.GetFileMD5(Path.Combine(Tl.GetBaseDirectory, "BWNewPOSIISService.zip"));
                    posMd5 = FileManager.OpenText(Path.Combine(Tl.GetBaseDirectory, "BWNewPOSIISService.MD5"));
                    if (BWPosServiceMd5 != posMd5 || isCreateWebsite(Utils.ConfigInstance.NewPosIISServiceName, Utils.ConfigExInstance.NewPosPort))
                    {
                        SQLite.DalShowMsg.SendMsg("正在创建POS服务...", SQLite.BackColors.Blue);
                        result = CreateNewPOSIISWebsite(BWPosServiceMd5);
                        isPos = true;
                        if (!result.bResult)
                        {
                            SQLite.DalShowMsg.SendMsg(string.Format("正在创建POS服务出错，错误信息为：{0}", result.sMsg), SQLite.BackColors.Red);
                        }
                        else
                        {
                            SQLite.DalShowMsg.SendMsg(string.Format("创建POS服务成功，地址：{0}", Utils.ConfigExInstance.NewPosUrl), SQLite.BackColors.Blue);
                        }
                    }
                    else
                    {
                        isPos = false;
                        result = SetNewPOSConfig("BWNewPOSIISService");
                        if (!result.bResult)
                        {
                            SQLite.DalShowMsg.SendMsg(string.Format("配置POS服务出错，错误信息为：{0}", result.sMsg), SQLite.BackColors.Red);
                        }
                        string strTemp = string.Empty;
                        // When nothing needs rebuilding, the existing new-POS site is still
                        // started (the true argument), and any error text comes back through
                        // strTemp.
                        bool res = IISAdminLib.IISwebSite(Utils.ConfigInstance.NewPosIISServiceName, true, ref strTemp);
                        if (res)
                        {
                            SQLite.DalShowMsg.SendMsg(string.Format("启动POS服务成功，地址：{0}", Utils.ConfigExInstance.NewPosUrl), SQLite.BackColors.Blue);
                        }
                        else
                        {
                            // Placeholder {1} carries the error and {0} the address, so the
                            // arguments appear in swapped order in the message.
                            SQLite.DalShowMsg.SendMsg(string.Format("启动POS服务失败,错误信息：{1} ，地址：{0}", Utils.ConfigExInstance.NewPosUrl, strTemp), SQLite.BackColors.Red);
                        }
                    }
                }

                #endregion
                #region Vip站点处理
                BWVipServiceMd5 = FileManager.GetFileMD5(Path.Combine(Tl.GetBaseDirectory, "BWVIPService.zip"));
                vipMd5 = FileManager.OpenText(Path.Combine(Tl.GetBaseDirectory, "BWVIPService.MD5"));
                // The VIP rebuild check uses the port of the external address VipExAddr. A
                // malformed address makes the Uri constructor throw, which skips the VIP section
                // and lands in the outer catch.
                Uri vipUri = new Uri(Utils.ConfigExInstance.VipExAddr);
                // Same rule as POS: the rebuild happens only when isVip is set and either the
                // package hash changed or the VIP site is missing or on another port.
                if ((BWVipServiceMd5 != vipMd5 || isCreateWebsite(Utils.ConfigInstance.ServiceName + "VIP", vipUri.Port)) && isVip)
                {
                    SQLite.DalShowMsg.SendMsg("正在创建金卡服务...", SQLite.BackColors.Blue);
                    result = CreateVipWebsite(BWVipServiceMd5);
                    isVip = true;
                    if (!result.bResult)
                    {
                        SQLite.DalShowMsg.SendMsg(string.Format("正在创建金卡服务出错，错误信息为：{0}", result.sMsg), SQLite.BackColors.Red);
                    }
                    else
                    {
                        SQLite.DalShowMsg.SendMsg(string.Format("创建金卡服务成功,地址：{0}", string.Format("{0}/BWV9Service.asmx", Utils.ConfigExInstance.VipExAddr)), SQLite.BackColors.Blue);
                    }
                }
                else
                {
                    isVip = false;
                    result = SetVIPConfig();
                    if (!result.bResult)
                    {
                        SQLite.DalShowMsg.SendMsg(string.Format("配置金卡服务出错，错误信息为：{0}", result.sMsg), SQLite.BackColors.Red);
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions are only logged here; the caller is not given the exception text
                // through the result.
                Utils.Log("WebsiteSetup", "CreateWebsite", ex);
            }
            finally
            {
                // bResult is forced to true whatever happened above, so callers see success and
                // must rely on the displayed messages for per-service failures. sMsg keeps
                // whatever the last step left in it.
                result.bResult = true;
                if (Utils.ConfigInstance.HideVIPService != "1" || Utils.ConfigInstance.HidePOSService != "1")
                    SQLite.DalShowMsg.SendMsg("=============站点信息配置完成===============", SQLite.BackColors.Blue);
            }
            return result;
        }

        /// <summary>
        /// 生成POS站点
        /// </summary>
        private BizResult CreatePOSWebsite(string posMd5)
        {
            // Steps: check that the zip exists, unpack it into BWPOSService, create the IIS site
            // only when it is missing or on the wrong port, write Config.xml, then store the hash.
            // Each early return leaves the stored hash untouched, so the next CreateWebsite call
            // tries again.
            BizResult result = new BizResult();
            string strWebSite = string.Empty;
            try
            {
                if (!File.Exists(Path.Combine(Tl.GetBaseDirectory, "BWPOSService.zip")))
                {
                    result.sMsg = string.Format("缺少[BWPOSService.zip]必要系统资源文件!");
                    result.bResult = false;
                    return result;
                }
                // The package is extracted over the BWPOSService folder, which is also the site's
                // physical path, so an existing site picks up the new files in place.
                if (ZipClass.UnZip(Path.Combine(Tl.GetBaseDirectory, "BWPOSService.zip"), Path.Combine(Tl.GetBaseDirectory, "BWPOSService"), string.Empty))
                {
                    // An existing site that is already on PosPort is kept as is; only the files
                    // and config are refreshed.
                    if (isCreateWebsite(Utils.ConfigInstance.ServiceName + "POS", Utils.ConfigExInstance.PosPort))
                    {
                        // Runs aspnet_regiis -i to register ASP.NET 4.0 with IIS. Process.Start
                        // returns without waiting, so site creation proceeds while the
                        // registration may still be running.
                        System.Diagnostics.Process.Start(@"C:\Windows\Microsoft.NET\Framework\v4.0.30319\aspnet_regiis.exe", "-i");
                        // The site is named ServiceName plus "POS", bound to PosAddr:PosPort, and
                        // targets the v4.0 runtime with no default document.
                        SaveReturnResult iisResult = IISAdminLib.CreateNewWebSite(new IISPropertieParam()
                        {
                            WebSiteDefaultDoc = string.Empty,
                            WebSiteVer = "v4.0",
                            WebSiteIP = Utils.ConfigExInstance.PosAddr,
                            WebSiteName = Utils.ConfigInstance.ServiceName + "POS",
                            WebSitePath = Path.Combine(Tl.GetBaseDirectory, "BWPOSService"),
                            WebSiteTCPPort = Utils.ConfigExInstance.PosPort.ToString()
                        });
                        if (!iisResult.boolReturn)
                        {
                            result.bResult = false;
                            result.sMsg = iisResult.message;
                            return result;
                        }
                    }
                    // result is replaced by the config outcome, so a successful site creation
                    // followed by a failed config write is reported as a failure.
                    result = SetPOSConfig();
                    if (result.bResult)
                    {
                        // Storing the hash only after a successful config write is what stops
                        // CreateWebsite from rebuilding on the next run.
                        FileManager.SaveMd5(Path.Combine(Tl.GetBaseDirectory, "BWPOSService.MD5"), posMd5);
                    }
                }
                else
                {
                    result.sMsg = string.Format("[BWPOSService.zip]文件解压失败！");
                    result.bResult = false;
                }
            }
            catch (System.Exception ex)
            {
                result.bResult = false;
                result.sMsg = ex.Message;
                Utils.Log("WebsiteSetup", "CreatePOSWebsite", ex);
            }
            return result;
        }

        /// <summary>
        /// 生成新POS IIS站点
        /// </summary>
        private BizResult CreateNewPOSIISWebsite(string posMd5)
        {
            // Same flow as CreatePOSWebsite for the new-POS IIS package. The site name comes from
            // NewPosIISServiceName and the binding from NewPosIP and NewPosPort, which is already
            // passed as text.
            BizResult result = new BizResult();
            string strWebSite = string.Empty;
            try
            {
                if (!File.Exists(Path.Combine(Tl.GetBaseDirectory, "BWNewPOSIISService.zip")))
                {
                    result.sMsg = string.Format("缺少[BWNewPOSIISService.zip]必要系统资源文件!");
                    result.bResult = false;
                    return result;
                }
                // The package is unpacked into BWNewPOSIISService; SetNewPOSConfig recognises that
                // exact folder name as the IIS variant and writes into its bin subfolder.
                if (ZipClass.UnZip(Path.Combine(Tl.GetBaseDirectory, "BWNewPOSIISService.zip"), Path.Combine(Tl.GetBaseDirectory, "BWNewPOSIISService"), string.Empty))
                {
                    // As with POS, the site is created only when it is missing or its bound port
                    // differs from NewPosPort.
                    if (isCreateWebsite(Utils.ConfigInstance.NewPosIISServiceName, Utils.ConfigExInstance.NewPosPort))
                    {
                        System.Diagnostics.Process.Start(@"C:\Windows\Microsoft.NET\Framework\v4.0.30319\aspnet_regiis.exe", "-i");
                        SaveReturnResult iisResult = IISAdminLib.CreateNewWebSite(new IISPropertieParam()
                        {
                            WebSiteDefaultDoc = string.Empty,
                            WebSiteVer = "v4.0",
                            WebSiteIP = Utils.ConfigExInstance.NewPosIP,
                            WebSiteName = Utils.ConfigInstance.NewPosIISServiceName,
                            WebSitePath = Path.Combine(Tl.GetBaseDirectory, "BWNewPOSIISService"),
                            WebSiteTCPPort = Utils.ConfigExInstance.NewPosPort
                        });
                        if (!iisResult.boolReturn)
                        {
                            result.bResult = false;
                            result.sMsg = iisResult.message;
                            return result;
                        }
                    }
                    // The literal must stay "BWNewPOSIISService", because SetNewPOSConfig compares
                    // against it to choose the IIS behaviour.
                    result = SetNewPOSConfig("BWNewPOSIISService");
                    if (result.bResult)
                    {
                        // The hash file is written only after a successful config write, which
                        // marks this package version as deployed.
                        FileManager.SaveMd5(Path.Combine(Tl.GetBaseDirectory, "BWNewPOSIISService.MD5"), posMd5);
                    }
                }
                else
                {
                    result.sMsg = string.Format("[BWNewPOSIISService.zip]文件解压失败！");
                    result.bResult = false;
                }
            }
            catch (System.Exception ex)
            {
                result.bResult = false;
                result.sMsg = ex.Message;
                Utils.Log("WebsiteSetup", "CreateNewPOSIISWebsite", ex);
            }
            return result;
        }

        /// <summary>
        /// 生成新POS Window服务
        /// </summary>
        public BizResult CreateNewPOSWinWebsite(string posMd5)
        {
            // Updates the Windows-service build of the new POS. It stops the service if
            // SvrManager.Type reports 3 and unpacks the package twice, once into place and once
            // into a temp folder. It checks that the BLL library timestamps agree, writes
            // Config.xml, and runs the install batch file when the service is absent. It then
            // starts the service when Type reports 2. Start problems are only shown as messages
            // and do not change the returned result.
            BizResult result = new BizResult();
            string strWebSite = string.Empty;
            try
            {
                string strError = string.Empty;
                if (!File.Exists(Path.Combine(Tl.GetBaseDirectory, "BWNewPOSWinService.zip")))
                {
                    result.sMsg = string.Format("缺少[BWNewPOSWinService.zip]必要系统资源文件!");
                    result.bResult = false;
                    return result;
                }
                #region 停止服务
                // Only an installed service is examined; on a fresh machine the stop step is
                // skipped.
                if (SvrManager.ServiceIsExisted(Utils.ConfigInstance.NewPosWinServiceName))
                {
                    // Only Type value 3 leads to a stop attempt; values 1 and 2 fall through
                    // without action. A failed stop aborts before any files are overwritten.
                    int i = SvrManager.Type(Utils.ConfigInstance.NewPosWinServiceName);
                    switch (i)
                    {
                        case 1:
                            break;
                        case 2:
                            break;
                        case 3:
                            if (!SvrManager.Stop(Utils.ConfigInstance.NewPosWinServiceName, ref strError))
                            {
                                result.sMsg = string.Format("POSWindows服务更新失败,错误消息：{0}", strError);
                                result.bResult = false;
                                return result;
                            }
                            break;
                    }
                }
                #endregion
                // The first extraction overwrites the live service folder; the second, into
                // BWNewPOSWinServiceTemp, serves only as a reference copy for the check below. If
                // that second extraction fails, the check is skipped.
                if (ZipClass.UnZip(Path.Combine(Tl.GetBaseDirectory, "BWNewPOSWinService.zip"), Path.Combine(Tl.GetBaseDirectory, "BWNewPOSWinService"), string.Empty))
                {
                    if (ZipClass.UnZip(Path.Combine(Tl.GetBaseDirectory, "BWNewPOSWinService.zip"), Path.Combine(Tl.GetBaseDirectory, "BWNewPOSWinServiceTemp"), string.Empty))
                    {
                        #region 检验BLL库是否更新
                        string strBLLfile = Path.Combine(Tl.GetBaseDirectory, "BWNewPOSWinService", "MILELOR.PB.BLL.dll");
                        // Write times are compared at minute precision in the form yyyyMMdd.HHmm,
                        // so the two copies of MILELOR.PB.BLL.dll count as equal when their times
                        // agree to the minute.
                        String DateBinBLL = File.GetLastWriteTime(strBLLfile).ToString("yyyyMMdd.HHmm");

                        strBLLfile = Path.Combine(Tl.GetBaseDirectory, "BWNewPOSWinServiceTemp", "MILELOR.PB.BLL.dll");
                        String DateBinNewBLL = File.GetLastWriteTime(strBLLfile).ToString("yyyyMMdd.HHmm");
                        // A mismatch means the live folder's DLL does not match a fresh
                        // extraction, and the update fails with a request to restart the program.
                        // No hash is saved, so the update is retried later.
                        if (DateBinBLL != DateBinNewBLL)
                        {
                            result.sMsg = string.Format("POSWindows服务安装失败,请重启程序，错误消息：{0}", "MILELOR.PB.BLL.dll未检测到更新");
                            result.bResult = false;
                            return result;
                        }
                        #endregion
                    }

                    #region 配置Config、安装bat执行

                    // Any name other than "BWNewPOSIISService" selects the Windows-service path,
                    // which skips the IIS-site check and writes Config.xml into the folder root.
                    result = SetNewPOSConfig("BWNewPOSWinService");

                    //安装服务
                    if (!SvrManager.ServiceIsExisted(Utils.ConfigInstance.NewPosWinServiceName))
                    {
                        // The install batch file runs from the service folder only when the
                        // service is not yet registered. Any text returned in strError is treated
                        // as a failure, even if the script partly succeeded.
                        SvrManager.CallBATPOS(Path.Combine(Tl.GetBaseDirectory, "BWNewPOSWinService"), "服务安装.bat", out strError);
                        if (!string.IsNullOrEmpty(strError))
                        {
                            result.sMsg = string.Format("POSWindows服务安装失败，请重启程序，错误消息：{0}", strError);
                            result.bResult = false;
                            return result;
                        }
                    }
                    // The hash is saved only when the config write succeeded. A failed config
                    // write still lets the install and start steps run.
                    if (result.bResult)
                    {
                        FileManager.SaveMd5(Path.Combine(Tl.GetBaseDirectory, "BWNewPOSWinService.MD5"), posMd5);
                    }
                    #endregion

                    #region 启动服务
                    // Type is queried again after installation: 1 is reported as the service not
                    // being found, 2 triggers a start, and 3 needs no action.
                    int i = SvrManager.Type(Utils.ConfigInstance.NewPosWinServiceName);
                    switch (i)
                    {
                        case 1:
                            SQLite.DalShowMsg.SendMsg(string.Format("创建或更新POSWindows服务出错，错误信息为：{0}", "未检测到此服务"), SQLite.BackColors.Red);
                            break;
                        case 2:
                            // A failed start is displayed but leaves result unchanged, so the
                            // method can return success with the service not running.
                            if (!SvrManager.Runing(Utils.ConfigInstance.NewPosWinServiceName, ref strError, null, true))
                            {
                                SQLite.DalShowMsg.SendMsg(string.Format("启动POSWindows服务出错，错误信息为：{0}", strError), SQLite.BackColors.Red);
                            }
                            break;
                        case 3:
                            break;
                    }
                    #endregion
                }
                else
                {
                    result.sMsg = string.Format("[BWNewPOSWinService.zip]文件解压失败！");
                    result.bResult = false;
                }
            }
            catch (System.Exception ex)
            {
                result.bResult = false;
                result.sMsg = ex.Message;
                Utils.Log("WebsiteSetup", "CreateNewPOSWinWebsite", ex);
            }
            return result;
        }

        /// <summary>
        /// 生成VIP站点
        /// </summary>
        private BizResult CreateVipWebsite(string vipMd5)
        {
            // Same flow as the POS builder, but the host and port come from the internal address
            // VipInAddr, and aspnet_regiis is not run.
            BizResult result = new BizResult();
            string strWebSite = string.Empty;
            string strError = string.Empty;
            try
            {
                if (!File.Exists(Path.Combine(Tl.GetBaseDirectory, "BWVIPService.zip")))
                {
                    result.sMsg = string.Format("缺少[BWVIPService.zip]必要系统资源文件!");
                    result.bResult = false;
                    return result;
                }

                // Parsed before unzipping, so a malformed VipInAddr throws into the catch and
                // nothing is extracted.
                Uri vipUri = new Uri(Utils.ConfigExInstance.VipInAddr);
                if (ZipClass.UnZip(Path.Combine(Tl.GetBaseDirectory, "BWVIPService.zip"), Path.Combine(Tl.GetBaseDirectory, "BWVIPService"), string.Empty))
                {
                    // This check uses the internal address's port, while CreateWebsite decided to
                    // rebuild using the external address's port. When the two ports differ, each
                    // run rebuilds.
                    if (isCreateWebsite(Utils.ConfigInstance.ServiceName + "VIP", vipUri.Port))
                    {
                        // The site is named ServiceName plus "VIP", bound to the host and port
                        // taken from VipInAddr.
                        SaveReturnResult iisResult = IISAdminLib.CreateNewWebSite(new IISPropertieParam()
                        {
                            WebSiteDefaultDoc = string.Empty,
                            WebSiteVer = "v4.0",
                            WebSiteIP = vipUri.Host,
                            WebSiteName = Utils.ConfigInstance.ServiceName + "VIP",
                            WebSitePath = Path.Combine(Tl.GetBaseDirectory, "BWVIPService"),
                            WebSiteTCPPort = vipUri.Port.ToString()
                        });
                        if (!iisResult.boolReturn)
                        {
                            result.bResult = false;
                            result.sMsg = iisResult.message;
                            return result;
                        }
                    }
                    // SetVIPConfig stops and restarts the VIP site around the config write, so a
                    // new site is restarted once here.
                    result = SetVIPConfig();
                    if (result.bResult)
                    {
                        FileManager.SaveMd5(Path.Combine(Tl.GetBaseDirectory, "BWVIPService.MD5"), vipMd5);
                    }
                }
                else
                {
                    result.sMsg = string.Format("[BWVIPService.zip]文件解压失败！");
                    result.bResult = false;
                }
            }
            catch (System.Exception ex)
            {
                result.bResult = false;
                result.sMsg = ex.Message;
                Utils.Log("WebsiteSetup", "CreateVIPWebsite", ex);
            }
            return result;
        }


        /// <summary>
        /// 配置POS
        /// </summary>
        private BizResult SetPOSConfig()
        {
            // Writes BWPOSService/bin/Config.xml with the database credentials and PosKey. A
            // missing IIS site or missing bin folder counts as success with nothing written, so a
            // fresh machine with no POS site produces no error.
            BizResult result = new BizResult();
            string strconfigPath = Path.Combine(Tl.GetBaseDirectory, "BWPOSService", "bin");
            try
            {
                // An absent site is not an error here; CreateWebsite relies on this when it only
                // wants a refresh.
                if (!IISAdminLib.IsExistWebsite(Utils.ConfigInstance.ServiceName + "POS"))
                {
                    result.bResult = true;
                    return result;
                }
                if (Directory.Exists(strconfigPath))
                {
                    BWPosSvr.Config element = new BWPosSvr.Config();
                    element.Database = Utils.ConfigExInstance.Database;
                    element.DBPwd = Utils.ConfigExInstance.DBPwd;
                    // The address is joined as "address,DBHost", so DBAddress "server" with DBHost
                    // "1433" yields "server,1433", the comma form SQL Server uses for an explicit
                    // port.
                    element.DBAddress = string.Format("{0},{1}", Utils.ConfigExInstance.DBAddress, Utils.ConfigExInstance.DBHost);
                    element.DBUser = Utils.ConfigExInstance.DBUser;
                    element.Key = Utils.ConfigExInstance.PosKey;
                    // The file goes into the bin folder checked above, and the SaveConfig outcome
                    // becomes the method's result.
                    result.bResult = Utils.SaveConfig<BWPosSvr.Config>(element, Path.Combine(Tl.GetBaseDirectory, "BWPOSService", "bin"), "Config.xml");
                }
                else
                {
                    result.bResult = true;
                }
            }
            catch (System.Exception ex)
            {
                result.bResult = false;
                result.sMsg = ex.Message;
            }

            return result;

        }

        /// <summary>
        /// 配置新POS
        /// </summary>
        public BizResult SetNewPOSConfig(string strName)
        {
            // Builds the new-POS Config.xml for either deployment: the IIS site, which writes into
            // bin, or the Windows service, which writes into the folder root. Only the IIS variant
            // checks that its site exists first. A missing folder is treated as success with
            // nothing written.
            BizResult result = new BizResult();
            // The variant is chosen by exact string match, so any other name, including a
            // differently cased one, is handled as the Windows service.
            bool blnIIS = (strName == "BWNewPOSIISService");
            string strconfigPath = Path.Combine(Tl.GetBaseDirectory, strName);
            try
            {
                if (blnIIS)
                {
                    if (!IISAdminLib.IsExistWebsite(Utils.ConfigInstance.NewPosIISServiceName))
                    {
                        result.bResult = true;
                        return result;
                    }
                }
                if (Directory.Exists(strconfigPath))
                {
                    BWNewPosSvr.PosSrvConfig element = new BWNewPosSvr.PosSrvConfig();
                    element.DBIP = Utils.ConfigExInstance.DBAddress;
                    element.DBPwd = Utils.ConfigExInstance.DBPwd;
                    element.DBUser = Utils.ConfigExInstance.DBUser;
                    // DBHost is stored as the port here, unlike SetPOSConfig, which joins it to
                    // the address with a comma.
                    element.DBPort = Utils.ConfigExInstance.DBHost;
                    element.POSSrvAddr = Utils.ConfigExInstance.NewPosIP;
                    element.POSSrvPort = Utils.ConfigExInstance.NewPosPort;
                    element.SimpleCode = Utils.ConfigExInstance.NewPosToken;
                    element.RedisDB = Utils.ConfigInstance.RedisDB;
                    element.IsDebug = "false";
                    element.NewPosWinServiceName = Utils.ConfigInstance.NewPosWinServiceName;
                    element.NewPosWinServiceNameDesc = Utils.ConfigInstance.NewPosWinServiceNameDesc;
                    // An empty or null RedisPort falls back to 6379, the standard Redis port.
                    if (string.IsNullOrEmpty(Utils.ConfigInstance.RedisPort))
                        element.RedisPort = "6379";
                    else
                        element.RedisPort = Utils.ConfigInstance.RedisPort;
                    // The IIS site reads its config from bin, while the Windows service reads it
                    // from its own folder; the two paths differ only by that subfolder.
                    if (blnIIS)
                        result.bResult = Utils.SaveConfig<BWNewPosSvr.PosSrvConfig>(element, Path.Combine(Tl.GetBaseDirectory, strName, "bin"), "Config.xml");
                    else
                        result.bResult = Utils.SaveConfig<BWNewPosSvr.PosSrvConfig>(element, Path.Combine(Tl.GetBaseDirectory, strName), "Config.xml");
                }
                else
                {
                    result.bResult = true;
                }
            }
            catch (System.Exception ex)
            {
                result.bResult = false;
                result.sMsg = ex.Message;
            }

            return result;

        }

        /// <summary>
        /// 配置VIP
        /// </summary>
        private BizResult SetVIPConfig()
        {
            // Rewrites the VIP Config.xml while the VIP site is stopped, then starts the site
            // again. A missing site is success with nothing changed. A missing bin folder also
            // skips the write but still stops and restarts the site.
            BizResult result = new BizResult();
            try
            {
                if (!IISAdminLib.IsExistWebsite(Utils.ConfigInstance.ServiceName + "VIP"))
                {
                    result.bResult = true;
                    return result;
                }
                // The stop happens before the existence check for bin, so even a no-write pass
                // restarts the site. An exception between this stop and the start below leaves the
                // site stopped.
                IISAdminLib.StopWebSite(Utils.ConfigInstance.ServiceName + "VIP");
                // The bin folder only serves as a sign that the package is unpacked; the file
                // itself is written to the BWVIPService root, not into bin.
                if (Directory.Exists(Path.Combine(Tl.GetBaseDirectory, "BWVIPService", "bin")))
                {
                    BwVipServer element = new BwVipServer();
                    element.Database = Utils.ConfigExInstance.Database;
                    element.Password = Utils.ConfigExInstance.DBPwd;
                    element.Server = string.Format("{0},{1}", Utils.ConfigExInstance.DBAddress, Utils.ConfigExInstance.DBHost);
                    element.UserName = Utils.ConfigExInstance.DBUser;
                    element.Key = Utils.ConfigExInstance.VipKey;
                    // Uses the same "address,DBHost" server string as the POS config, with VipKey
                    // as the key.
                    result.bResult = Utils.SaveConfig<BwVipServer>(element, Path.Combine(Tl.GetBaseDirectory, "BWVIPService"), "Config.xml");
                }
                else
                {
                    result.bResult = true;
                }
                // Runs after both the write and no-write paths, so the site is started even when
                // SaveConfig returned false.
                IISAdminLib.StartWebSite(Utils.ConfigInstance.ServiceName + "VIP");
            }
            catch (System.Exception ex)
            {
                result.bResult = false;
                result.sMsg = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// 判断站点是否存在
        /// </summary>
        private bool isCreateWebsite(string websiteName, object iPort)
        {
            // Receives the site's actual port from IsExistWebsite; it stays 0 if the call does not
            // set it.
            int iiPort = 0;
            // A missing site means it must be created, so the method returns true.
            if (!IISAdminLib.IsExistWebsite(websiteName, ref iiPort))
            {
                return true;
            }
            // The configured port may arrive as an int or a string, so it is converted before
            // comparing. For example, "8090" against a bound 8090 returns false (keep the site),
            // and "8090" against 8080 returns true (recreate).
            if (Tl.ToInt(iPort) != iiPort)
            {
                return true;
            }
            return false;
        }
    }
}
