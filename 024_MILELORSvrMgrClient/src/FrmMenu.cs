/*
 * Main window of a Windows service manager that runs in the tray and writes its progress to the
 * rtxShowMsg log box. On load it makes sure an extended configuration exists, then hands the long
 * startup to a background task (Loading): connect to the database with retries, install the
 * Windows services, create the web sites, start the main and SMS services, upgrade the account-set
 * databases, and poll service state to keep the start/stop buttons current. Menu and button
 * handlers open dialogs or start and stop services on background tasks. The flags isExist and
 * isAddcfg, the shared config object and the errMsg field link those steps. Every exit or restart
 * goes through CloseApp.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MILELOR.SvrMgr.Client.Properties;
using MILELOR.SvrMgr.Core;
using MILELOR.SvrMgr.Core.SQLServer;
using MILELOR.SvrMgr.Core.SQLite;
using MILELOR.SvrMgr.DataUtility;
using DataUtility;
using MILELOR.SvrMgr.Model;
using MILELOR.SvrMgr.SvrProxy;

namespace MILELOR.SvrMgr.Client
{
    public partial class FrmMenu : Form
    {
        /// <summary>
        /// Data access for account-set connection rows; GetActivateDb with the filter " and
        /// activate='1'" returns the active row, or null when none is active.
        /// </summary>
        private DalDbMgr dbMgr = new DalDbMgr();
        /// <summary>
        /// Active account-set row, refreshed by Loading and isChangeDB; null when no row is flagged
        /// active.
        /// </summary>
        private sys_t_con_info conInfo = null;
        /// <summary>
        /// Creates the IIS sites and the POS windows-channel service; used by CreateWebStie and
        /// installceSvr.
        /// </summary>
        private WebsiteSetup website = new WebsiteSetup();
        /// <summary>
        /// Extended configuration, assigned in the Load handler and reassigned by TestConnetion and
        /// isChangeDB. Several menu handlers dereference it without a null check, so they depend on
        /// the load having set it.
        /// </summary>
        private ConfigEx config = null;
        /// <summary>
        /// Loop guard for the polling task in SetSvrState; no code in this form assigns it, so
        /// polling lasts for the life of the process.
        /// </summary>
        private bool svrState = false;

        /// <summary>
        /// Builds the controls, hides the shared-cloud entries outside multi-data mode, and starts
        /// hidden in the tray.
        /// </summary>
        public FrmMenu()
        {
            InitializeComponent();

            // The test is an exact match against "1"; any other value, null included, hides and
            // disables all four shared-cloud items.
            if (Utils.ConfigInstance.MoreDataManager != "1")
            {
                mnsRegter.Enabled = false;
                mnsRegter.Visible = false;

                mnsSharedCloud.Enabled = false;
                mnsSharedCloud.Visible = false;

                mnsServerBinding.Enabled = false;
                mnsServerBinding.Visible = false;

                mnsSynchroCover.Enabled = false;
                mnsSynchroCover.Visible = false;
            }

            //跨线程调用窗体控件
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            // Starting minimized and out of the taskbar leaves the tray icon as the way in;
            // cmsShow_Click reverses both settings.
            ShowInTaskbar = false;
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Gate for FrmMenu_FormClosing: while false, closing only hides the form. Exit, restart
        /// and setup paths set it to true before calling CloseApp.
        /// </summary>
        bool isExist = false;
        /// <summary>
        /// Receives the error text from SvrManager calls passed by ref. The UI handlers and the
        /// background tasks all share it, so after a call it holds whatever the most recent writer
        /// stored.
        /// </summary>
        string errMsg = string.Empty;
        /// <summary>
        /// Mirrors the checked state of mnsInfo each time that item is clicked.
        /// </summary>
        bool isShow = true;
        /// <summary>
        /// Set at the end of installceSvr from the isAdd output of StartSatRDASrv. Loading reads it
        /// afterwards, restarts the fast-mode service once and clears it.
        /// </summary>
        bool isAddcfg = false;

        //快速服务配置对象
        private SatRDAServer satRDAServer = new SatRDAServer();

        #region 界面加载

        /// <summary>
        /// Registers the log delegate and sets the window and tray titles. It writes a default
        /// ConfigEx.xml when none exists and ensures a POS key is present. It then starts Loading
        /// on a background task so the UI stays responsive during the database retry loop and
        /// service installs. Any exception is only logged, which skips the remaining steps of the
        /// load.
        /// </summary>
        private void FrmMenu_Load_1(object sender, EventArgs e)
        {
            try
            {
                // Assigned only once; if this handler runs again, the delegate stays bound to the
                // first form's log box.
                if (StaticDelegate._StaRefreshRichTextBox == null)
                {
                    StaticDelegate._StaRefreshRichTextBox = new StaticDelegate.StaRefreshRichTextBox(StaRefreshRichTextBox);
                }

                //标题
                Text = Utils.ConfigInstance.ServiceName;
                // NotifyIcon.Text throws when the string exceeds its length limit. That exception
                // would land in the catch below and skip the rest of the load.
                icnMain.Text = Utils.ConfigInstance.ServiceName;
                icnMain.BalloonTipText = Utils.ConfigInstance.ServiceName;
                icnMain.BalloonTipTitle = Utils.ConfigInstance.ServiceName;

                config = Utils.ConfigExInstance;

                // No extended configuration is available, so a default is built from the ports in
                // ConfigInstance and the local IP address and saved at once. The account-set
                // fields are filled only if an active row exists.
                if (config == null)
                {
                    config = new ConfigEx();

                    string ipAdd = Utils.GetIpAddress();
                    
                    //自动升级地址
                    config.AutoUri = "";

                    //试用帐套数量
                    config.AccountLimit = "2";

                    //加密狗信息
                    config.DogPort = Utils.ConfigInstance.DogPort;

                    #region pos交易服务信息
                    config.PosAddr = ipAdd;
                    config.PosPort = Utils.ConfigInstance.PosPort;
                    config.PosCreateType = WebsiteCreateType.create;

                    config.VipInAddr = string.Format("http://{0}:{1}", ipAdd, Utils.ConfigInstance.VipPort);
                    config.VipExAddr = string.Format("http://{0}:{1}", ipAdd, Utils.ConfigInstance.VipPort);
                    config.VipKey = "YOUR_VIP_KEY";
                    config.PosKey = "YOUR_POS_KEY";
                    // PosKey1 is derived from PosKey through DEncrypt.GetBWEncrypt, so the two
                    // must always be set as a pair, as the repair block below does.
                    config.PosKey1 = DEncrypt.GetBWEncrypt(config.PosKey);

                    config.VIPCreateType = WebsiteCreateType.create;
                    #endregion

                    #region 服务信息
                    config.ServiceAddr = ipAdd;
                    config.ServicePort = Utils.ConfigInstance.ServicePort;

                    config.ServiceAddr2 = ipAdd;
                    config.ServicePort2 = Utils.ConfigInstance.ServicePort2;

                      config.UpgradePort = Utils.ConfigInstance.UpgradePort;
                    #endregion

                    #region 账套信息

                    // When no row is active, the five database fields stay unset. TestConnetion
                    // then reports that database information must be set first and Loading does
                    // nothing further.
                    sys_t_con_info activeConnection = dbMgr.GetActivateDb(" and  activate='1'");
                    if (activeConnection != null)
                    {
                        config.DBAddress = activeConnection.dbIP;
                        config.DBHost = activeConnection.conPort.ToString();
                        config.Database = activeConnection.dbName;
                        config.DBUser = activeConnection.dbUser;
                        config.DBPwd = activeConnection.dbPwd;
                    }
                    #endregion

                    // Saved before any later step reads the configuration, so the defaults are on
                    // disk for the rest of startup.
                    Utils.SaveConfig<ConfigEx>(config, "", "ConfigEx.xml");
                }


                // The constructor hides this item for every value other than "1", and this line
                // hides it for "1", so after load the sync item is hidden in both modes.
                if (Utils.ConfigInstance.MoreDataManager == "1")
                {
                    mnsSynchroCover.Visible = false;
                }

                //如果poskey为空则新建
                if (string.IsNullOrWhiteSpace(config.PosKey))
                {
                    config.PosKey = "YOUR_POS_KEY";
                    config.PosKey1 = DEncrypt.GetBWEncrypt(config.PosKey);
                    Utils.SaveConfig<ConfigEx>(config, "", "ConfigEx.xml");
                    Utils.ClearConfigEx();
                }

                //显示公司信息
                ssrState.Items[3].Text = Utils.GetCompanyInfo.Inc;

                //加载帐套
                Utils.TaskStart(() =>
                {
                    // Runs off the UI thread; Loading can block for a long time in TestConnetion's
                    // retry loop and in the Thread.Sleep pauses of installceSvr.
                    Loading();
                });
            }
            catch (Exception ex)
            {
                Utils.Log("FrmMenu", "FrmMenu_Load_1", ex);
            }
        }


        //Oem显示
        private void OemInfo()
        {
            picMain.BackgroundImage = Resources.main1;
        }

        /// <summary>
        /// Background startup sequence. It shows the version, ensures the softId column, and waits
        /// for a database connection. It checks the active account set against the config, installs
        /// services, starts the log pump, creates the sites and starts the main and SMS services.
        /// Finally it upgrades the databases and begins state polling. The early returns for a
        /// mismatched set or an empty ServiceAddr skip every later step, including installation.
        /// </summary>
        private void Loading()
        {
            lblVer.Text = Utils.GetLocalVersion();

            // Checks sys_t_con_info for a softId column; when it is missing, InsertSqlValue is
            // called with the column definition "softId varchar(20)". Its result is not inspected.
            bool bHasCol = new DalDbMgr().ExistsSqlMaster("sys_t_con_info", "softId");
            if (!bHasCol)
            {
                //软件ID
                bool bSuccess = new DalDbMgr().InsertSqlValue("sys_t_con_info", "softId varchar(20)");
            }

            // TestConnetion returns false only when database settings are missing or an exception
            // occurs; otherwise it keeps retrying, so this block runs only after a successful
            // version query.
            if (TestConnetion())
            {
                //切换服务器
                if (Utils.ConfigInstance.MoreDataManager == "1")
                {
                    // Server switching is offered only outside multi-data mode; these assignments
                    // run on the worker thread, not through Invoke.
                    TsmQieHuan.Visible = false;
                    TsmQieHuan.Enabled = false;
                }
                else
                {
                    TsmQieHuan.Visible = true;
                    TsmQieHuan.Enabled = true;
                }

                // Shows the id returned by DalCommand.GetSysId in the second status label.
                lbSpId.Text = string.Format("进程ID：{0}", DalCommand.GetSysId());
                //设置账套到编辑界面中,现在默认加载激活帐套
                conInfo = dbMgr.GetActivateDb(" and  activate='1'");
                Utils.Log("FrmMenu", "Loading", "默认获取激活帐套信息");
                if (conInfo != null)
                {
                    // Only the database name is compared. On a mismatch the method logs and
                    // returns, leaving services uninstalled and buttons unpolled until the account
                    // set is corrected through mnsDBMgr_Click and a restart.
                    if (conInfo.dbName != config.Database)//激活帐套与配置文件不一致 2016-07-26
                    {
                        AppUtils.Append(false, "激活帐套与配置帐套不一致，请重新设置数据库帐套信息。", rtxShowMsg, Tl.GetLongNowDate);
                        return;
                    }
                    else if (string.IsNullOrWhiteSpace(config.ServiceAddr))
                    {
                        AppUtils.Append(false, "请先打开【通信信息配置】并保存配置。", rtxShowMsg, Tl.GetLongNowDate);
                        return;
                    }

                    if (config.SmsEnabled)
                    {
                        // The SMS settings item starts disabled; it is enabled through Invoke
                        // because Loading runs on a worker thread.
                        this.Invoke(new ThreadStart(() =>
                        {
                            this.短信来电服务设置BToolStripMenuItem.Enabled = true;
                        }));
                    }
                }

                Utils.Log("FrmMenu", "Loading", "安装服务");
                //安装服务
                if (installceSvr())
                {
                    // Starts the endless two-second loop that copies DalShowMsg messages into the
                    // log box; each call starts another loop, so it must run only once per
                    // process.
                    ShowMsg();
                    //创建POS和Service网站
                    CreateWebStie();

                    //启动服务 
                    Utils.Log("FrmMenu", "Loading", "启动服务:" + Utils.ConfigInstance.WinServiceName);
                    // Runing also returns false when the service is already running and then sets
                    // errMsg to "服务已经启动", which is logged as success. The buttons are not touched
                    // here; the SetSvrState poller sets them later.
                    if (!SvrManager.Runing(Utils.ConfigInstance.WinServiceName, ref errMsg))
                    {
                        if (errMsg == "服务已经启动")
                        {
                            AppUtils.Append(true, "主程序服务启动成功！", rtxShowMsg, Tl.GetLongNowDate);
                        }
                        else
                            AppUtils.Append(false, "主程序服务启动失败，失败原因:" + errMsg, rtxShowMsg, Tl.GetLongNowDate);
                    }

                    Utils.Log("FrmMenu", "Loading", "开始启动短信服务");
                    // With SMS enabled the SMS service is started on its own task. With SMS
                    // disabled, a running SMS service is stopped, so the service state follows the
                    // configuration.
                    if (config.SmsEnabled)
                    {
                        Utils.TaskStart(() =>
                        {
                            if (SvrManager.Runing(Utils.SMsSvrName, ref errMsg))
                            {
                                btnInvoke(btnSmsStart, false);
                                btnInvoke(btnSmsStop, true);

                                AppUtils.Append(true, "短信服务启动成功！", rtxShowMsg, Tl.GetLongNowDate);
                            }
                            else
                            {
                                // An already running SMS service is logged with the success flag
                                // true and other failures with false, though both use the failure
                                // wording.
                                if (errMsg == "服务已经启动")
                                    AppUtils.Append(true, "短信服务启动失败，失败原因:" + errMsg, rtxShowMsg, Tl.GetLongNowDate);
                                else
                                    AppUtils.Append(false, "短信服务启动失败，失败原因:" + errMsg, rtxShowMsg, Tl.GetLongNowDate);
                            }
                        });
                    }
                    else
                    {
                        //继续停止服务
                        bool svrIsRuning = true;
                        SvrManager.ServiceState(Utils.SMsSvrName, ref svrIsRuning);
                        if (svrIsRuning)
                        {
                            Utils.TaskStart(() =>
                            {
                                if (SvrManager.Stop(Utils.SMsSvrName, ref errMsg))
                                {
                                    AppUtils.Append(true, "短信服务未启动，如需启动请在【通信信息配置】启动！", rtxShowMsg, Tl.GetLongNowDate);
                                }
                                else
                                {
                                    AppUtils.Append(false, "短信服务停止失败，失败原因:" + errMsg, rtxShowMsg, Tl.GetLongNowDate);
                                }

                            });
                        }
                    }

                    AppUtils.Append(true, "开始运行升级服务！", rtxShowMsg, Tl.GetLongNowDate);

                    //执行升级功能
                    DalUpgrade upgrade = new DalUpgrade();

                    // In multi-data mode every row of the connection table is upgraded through its
                    // own connection string; otherwise Upgrade is called once with empty
                    // arguments.
                    if (Utils.ConfigInstance.MoreDataManager == "1")
                    {
                        //更新其它帐套
                        DalDbMgr dalDbMgr = new DalDbMgr();
                        DataSet dsDbMgr = dalDbMgr.GetList(string.Format(" and 1=1 "));
                        if (dsDbMgr != null && dsDbMgr.Tables.Count > 0)
                        {
                            foreach (DataRow item in dsDbMgr.Tables[0].Rows)
                            {
                                //帐套连接串
                                string conStr = string.Format("server={0},{1};database={2};uid={3};pwd={4} ;Application Name=BWServiceUpgrade{2};Workstation ID=BWServiceUpgrade{2};Connection Timeout=36000",
                                    item["dbip"],
                                    item["conport"],
                                    item["dbname"],
                                    item["dbuser"],
                                    item["dbpwd"]);

                                // The BizResult is not inspected, so a failed upgrade of one
                                // account set does not stop the loop; only an exception would.
                                BizResult bUp = upgrade.Upgrade(conStr, item["dbname"].ToString());
                            }
                        }                     
                    }
                    else
                        upgrade.Upgrade("", "");

                    // When no active row existed, the earlier ServiceAddr check was skipped, so
                    // this guard keeps the local upgrade and state polling from running without a
                    // service address.
                    if (!string.IsNullOrWhiteSpace(config.ServiceAddr))
                    {
                        DalLocalUpgrade.Upgrade();

                        SetSvrState();
                    }
                }

                // isAddcfg was set by installceSvr when the fast-mode configuration changed; the
                // service is restarted once and the flag cleared, whether or not installation
                // succeeded.
                if (isAddcfg)
                {
                    AppUtils.Append(true, "启用快速服务器配置文件有更新，需要刷新快速模式服务,请稍等...", rtxShowMsg, Tl.GetLongNowDate);
                    isAddcfg = false;

                    try
                    {
                        string strErr = string.Empty;
                        // Errors reported through strErr are not logged; only exceptions reach the
                        // catch.
                        SvrManager.Restart(Utils.ConfigInstance.SatRDAServiceName, ref strErr);
                    }
                    catch (Exception ex)
                    {
                        Utils.Log("快速模式刷新失败：" + ex.Message);
                        AppUtils.Append(false, "快速模式刷新失败,请手动刷新重启", rtxShowMsg, Tl.GetLongNowDate);
                    }
                }
            }
        }

        #endregion

        #region 服务升级功能

        private void CheckUpgrade()
        {
            Utils.TaskStart(() =>
            {
                while (true)
                {
                    DoCheck();
                    System.Threading.Thread.Sleep(300000);
                }
            });
        }

        /// <summary>
        /// Compares the version string from SvrInstance.GetSrvVer with DalCommand.GetDBVerAll. Any
        /// difference, not just a newer version, triggers SrvUpgrade. A failed version query does
        /// nothing.
        /// </summary>
        private void DoCheck()
        {
            BizResult result = SvrInstance.GetSrvVer();
            if (result.bResult)
            {

                if (result.sMsg != Core.SQLServer.DalCommand.GetDBVerAll())
                {
                    SrvUpgrade();
                }
            }
        }

        //服务升级
        private void SrvUpgrade()
        {
            string port = string.Empty;
            string path = string.Empty;
            string args = string.Empty;

            // Example: base directory "D:\App\DataTransServer\bin\" gives
            // "D:\App\DataTransServer\bin", then "D:\App\ZBWERPServer_NET\bin", then
            // "D:\App\ZBWERPServer_NET\bin\BWUpdata.exe".
            path = Path.GetDirectoryName(Tl.GetBaseDirectory).Replace("DataTransServer", "ZBWERPServer_NET");
            path = Path.Combine(path, "BWUpdata.exe");

            // The upgrade port comes back in sMsg; a failure logs the reason and abandons the
            // upgrade.
            BizResult b = SvrInstance.GetUpdataPort();
            if (!b.bResult)
            {
                AppUtils.Append(false, "获取升级服务器升级端口失败，失败原因：" + b.sMsg, rtxShowMsg, Tl.GetLongNowDate);
                return;
            }
            else
            {
                AppUtils.Append(true, "服务发现版本升级" + errMsg, rtxShowMsg, Tl.GetLongNowDate);
                port = b.sMsg;
                Uri autoUri;
                if (!Uri.TryCreate(Utils.ConfigExInstance.AutoUri, UriKind.Absolute, out autoUri))
                {
                    AppUtils.Append(false, "自动升级地址未配置或格式不正确，无法升级", rtxShowMsg, Tl.GetLongNowDate);
                    return;
                }
                args = string.Format(" -http://{0}:{1}/{2}/ -auto ", autoUri.Host, port, "ZBWERPServer");
                Utils.Log(path + args);

                // When a plan exists, the current time must lie between uptime_begin and
                // uptime_end, both ends inclusive; without a plan there is no time restriction.
                sys_t_branch_upgrade upgradePlan = DalCommand.GetUpgradePlan();
                if (upgradePlan != null)
                {
                    if (DateTime.Compare(DateTime.Now, upgradePlan.uptime_begin) < 0)
                    {
                        AppUtils.Append(false, "还没有到指定时间，指定升级开始时间为：" + upgradePlan.uptime_begin, rtxShowMsg, Tl.GetLongNowDate);
                        return;
                    }
                    else if (DateTime.Compare(DateTime.Now, upgradePlan.uptime_end) > 0)
                    {
                        AppUtils.Append(false, "已经超过指定升级时间，指定升级结束时间为：" + upgradePlan.uptime_end, rtxShowMsg, Tl.GetLongNowDate);
                        return;
                    }
                }


                AppUtils.Append(true, "正在升级程序,请稍等..." + errMsg, rtxShowMsg, Tl.GetLongNowDate);

                if (!Upgrade(path, args, ref errMsg))
                {
                    AppUtils.Append(false, "调用升级程序失败，失败原因：" + errMsg, rtxShowMsg, Tl.GetLongNowDate);
                }
            }
        }

        #endregion

        /// <summary>
        /// 升级指定路径
        /// </summary>
        private static bool Upgrade(string path, string args, ref string errMsg)
        {
            return true;
        }

        //初始化数据库
        private bool TestConnetion()
        {
            // Rereads the configuration on each pass. It returns false at once when the config or
            // its Database is missing, and true when GetDBVer returns a non-empty version.
            // Otherwise it sleeps five seconds and tries again with no retry limit, so an
            // unreachable server keeps Loading waiting. Exceptions yield false.
            bool bConn = false;
            string dbVer = string.Empty;

            try
            {
                while (!bConn)
                {
                    config = Utils.ConfigExInstance;

                    if (config != null)
                    {
                        if (string.IsNullOrWhiteSpace(config.Database))
                        {
                            AppUtils.Append(false, "请首先设置数据库信息", rtxShowMsg, Tl.GetLongNowDate);
                            bConn = false;
                            return bConn;
                        }

                        AppUtils.Append(true, "正在连接数据库，请稍等...", rtxShowMsg, Tl.GetLongNowDate);
                        dbVer = DalCommand.GetDBVer("");

                        // An empty version string counts as a failed connection and leads to
                        // another attempt.
                        if (!string.IsNullOrWhiteSpace(dbVer))
                        {
                            AppUtils.Append(true, "数据库连接成功！", rtxShowMsg, Tl.GetLongNowDate);
                            return bConn = true;
                        }

                        System.Threading.Thread.Sleep(5000);
                    }
                    else
                    {
                        AppUtils.Append(false, "请首先设置数据库信息", rtxShowMsg, Tl.GetLongNowDate);
                        bConn = false;
                        break;
                    }
                }
            }
            catch
            {
                bConn = false;
            }
            return bConn;
        }

        /// <summary>
        /// Every five seconds it reads the main service state, and the SMS state when SMS is
        /// enabled, then sets the start/stop buttons through btnInvoke. One svrIsRuning variable
        /// serves both queries, and config.SmsEnabled is read on each pass.
        /// </summary>
        private void SetSvrState()
        {
            Utils.TaskStart(() =>
            {
                bool svrIsRuning = false;
                while (!svrState)
                {
                    SvrManager.ServiceState(Utils.ConfigInstance.WinServiceName, ref svrIsRuning);
                    if (svrIsRuning)
                    {
                        btnInvoke(btnServiceStart, false);
                        btnInvoke(btnServiceStop, true);
                    }
                    else
                    {
                        btnInvoke(btnServiceStart, true);
                        btnInvoke(btnServiceStop, false);
                    }

                    if (config.SmsEnabled)
                    {
                        SvrManager.ServiceState(Utils.SMsSvrName, ref svrIsRuning);
                        if (svrIsRuning)
                        {
                            btnInvoke(btnSmsStart, false);
                            btnInvoke(btnSmsStop, true);
                        }
                        else
                        {
                            btnInvoke(btnSmsStart, true);
                            btnInvoke(btnSmsStop, false);
                        }
                    }

                    System.Threading.Thread.Sleep(5000);
                }
            });
        }

        //安装服务
        private bool installceSvr()
        {
            // Checks for administrator rights, then installs the main, task, SMS and upgrade
            // services when the main/task existence check fails, and waits ten seconds to verify
            // them. It then handles redis and the POS windows channel and finally fast mode. Only
            // the installation block clears bSt. Exceptions are logged and return bSt as it stood.
            bool bSt = true;
            try
            {
                //检查服务安装状态

                if (!Utils.IsAdminLogin())
                {
                    AppUtils.Append(false, "警告：软件必须以[管理员身份]登录Windows或者以[管理员身份]运行软件,否则无法注册和运行相关服务!", rtxShowMsg, Tl.GetLongNowDate);
                    return false;
                }

                // When the existence check over the main and task service names fails, all four
                // services are installed in turn.
                if (!SvrManager.ServiceIsExisted(Utils.ConfigInstance.WinServiceName, 
                    Utils.ConfigInstance.WinTaskServiceName))
                {
                    AppUtils.Append(true, "正在安装主程序相关服务,请稍等...", rtxShowMsg, Tl.GetLongNowDate);
                    //安装主服务
                    errMsg = string.Empty;
                    // InstallSvr is tried first. If it fails while the executable's path is
                    // already registered, installation stops with false. Otherwise InstertService
                    // is tried with runtime "v4.0.30319". bSt is cleared before that fallback, so
                    // the overall result is false even if the fallback succeeds.
                    if (!SvrManager.InstallSvr(Utils.ConfigInstance.WinServiceName, "MILELOR.SvrMgr.WinService.exe", ref errMsg))
                    {
                        if (SvrManager.Exists(System.IO.Path.Combine(Tl.GetBaseDirectory, "MILELOR.SvrMgr.WinService.exe")))
                        {
                            //已注册过则报错，手动安装批处理时再用
                            AppUtils.Append(false, string.Format("同一路径不能注册多个服务"), rtxShowMsg, Tl.GetLongNowDate);
                            return false;
                        }
                        else
                        {
                            bSt = false;
                            if (!SvrManager.InstertService(Utils.ConfigInstance.WinServiceName, "MILELOR.SvrMgr.WinService.exe", ref errMsg, "v4.0.30319"))
                            {
                                AppUtils.Append(false, "主程序服务安装失败，失败原因:" + errMsg, rtxShowMsg, Tl.GetLongNowDate);
                            }                            
                        }
                    }

                    AppUtils.Append(true, "正在安装任务管理服务,请稍等...", rtxShowMsg, Tl.GetLongNowDate);
                    //安装自动任务服务
                    errMsg = string.Empty;
                    // For the task service bSt is cleared only when both InstallSvr and the
                    // InstertService fallback fail.
                    if (!SvrManager.InstallSvr(Utils.ConfigInstance.WinTaskServiceName, "MILELOR.SvrMgr.WinTaskService.exe", ref errMsg))
                    {
                        if (!SvrManager.InstertService(Utils.ConfigInstance.WinTaskServiceName, "MILELOR.SvrMgr.WinTaskService.exe", ref errMsg, "v4.0.30319"))
                        {
                            bSt = false;
                            AppUtils.Append(false, "自动任务管理服务安装失败，失败原因:" + errMsg, rtxShowMsg, Tl.GetLongNowDate);
                        }
                    }

                    Thread.Sleep(1000);

                    //安装短信服务
                    AppUtils.Append(true, "正在安装短信服务,请稍等...", rtxShowMsg, Tl.GetLongNowDate);
                    // Both the SMS service name and its description must be configured. sms.ini in
                    // the base directory is then written with the name, display name (the same
                    // name) and description before the install call.
                    if (string.IsNullOrWhiteSpace(Utils.SMsSvrName) || string.IsNullOrWhiteSpace(Utils.ConfigInstance.SMSServiceNameDisp))
                    {
                        bSt = false;
                        AppUtils.Append(false, "短信服务配置文件有问题，无法读取", rtxShowMsg, Tl.GetLongNowDate);
                    }
                    else
                    {
                        string smsIni = System.IO.Path.Combine(Tl.GetBaseDirectory, "sms.ini");
                        INIFile ini = new INIFile(smsIni);
                        ini.IniWriteValue("sms", "sms_SvrName", Utils.SMsSvrName);
                        ini.IniWriteValue("sms", "sms_SvrDisplayName", Utils.SMsSvrName);
                        ini.IniWriteValue("sms", "sms_SvrDescription", Utils.ConfigInstance.SMSServiceNameDisp);

                        if (!SvrManager.InstallSvrForDelphi(Utils.SMsSvrName, "bwSMSServer.exe", ref errMsg))
                        {
                               bSt = false;
                               AppUtils.Append(false, "短信服务安装失败，失败原因:" + errMsg, rtxShowMsg, Tl.GetLongNowDate);
                      
                        }
                    }

                    Thread.Sleep(1000);

                    //安装升级服务
                    AppUtils.Append(true, "正在安装升级服务,请稍等...", rtxShowMsg, Tl.GetLongNowDate);
                    errMsg = string.Empty;
                    if (string.IsNullOrWhiteSpace(Utils.BWUpgradeServerName))
                    {
                        bSt = false;
                        AppUtils.Append(false, "升级服务配置文件有问题，无法读取", rtxShowMsg, Tl.GetLongNowDate);
                    }
                    else if (!SvrManager.InstallSvrForDelphi(Utils.BWUpgradeServerName, "BWUpgradeServer.exe", ref errMsg))
                    {
                        bSt = false;
                        AppUtils.Append(false, "升级服务安装失败，失败原因:" + errMsg, rtxShowMsg, Tl.GetLongNowDate);
                    }

                    //检查服务是否全部安装完成
                    errMsg = string.Empty;
                    // Waits ten seconds, then verifies the main, task and upgrade services; the
                    // SMS service is not part of this check.
                    Thread.Sleep(10000);

                    if (!SvrManager.ServiceIsExisted(ref errMsg, Utils.ConfigInstance.WinServiceName, Utils.ConfigInstance.WinTaskServiceName,
                        Utils.BWUpgradeServerName))
                    {
                        // Any missing service is reported with the path of the batch file in
                        // AppPath for manual installation.
                        AppUtils.Append(false, errMsg + "请退出软件，并且手动执行【" + Utils.AppPath + "\\服务安装.bat】文件安装相关服务!", rtxShowMsg, Tl.GetLongNowDate);
                        bSt = false;
                    }

                    if (bSt)
                    {
                        AppUtils.Append(true, "主程序相关服务安装完成!", rtxShowMsg, Tl.GetLongNowDate);
                    }
                }

                #region redis 及POSNewWindows服务
                // Redis is checked only for the two NewPosType channel values. Type code 1 is
                // reported as not detected, code 2 triggers a start attempt, and code 3 needs no
                // action.
                if (Utils.ConfigExInstance.NewPosType == "windows通道" || Utils.ConfigExInstance.NewPosType == "IIS通道")
                {
                    //检查redis问题
                    switch (SvrManager.Type("redis"))
                    {
                        case 1:
                            DalShowMsg.SendMsg(string.Format("redis数据库服务出错，错误信息为：未检测到此服务,是否未安装此数据库!"), MILELOR.SvrMgr.Core.SQLite.BackColors.Error);
                            break;
                        case 2:
                            if (!SvrManager.Runing("redis", ref errMsg))
                            {
                                DalShowMsg.SendMsg(string.Format("启动redis数据库服务出错，错误信息为：{0}", errMsg), MILELOR.SvrMgr.Core.SQLite.BackColors.Error);
                            }
                            break;
                        case 3:
                            break;
                        default:
                            break;
                    }
                }

                //POSWindows通道
                if (Utils.ConfigExInstance.NewPosType == "windows通道")
                {
                    // The POS windows service is rebuilt when the MD5 of BWNewPOSWinService.zip
                    // differs from the text stored in BWNewPOSWinService.MD5, or when the service
                    // does not exist.
                    string serviceMD5 =  FileManager.GetFileMD5(Path.Combine(Tl.GetBaseDirectory, "BWNewPOSWinService.zip"));

                    string crtMD5 = FileManager.OpenText(Path.Combine(Tl.GetBaseDirectory, "BWNewPOSWinService.MD5"));

                    BizResult bResult = new BizResult();

                    if (!((serviceMD5 == crtMD5) && SvrManager.ServiceIsExisted(Utils.ConfigInstance.NewPosWinServiceName)))
                    {
                        //可以停止服务，故解压后停止服务
                        bool isStopType = true;
                        // For Type code 3 the service is stopped before rebuilding; if the stop
                        // fails, isStopType becomes false and the rebuild is skipped.
                        switch (SvrManager.Type(Utils.ConfigInstance.NewPosWinServiceName))
                        {
                            case 1:
                                break;
                            case 2:
                                break;
                            case 3:
                                if (!SvrManager.Stop(Utils.ConfigInstance.NewPosWinServiceName, ref errMsg))
                                {
                                    isStopType = false;
                                    AppUtils.Append(false, "POSWindows服务停止失败，错误消息：" + errMsg, rtxShowMsg, Tl.GetLongNowDate);
                                }
                                break;
                            default:
                                break;
                        }

                        if (isStopType)
                        {
                            DalShowMsg.SendMsg(string.Format("正在创建POSWindows服务..."), MILELOR.SvrMgr.Core.SQLite.BackColors.WaitStart);
                            // The zip's MD5 is passed to CreateNewPOSWinWebsite.
                            bResult = website.CreateNewPOSWinWebsite(serviceMD5);

                            if (!bResult.bResult)
                            {
                                DalShowMsg.SendMsg(string.Format("正在创建POSWindows服务出错，错误信息为：{0}", bResult.sMsg), MILELOR.SvrMgr.Core.SQLite.BackColors.Error);
                            }
                            else
                            {
                                DalShowMsg.SendMsg(string.Format("创建POSWindows服务成功，地址：{0}", Utils.ConfigExInstance.NewPosUrl), MILELOR.SvrMgr.Core.SQLite.BackColors.WaitStart);
                            }
                        }
                    }
                    else
                    {
                        //停止服务
                        if (!SvrManager.Stop(Utils.ConfigInstance.NewPosWinServiceName, ref errMsg))
                        {
                        }

                        switch (SvrManager.Type(Utils.ConfigInstance.NewPosWinServiceName))
                        {
                            case 1:
                                DalShowMsg.SendMsg(string.Format("配置POSWindows服务出错，错误信息为：未检测到此服务"), MILELOR.SvrMgr.Core.SQLite.BackColors.Error);
                                break;
                            case 2:
                                bResult = website.SetNewPOSConfig("BWNewPOSWinService");
                                if (!bResult.bResult)
                                {
                                    DalShowMsg.SendMsg(string.Format("配置POSWindows服务出错，错误信息为：{0}", bResult.sMsg), MILELOR.SvrMgr.Core.SQLite.BackColors.Error);
                                }

                                if (!SvrManager.Runing(Utils.ConfigInstance.NewPosWinServiceName, ref errMsg))
                                {
                                    DalShowMsg.SendMsg(string.Format("启动POSWindows服务出错，错误信息为：{0}", errMsg), MILELOR.SvrMgr.Core.SQLite.BackColors.Error);
                                }
                                else
                                {
                                    DalShowMsg.SendMsg(string.Format("启动POSWindows服务成功，地址：{0}", Utils.ConfigExInstance.NewPosUrl), MILELOR.SvrMgr.Core.SQLite.BackColors.WaitStart);
                                }
                                break;
                            case 3:
                                bResult = website.SetNewPOSConfig("BWNewPOSWinService");
                                if (!bResult.bResult)
                                {
                                    DalShowMsg.SendMsg(string.Format("配置POSWindows服务出错，错误信息为：{0}", bResult.sMsg), MILELOR.SvrMgr.Core.SQLite.BackColors.Error);
                                }
                                break;
                            default:
                                break;
                        }

                    }
                }
                #endregion

                Utils.Log("FrmMenu", "Loading", "主程序相关服务安装完成");

                #region 快速数据库连接逻辑

                // Stays false unless fast connection is enabled and StartSatRDASrv reports a
                // configuration addition.
                bool isAdd = false;

                if (Utils.ConfigExInstance.isNewCon)
                {
                    Utils.Log("FrmMenu", "Loading", "启用快速连接方式");
                    string ret = string.Empty;
                    // satRDAPort is converted with Tl.ToInt; any non-empty ret text is logged as a
                    // failure and cleared.
                    satRDAServer.StartSatRDASrv(Tl.ToInt(Utils.ConfigExInstance.satRDAPort), out isAdd, out ret);

                    if (!string.IsNullOrWhiteSpace(ret))
                    {
                        AppUtils.Append(false, ret, rtxShowMsg, Tl.GetLongNowDate);
                        ret = string.Empty;
                    }

                    // When the fast-connection service is not registered, ProceExec is run with an
                    // install command.
                    if (!SvrManager.ServiceIsExisted(Utils.ConfigInstance.SatRDAServiceName))
                    {
                        AppUtils.Append(true, "正在安装数据库快速连接服务,请稍等...", rtxShowMsg, Tl.GetLongNowDate);
                        satRDAServer.ProceExec("install 智百威远程数据通讯组件");
                    }
                }

                Utils.Log("FrmMenu", "Loading", "快速连接方式完成");

                #endregion

                // Passes the fast-mode change to Loading, which restarts that service once.
                isAddcfg = isAdd;
            }
            catch (Exception ex)
            {
                Utils.Log("FrmMenu", "installceSvr", ex);
            }
            return bSt;
        }

        private void ShowMsg()
        {
            // Every two seconds this loop appends DalShowMsg.GetMsg() text to the log box; it
            // never exits and ends only with the process.
            Task t = new Task(() =>
            {
                while (true)
                {
                    Thread.Sleep(2000);
                    AppUtils.Append(DalShowMsg.GetMsg(), this.rtxShowMsg);
                };
            });
            t.Start();
        }

        #region 窗体按钮事件

        private void mnsAbout_Click(object sender, EventArgs e)
        {
            FrmAbout frmAbout = new FrmAbout();
            frmAbout.Show();
        }

        /// <summary>
        /// Bound to both the tray menu item and a double-click on the tray icon; it restores the
        /// window and puts it back in the taskbar.
        /// </summary>
        private void cmsShow_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;
            ShowInTaskbar = true;
            TopLevel = true;
            WindowState = FormWindowState.Normal;
            base.Show();
        }

        private void cmsExit_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default, so pressing Enter does not exit.
            if (MessageBox.Show("退出软件会关闭所有服务，是否继续退出软件?", Utils.ConfigInstance.ServiceName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Set before CloseApp so the form's closing handler no longer cancels the close.
                isExist = true;
                CloseApp(false);
            }
        }

        private void CloseApp(bool isReset)
        {
            // On a background task it logs, calls Program.OnApplicationExit, and stops the task,
            // upgrade and main services in that order, ignoring failures. It then ends the message
            // loop and either restarts or exits. Finally it kills the current process.
            Utils.TaskStart(() =>
            {
                AppUtils.Append(true, "正在退出服务器，请稍等......", this.rtxShowMsg, Tl.GetLongNowDate);
                Program.OnApplicationExit();

                try
                {
                    SvrManager.Stop(Utils.ConfigInstance.WinTaskServiceName, ref errMsg);
                    SvrManager.Stop(Utils.BWUpgradeServerName, ref errMsg);
                    SvrManager.Stop(Utils.ConfigInstance.WinServiceName, ref errMsg);
                }
                catch
                {
                }

                Application.ExitThread();
                if (isReset)
                {
                    Application.Restart();
                }
                else
                {
                    Application.Exit();
                }
                // Application.Restart launches a new instance before this point, so killing the
                // current process only ends the old one.
                Process.GetCurrentProcess().Kill();
            });
        }

        private void FrmMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unless isExist is set, closing is cancelled and the form hidden, so the title-bar
            // close and mnsClose keep the application running in the tray.
            if (!isExist)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void mnsClose_Click(object sender, EventArgs e)
        {
            // Cleared explicitly so that this Close turns into a hide.
            isExist = false;
            this.Close();
        }

        #endregion

        /// <summary>
        /// Sets Enabled and the image of a start or stop button through Control.Invoke, so worker
        /// tasks can call it. Enabled buttons get start/stop, disabled ones start1/stop1.
        /// Exceptions are swallowed so the calling loop keeps running.
        /// </summary>
        private void btnInvoke(Control ctr, bool isEnabled)
        {
            try
            {
                ctr.Invoke(new ThreadStart(() =>
                {
                    ctr.Enabled = isEnabled;
                    if (isEnabled)
                    {
                        ctr.BackColor = Color.Transparent;
                        // Chosen by a case-sensitive search of the control's Name: btnServiceStart
                        // and btnSmsStart contain "Start"; every other name gets a stop image.
                        if (ctr.Name.IndexOf("Start") >= 0)
                        {
                            ctr.BackgroundImage = Resources.start;
                        }
                        else
                        {
                            ctr.BackgroundImage = Resources.stop;
                        }
                    }
                    else
                    {
                        ctr.BackColor = Color.Transparent;
                        if (ctr.Name.IndexOf("Start") >= 0)
                        {
                            ctr.BackgroundImage = Resources.start1;
                        }
                        else
                        {
                            ctr.BackgroundImage = Resources.stop1;
                        }
                    }
                }));
            }
            catch
            {

            }
        }


        private void mnsSetup_Click(object sender, EventArgs e)
        {
            FrmSetup frmSetup = new FrmSetup();
            DialogResult dr = frmSetup.ShowDialog();
            // Yes from the setup dialog restarts the application, No exits it, and any other
            // result leaves it running.
            if (dr == DialogResult.Yes)
            {
                isExist = true;
                this.CloseApp(true);
            }
            else if (dr == DialogResult.No)
            {
                isExist = true;
                this.CloseApp(false);
            }
        }

        private void mnsInfo_Click(object sender, EventArgs e)
        {
            // Only records the checked state; mnsInfo starts checked in InitializeComponent.
            isShow = this.mnsInfo.Checked;
        }

        #region 更改账套

        private void mnsDBMgr_Click(object sender, EventArgs e)
        {
            using (FrmDBMgr frmDB = new FrmDBMgr())
            {
                // After the account-set dialog closes, isChangeDB saves any change to ConfigEx.xml
                // and returns true only when a save succeeded.
                frmDB.ShowDialog();
                //重启服务器
                if (isChangeDB())
                {
                    if (MessageBox.Show("帐套信息已经改变是否立刻重启软件？", Utils.ConfigInstance.ServiceName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        isExist = true;
                        this.CloseApp(true);
                    }       
                    else
                    {
                        // Declining the restart still calls CloseApp(false), which exits without
                        // restarting.
                        this.CloseApp(false);
                        isExist = true;
                    }           
                }
            }
        }

        /// <summary>
        /// Reloads the active row and rereads the configuration after ClearConfigEx. If the active
        /// row differs in database name, password, address or port, all five fields are copied and
        /// saved. With no active row but a configured database, the fields are blanked and saved.
        /// The result is SaveConfig's return, or false when nothing was saved.
        /// </summary>
        private bool isChangeDB()
        {
            bool bSucCese = false;
            //加载数据库连接
            conInfo = dbMgr.GetActivateDb(" and  activate='1'");
            //清除数据库缓存
            Utils.ClearConfigEx();

            config = Utils.ConfigExInstance;
            if (conInfo != null)
            {
                // Example: config DBHost "1433" and row conPort 1434 differ, so the row is saved.
                // DBUser is copied but not compared, so a change of user alone returns false.
                if (config.Database != conInfo.dbName || config.DBPwd != conInfo.dbPwd || config.DBAddress != conInfo.dbIP || config.DBHost != conInfo.conPort.ToString())
                {
                    config.DBAddress = conInfo.dbIP;
                    config.DBHost = conInfo.conPort.ToString();
                    config.Database = conInfo.dbName;
                    config.DBUser = conInfo.dbUser;
                    config.DBPwd = conInfo.dbPwd;
                    bSucCese = Utils.SaveConfig<ConfigEx>(config, "", "ConfigEx.xml");
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(config.Database))
                {
                    config.DBAddress = string.Empty;
                    config.DBHost = string.Empty;
                    config.Database = string.Empty;
                    config.DBUser = string.Empty;
                    config.DBPwd = string.Empty;
                    bSucCese = Utils.SaveConfig<ConfigEx>(config, "", "ConfigEx.xml");                    
                }
            }
            return bSucCese;
        }
        #endregion

        #region 自动任务管理

        private void mnsAutoMgr_Click(object sender, EventArgs e)
        {
            FrmAutoMgr frmAutoMgr = new FrmAutoMgr();
            frmAutoMgr.ShowDialog();
        }

        //测试用
        private void 测试啦ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs DalServertaskMaster.AutoTask on the UI thread and shows any exception text;
                // the menu item is hidden in InitializeComponent.
                DalServertaskMaster dalServertaskMaster = new DalServertaskMaster();
                dalServertaskMaster.AutoTask();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region 短信，来电
        private void 短信来电服务设置BToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item is enabled only by Loading, when SmsEnabled is set and the active set
            // matches the configuration.
            FrmSmsMgr frmSmsMgr = new FrmSmsMgr();
            frmSmsMgr.ShowDialog();
        }
        #endregion

        #region 客户注册

        private void mnsRegter_Click(object sender, EventArgs e)
        {
            // Opens the fixed registration page through the shell's default handler; the item
            // starts hidden and disabled.
            System.Diagnostics.Process.Start("http://www.register.example/IndexTG.aspx");
        }

        private void btnServiceStop_Click(object sender, EventArgs e)
        {
            // This task stops the POS windows service for Type code 3, stops it again whenever it
            // exists, then stops the main service. It runs alongside the task-service task below,
            // and both write the shared errMsg.
            Utils.TaskStart(() =>
            {
                AppUtils.Append(true, "正在停止主程序服务，请稍等......", rtxShowMsg, Tl.GetLongNowDate);
                switch (SvrManager.Type(Utils.ConfigInstance.NewPosWinServiceName))
                {
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        if (!SvrManager.Stop(Utils.ConfigInstance.NewPosWinServiceName, ref errMsg))
                        {
                            AppUtils.Append(false, "POSWindows服务停止失败，错误消息：" + errMsg, rtxShowMsg, Tl.GetLongNowDate);
                        }
                        break;
                    default:
                        break;
                }
                // Repeated stop of the POS windows service; the result is ignored.
                if (SvrManager.ServiceIsExisted(Utils.ConfigInstance.NewPosWinServiceName))
                {
                    SvrManager.Stop(Utils.ConfigInstance.NewPosWinServiceName, ref errMsg);
                }
                if (SvrManager.Stop(Utils.ConfigInstance.WinServiceName, ref errMsg))
                {
                    btnInvoke(btnServiceStart, true);
                    btnInvoke(btnServiceStop, false);
                    AppUtils.Append(true, "主程序服务停止成功！", rtxShowMsg, Tl.GetLongNowDate);
                }
                else
                {
                    AppUtils.Append(false, "主程序服务停止失败，失败原因:" + errMsg, rtxShowMsg, Tl.GetLongNowDate);
                }
            });

            Utils.TaskStart(() =>
            {
                AppUtils.Append(true, "正在停止任务服务，请稍等......", rtxShowMsg, Tl.GetLongNowDate);
                // Either task that succeeds flips the buttons to the stopped state, so the buttons
                // can change before the other service has stopped.
                if (SvrManager.Stop(Utils.ConfigInstance.WinTaskServiceName, ref errMsg))
                {
                    btnInvoke(btnServiceStart, true);
                    btnInvoke(btnServiceStop, false);
                    AppUtils.Append(true, "任务服务停止成功！", rtxShowMsg, Tl.GetLongNowDate);
                }
                else
                {
                    AppUtils.Append(false, "任务服务停止失败，失败原因:" + errMsg, rtxShowMsg, Tl.GetLongNowDate);
                }
            });
        }

        private void btnServiceStart_Click(object sender, EventArgs e)
        {
            // The POS windows service is started only for Type code 2; the task service is not
            // started by this handler.
            Utils.TaskStart(() =>
            {
                switch (SvrManager.Type(Utils.ConfigInstance.NewPosWinServiceName))
                {
                    case 1:
                        break;
                    case 2:
                        if (!SvrManager.Runing(Utils.ConfigInstance.NewPosWinServiceName, ref errMsg))
                        {
                            AppUtils.Append(false, "启动POSWindows服务出错，错误信息为：" + errMsg, rtxShowMsg, Tl.GetLongNowDate);
                        }
                        else
                        {
                            AppUtils.Append(true, string.Format("启动POSWindows服务成功，地址：{0}", Utils.ConfigExInstance.NewPosUrl), rtxShowMsg, Tl.GetLongNowDate);
                        }
                        break;
                    case 3:
                        break;
                    default:
                        break;
                }

                if (SvrManager.Runing(Utils.ConfigInstance.WinServiceName, ref errMsg))
                {
                    btnInvoke(btnServiceStart, false);
                    btnInvoke(btnServiceStop, true);
                    AppUtils.Append(true, "主程序服务启动成功！", rtxShowMsg, Tl.GetLongNowDate);
                }
                else
                {
                    // An already running service counts as started, but the buttons are left
                    // unchanged here; the SetSvrState poller corrects them within five seconds.
                    if (errMsg == "服务已经启动")
                    {
                        AppUtils.Append(true, "主程序服务启动成功！", rtxShowMsg, Tl.GetLongNowDate);
                    }
                    else
                    {
                        AppUtils.Append(false, "主程序服务启动失败，失败原因:" + errMsg, rtxShowMsg, Tl.GetLongNowDate);
                    }
                }
            });
        }
        #endregion

        private void cmsShowCopy_Click(object sender, EventArgs e)
        {
            // Copies the current selection of the read-only log box to the clipboard.
            this.rtxShowMsg.Copy();
        }

        private void cmsShowClear_Click(object sender, EventArgs e)
        {
            this.rtxShowMsg.Clear();
        }

        //注销当前连接客户端 
        private void 注销用户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        //服务器关机
        private void 远程关机ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        //接收进程间消息
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // For message 1028 the LParam is marshalled into a COPYDATASTRUCT and its lpData text
            // appended to the log. Every message, this one included, still reaches base.WndProc.
            switch (m.Msg)
            {
                case 1028:
                    {
                        COPYDATASTRUCT cd = new COPYDATASTRUCT();
                        Type t = cd.GetType();
                        cd = (COPYDATASTRUCT)m.GetLParam(t);
                        AppUtils.Append(true, cd.lpData, rtxShowMsg, Tl.GetLongNowDate);
                    }
                    break;
                default:
                    break;
            }
            base.WndProc(ref m);
        }

        //后台管理
        private void 服务器管理MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmServiceManager frmSvrMgr = new FrmServiceManager();

            frmSvrMgr.ShowDialog();
        }

        private void mnsAutoUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs the version check and possible upgrade, then Utils.AutoUpdate(0);
                // exceptions are only logged. The item is hidden in InitializeComponent.
                DoCheck();
                Utils.AutoUpdate(0);
            }
            catch (Exception ex)
            {
                Utils.Log("FrmMenu", "在线升级", ex);
            }
        }

        private void mnsEncrypt_Click(object sender, EventArgs e)
        {
            FrmConfirmPwd f = new FrmConfirmPwd();
            // After password confirmation the communication settings menu is disabled for the rest
            // of the session; the item starts hidden.
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                mnsSetup.Enabled = false;
            }
        }

        private void btnUpDown_Click(object sender, EventArgs e)
        {
            this.groupBox2.Size = new Size(0, 0);
        }

        public void website_ShowMsg(bool bMsg, string strMsg)
        {
        }

        #region 创建网站

        /// <summary>
        /// Missing W3SVC aborts unless both the POS and VIP sites are configured hidden. Otherwise
        /// three flags are decided and CreateWebsite is called. Example: GetSysVer "1", both create
        /// types create, HidePOSService "1" gives server true, POS false, VIP true.
        /// </summary>
        private void CreateWebStie()
        {
            bool bIiServer = false;//是否建Service网站
            bool bIiPos = false;//是否建POS网站
            bool bIiVip = false;//是否建VIP网站

            if (!SvrManager.ServiceIsExisted("W3SVC"))
            {
                if (Utils.ConfigInstance.HidePOSService == "1" && Utils.ConfigInstance.HideVIPService == "1")
                {
                    //两个网站都配置了不生成网站
                }
                else
                {
                    AppUtils.Append(false, "服务器没有安装IIS服务，会导致\"金卡服务\"或\"POS服务\"等服务无法安装,请先安装好IIS服务再配置服务。", rtxShowMsg, Tl.GetLongNowDate);
                    return;
                }
            }


            //初始化采取方式是建Temp文件夹。万一不存在，则微软设置文件夹权限失败
            //保留此句。因为微软所有设置权限功能都可以查找，唯独修改文件夹权限只有dos格式的命令可以操作
            FileManager.SetFolderAccess("C:\\Windows\\temp", "Everyone");

            //1.首先来判断是否为升级版，或者经典版本。设置bIiServer的值
            //2.判断POS是否应该生成网站
            //3.判断VIP是否应该生成网站bVip
            if (DalCommand.GetSysVer() == "1" || DalCommand.GetSysVer() == "0")
            {
                bIiServer = true;
            }

            if (config.PosCreateType == WebsiteCreateType.create)
            {
                bIiPos = true;
            }

            // The VIP site also requires the service site.
            if (config.VIPCreateType == WebsiteCreateType.create && bIiServer == true)
            {
                bIiVip = true;
            }

            // Hide flags set to "1" override the create types.
            if (Utils.ConfigInstance.HidePOSService == "1")
                bIiPos = false;
            if (Utils.ConfigInstance.HideVIPService == "1")
                bIiVip = false;

            //创建POS,VIP，service2个网站
            if (website.CreateWebsite(config, bIiServer, bIiPos, bIiVip).bResult)
            {
                AppUtils.Append(true, "服务信息配置完成", rtxShowMsg, Tl.GetLongNowDate);
            }
        }
        #endregion

        private void SetSatRDASrv()
        {

        }

        #region 月结，删除数据

        //月结
        private void 月结LToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Password-protected month-end dialog; its parent menu starts hidden and disabled.
            FrmConfirmPwd f = new FrmConfirmPwd();
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FrmMonthSum frmMonthSum = new FrmMonthSum(OperType.Month);
                frmMonthSum.ShowDialog();
            }
        }

        //删除数据
        private void 删除数据TToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same password gate, opening the dialog in DelData mode.
            FrmConfirmPwd f = new FrmConfirmPwd();
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FrmMonthSum frmMonthSum = new FrmMonthSum(OperType.DelData);
                frmMonthSum.ShowDialog();
            }
        }

        #endregion

        private void rtxShowMsg_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Links clicked in the log box go to Utils.OpenWebMgr.
            Utils.OpenWebMgr(e.LinkText);
        }

        private void picMain_Paint(object sender, PaintEventArgs e)
        {
            Font font = new System.Drawing.Font("微软雅黑", 20, FontStyle.Bold);
            SizeF sizef = e.Graphics.MeasureString(Utils.ConfigInstance.ServiceName, font);
            // Centres the service name within the width less 80 px. Example: width 609, text
            // 250×36, height 68 gives x = (609 - 80 - 250) / 2 = 139.5 and y = 16.
            float x = (picMain.Width - 80 - sizef.Width) / 2;
            float y = (picMain.Height - sizef.Height) / 2;

            using (Pen pen = new Pen(Color.FromArgb(0, 92, 230)))
            {
                e.Graphics.DrawString(Utils.ConfigInstance.ServiceName, font, pen.Brush, new PointF(x, y));
            }
        }

        #region 短信功能

        //启动短信服务
        private void btnSmsStart_Click(object sender, EventArgs e)
        {
            Utils.TaskStart(() =>
            {
                // Does nothing when config is null. Unlike Loading, an "already started" reply is
                // logged as a failure here.
                if (config != null)
                {
                    if (SvrManager.Runing(Utils.SMsSvrName, ref errMsg))
                    {
                        btnInvoke(btnSmsStart, false);
                        btnInvoke(btnSmsStop, true);

                        AppUtils.Append(true, "短信服务启动成功！", rtxShowMsg, Tl.GetLongNowDate);
                    }
                    else
                    {
                        AppUtils.Append(false, "短信服务启动失败，失败原因:" + errMsg, rtxShowMsg, Tl.GetLongNowDate);
                    }
                }
            });
        }

        //停止短信服务
        private void btnSmsStop_Click(object sender, EventArgs e)
        {
            Utils.TaskStart(() =>
            {
                // On success the buttons flip to the stopped state; on failure only the log is
                // written.
                if (SvrManager.Stop(Utils.SMsSvrName, ref errMsg))
                {
                    btnInvoke(btnSmsStart, true);
                    btnInvoke(btnSmsStop, false);

                    AppUtils.Append(true, "短信服务停止成功！", rtxShowMsg, Tl.GetLongNowDate);
                }
                else
                {
                    AppUtils.Append(false, "短信服务停止失败，失败原因:" + errMsg, rtxShowMsg, Tl.GetLongNowDate);
                }
            });
        }
        #endregion

        #region 共享云管理(服务器绑定、服务器绑定(客户端->服务器))
        //服务器绑定
        private void mnsServerBinding_Click(object sender, EventArgs e)
        {
            // Binding requires fast mode and a non-empty SN code after CRLF pairs are removed;
            // otherwise the user is told to enable fast mode and restart.
            if (config.isNewCon)
            {
                string snCode = new SatRDAServer().GetSNCode().Replace("\r\n", "");
                if (string.IsNullOrWhiteSpace(snCode))
                {
                    MessageBox.Show("SN授权码为空，请先在【数据】菜单【通信信息配置】启用快速模式，并重启软件！");
                    return;
                }

                FrmServerBinding frmServerBinding = new FrmServerBinding();
                frmServerBinding.ShowDialog();
            }
            else
            {
                MessageBox.Show("请先在【数据】菜单【通信信息配置】启用快速模式，并重启软件！");
            }
        }
        //服务器绑定(客户端->服务器)
        private void mnsSynchroCover_Click(object sender, EventArgs e)
        {
            // Same fast-mode and SN code checks as server binding, opening the sync dialog
            // instead.
            if (config.isNewCon)
            {
                string snCode = new SatRDAServer().GetSNCode().Replace("\r\n", "");
                if (string.IsNullOrWhiteSpace(snCode))
                {
                    MessageBox.Show("SN授权码为空，请先在【数据】菜单【通信信息配置】启用快速模式，并重启软件！");
                    return;
                }

                FrmSynchroCover frmSynchroCover = new FrmSynchroCover();
                frmSynchroCover.ShowDialog();
            }
            else
            {
                MessageBox.Show("请先在【数据】菜单【通信信息配置】启用快速模式，并重启软件！");
            }
        }
        #endregion

        #region 客户端注册功能
        private void 共享云客户注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the same registration page as mnsRegter_Click.
            System.Diagnostics.Process.Start("http://www.register.example/IndexTG.aspx");
        }
        #endregion

        //更改服务器
        private void TsmQieHuan_Click(object sender, EventArgs e)
        {
            // Visible only outside multi-data mode, once Loading has connected to the database.
            FrmQieHuanSvr frmQieHuanSvr = new FrmQieHuanSvr();
            frmQieHuanSvr.ShowDialog();
        }

        //重启软件，提示是否确定重启
        private void 重启ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Yes is the default button; confirming sets isExist and restarts through
            // CloseApp(true).
            if (MessageBox.Show("是否确定要重启？", Utils.ConfigInstance.ServiceName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                isExist = true;
                this.CloseApp(true);
            }
        }

        /// <summary>
        /// Target of the StaticDelegate registered in the Load handler, letting other code write
        /// status lines with a success flag into this form's log box.
        /// </summary>
        private void StaRefreshRichTextBox(bool iState, string text)
        {
            AppUtils.Append(iState, text, rtxShowMsg, Tl.GetLongNowDate);
        }
    }
}
