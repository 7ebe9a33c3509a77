/*
 * Runs the main window of the transfer client: on load it reads settings from an INI file into a
 * TransferConfig, builds and initializes a BizTransferData with them, and starts background
 * threads that poll service health and post window messages to a POS window handle. Start and Stop
 * drive the TimeTransfer timer, whose ticks launch at most one worker thread at a time for
 * download and upload passes, while SetCtrState keeps the two buttons in step. The menu items
 * reset transfer flags or queue sales re-uploads, and they refuse to run while a transfer is
 * active. The isExit flag is shared by the close handlers and the health loop: while it is false,
 * closing a visible window only hides it to the tray.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using MILELOR.PosTransfer.BLL;
using MILELOR.PosTransfer.DataUtility;
using MILELOR.PosTransfer.ExControl;
using MILELOR.PosTransfer.Model;
using MILELOR.Utility;
using Tl = MILELOR.PosTransfer.DataUtility.Tl;

namespace MILELOR.PosTransfer.Client
{
    public partial class FrmNewMenu : Form
    {
        /// <summary>
        /// 定义传送消息的方法
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="Msg"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        /// <returns></returns>
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

        //网络状态消息
        private const int WM_PRINTERROR = 9836;

        //微信消息发送完成消息
        private const int WM_SENDMESSAGE = 9838;

        /// <summary>
        /// Container for the designer's timers, tooltip, notify icon and context menus; the
        /// designer's Dispose releases it.
        /// </summary>
        private IContainer components = null;
        //应用程序自动启动标记
        private bool AutoStart = false;

        //应用程序退出标记
        private bool isExit = false;

        //统属分店号
        private string branchNo = string.Empty;

        private string branchName = string.Empty;

        //数据版本
        private string databaseVer = string.Empty;

        //状态变量
        private string errMsg = string.Empty;

        //最后数据传输文件位置
        private string filePath = string.Empty;

        //数据传输配置参数
        private TransferConfig config = new TransferConfig();

        /// <summary>
        /// The INI path is built from the startup folder; it is read once at load and again on
        /// every cycle of both message threads to pick up a new POSHandle.
        /// </summary>
        private string DBINI = Application.StartupPath + "\\MILELOR.Food.ini";

        //数据传输实例
        private BizTransferData NewTransferDown;

        //最后下载时间
        private DateTime dtDown;

        //最后上传时间
        private DateTime dtUp;

        //等待窗口
        private FrmWait frmWait = null;

        //数据传输线程
        private Thread threaddata = null;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="args"></param>
        public FrmNewMenu(string[] args)
        {
            // Must run before anything else here, since every control used below is created inside
            // it.
            InitializeComponent();
            rtbInfo.BackColor = Color.White;

            // Any argument makes the form non-top-level, but only a first argument equal to "true"
            // in any case turns on auto start; for example "True" enables it, while "yes" leaves
            // AutoStart false yet still clears TopLevel.
            if (args.Length > 0)
            {
                AutoStart = args[0].ToLower() == "true";
                // The tray "show" and double-click handlers set TopLevel back to true before
                // showing the form.
                TopLevel = false;
            }

        }

        /// <summary>
        /// 参数设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 参数设置SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var setup = new FrmNewSetup();

            // Only an OK result from the setup dialog leads to a shutdown; both answers below end
            // this process.
            if (setup.ShowDialog() == DialogResult.OK)
            {
                // Set before exiting so FrmMenu_FormClosing lets the form close instead of
                // cancelling and hiding it.
                isExit = true;
                if (MessageBox.Show("信息保存成功，是否立刻重启服务器?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Program.OnApplicationExit();
                    Application.ExitThread();
                    Application.Exit();
                    // Restart is called before Kill so that a new instance is launched before this
                    // process is terminated.
                    Application.Restart();
                    Process.GetCurrentProcess().Kill();
                }
                else
                {
                    Program.OnApplicationExit();
                    Application.ExitThread();
                    Application.Exit();
                    Process.GetCurrentProcess().Kill();
                }
            }
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Keeping isExit false makes the Close call below go through FrmMenu_FormClosing,
            // which hides the window to the tray rather than closing it.
            isExit = false;
            Close();
        }


        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is cancelled only while the window is visible and isExit is false, and
            // inside that branch Cancel always becomes true; a hidden form, or an exit path that
            // set isExit, closes normally.
            if (this.Visible == true)
            {
                if (!isExit)
                {
                    ntfiInfo.Visible = true;
                    e.Cancel = !isExit;
                    this.Hide();
                }
            }
        }



        /// <summary>
        /// 退出软件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter keeps the program running.
            if (MessageBox.Show("关闭软件则数据无法传输，是否继续关闭软件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==
                DialogResult.Yes)
            {
                CloseApp();
            }
        }

        /// <summary>
        /// 关闭程序
        /// </summary>
        private void CloseApp()
        {
            // Set first so the ServiceTesting loop leaves at its next check and the closing
            // handler does not cancel.
            isExit = true;
            Thread.Sleep(1000);

            //设置系统托盘不显示
            try
            {
                // The tray icon is hidden and disposed before the process is killed; any exception
                // here is swallowed so shutdown carries on.
                ntfiInfo.Visible = false;
                ntfiInfo.Dispose();
            }
            catch
            {
            }

            Program.OnApplicationExit();
            Application.ExitThread();
            Application.Exit();
            // Kill ends the process even while background or other threads are still running.
            Process.GetCurrentProcess().Kill();
        }


        /// <summary>
        /// 任务栏右键菜单 “显示”
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 显示SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke queues the restore on the UI thread without waiting; TopLevel is
                // reset because the constructor clears it when arguments are passed.
                this.BeginInvoke(new ThreadStart(() =>
                {
                    if (!this.TopLevel)
                        this.TopLevel = true;

                    this.Activate();
                    this.Show();
                }));
            }
            catch (Exception ex)
            {
                Log.WriteLog(this.GetType(), ex);
            }
        }

        /// <summary>
        /// 开始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Clearing AutoStart makes the delayed auto-start thread skip its click if the user
            // has already started manually.
            AutoStart = false;
            //开始数据传输，但在此之前先进行参数检查
            ShowLog(true, "数据传输任务开始前，参数检查中......！");
            // With no database path the method only shows a message and returns, leaving the
            // buttons and timer unchanged; otherwise ParameterCheck(false) must return true before
            // anything starts.
            if (string.IsNullOrEmpty(config.DBPath))
            {
                MessageBox.Show("未设置本地数据库地址，请先设置数据库地址在进行传输！");
                return;
            }
            else if (NewTransferDown.ParameterCheck(false) == true)
            {
                SetCtrState(TransState.Start);
                // Resetting index makes the first TimeTransfer tick run both a download and an
                // upload unconditionally.
                index = 0;
                TimeTransfer.Start();
            }
        }


        /// <summary>
        /// 设置控件状态
        /// </summary>
        public void SetCtrState(TransState transState)
        {
            // Invoke runs the update on the UI thread and blocks the caller until it finishes, so
            // this can be called from worker threads; Start, Run and Pause all show the running
            // layout, and any exception while setting images is ignored.
            Invoke(new ThreadStart(() =>
            {
                try
                {
                    switch (transState)
                    {
                        case TransState.Start:
                        case TransState.Run:
                        case TransState.Pause:
                            btnStart.Image = Properties.Resources.play2;
                            btnStart.Enabled = false;
                            btnStop.Image = Properties.Resources.stop;
                            btnStop.Enabled = true;
                            break;
                        case TransState.Stop:
                            btnStart.Image = Properties.Resources.play;
                            btnStart.Enabled = true;
                            btnStop.Image = Properties.Resources.stop2;
                            btnStop.Enabled = false;
                            break;
                    }
                }
                catch { }
            }));
        }

        /// <summary>
        /// 窗体加载时执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMenu_Load(object sender, EventArgs e)
        {
            //获取系统版本
            var OSVersion = Environment.OSVersion;
            // Platform Win32NT with version 5.1 is Windows XP; only then is the shutdown hint
            // label shown.
            if (OSVersion.Platform == PlatformID.Win32NT && OSVersion.Version.Major == 5 &&
                OSVersion.Version.Minor == 1)
            {
                lblXP.Visible = true;
            }

            //显示版本
            lblVer.Text = DataUtil.GetLocalVersion();
            // Routes messages raised through the static ShowLog delegate elsewhere into this
            // window's log box.
            StaticDelegate._ShowLog += new StaticDelegate.ShowLog(ShowLog);

            string ServiceUrl = string.Empty;
            // If the file is missing, config keeps its defaults and ServiceUrl stays empty.
            // Conversion failures end the read early: an empty IsTransToday makes
            // Convert.ToBoolean throw, so DBPath, the server fields and the four intervals stay
            // set while the later fields keep their defaults and ServiceUrl stays empty.
            if (File.Exists(DBINI))
            {
                try
                {
                    IniFile XSIni = new IniFile(DBINI);
                    config = new TransferConfig();
                    config.DBPath = XSIni.IniReadValue("DBINFO", "DBPath", "");
                    config.ServerIP = XSIni.IniReadValue("DBINFO", "ServerIP", "");
                    config.ServerPort = XSIni.IniReadValue("DBINFO", "ServerPort", "");
                    config.SCTime = Utils.ToIntEx(XSIni.IniReadValue("DBINFO", "SCTime", ""));
                    config.XZTime = Utils.ToIntEx(XSIni.IniReadValue("DBINFO", "XZTime", ""));
                    config.WLTime = Utils.ToIntEx(XSIni.IniReadValue("DBINFO", "WLTime", ""));
                    config.WXTime = Utils.ToIntEx(XSIni.IniReadValue("DBINFO", "WXTime", ""));
                    config.IsTransToday = Convert.ToBoolean(XSIni.IniReadValue("DBINFO", "IsTransToday", ""));
                    config.TransTodayTime = Convert.ToDateTime(XSIni.IniReadValue("DBINFO", "TransTodayTime", ""));
                    config.IsTransYesterday = Convert.ToBoolean(XSIni.IniReadValue("DBINFO", "IsTransYesterday", ""));
                    config.TransYesterdayTime =
                        Convert.ToDateTime(XSIni.IniReadValue("DBINFO", "TransYesterdayTime", ""));
                    config.POSHandle = Utils.ToIntEx(XSIni.IniReadValue("DBINFO", "POSHandle", ""));

                    config.ConfigUrl = Utils.ToStringEx(XSIni.IniReadValue("DBINFO", "ConfigUrl", ""));
                    config.ConfigSimpleCode = Utils.ToStringEx(XSIni.IniReadValue("DBINFO", "ConfigSimpleCode", ""));

                    //服务端IP不能为空
                    if (!string.IsNullOrEmpty(config.ServerIP) && !string.IsNullOrEmpty(config.ServerPort))
                    {
                        ShowLog(true, "主服务地址:" + string.Format("http://{0}:{1}/BWService", config.ServerIP, config.ServerPort));
                        ServiceUrl = string.Format("http://{0}:{1}/BWService", config.ServerIP, config.ServerPort) + "|" +
                                     config.ServerIP + "|" + config.ConfigUrl + "|" + config.ConfigSimpleCode;
                    }
                    else
                    {
                        MessageBox.Show("主服务地址或端口号配置有误，请检查配置文件！");
                        ShowLog(false, "主服务地址或端口号配置有误，请检查配置文件！");
                    }
                }
                catch (Exception ex)
                {
                    ShowLog(false, "获取配置文件有误，请检查配置文件！");
                    Log.WriteLog(typeof(FrmNewMenu), "获取配置文件有误，请检查配置文件:" + ex.Message);
                }
            }

            //创建新数据传输实例
            NewTransferDown = new BizTransferData(config);
            //数据传送通讯初始化
            NewTransferDown.Initialize();

            // These labels are filled only after NewTransferDown has been built from config and
            // initialized.
            this.lbljh.Text = "机号：" + StaticDelegate.jh;
            this.lblBranchNo.Text = "机构：" + StaticDelegate.branch_no;

            //网络传送线程启动、判断网络是否接通
            new Thread(ServiceTesting) { IsBackground = true }.Start(ServiceUrl);

            //小票发送线程启动
            if (config.WLTime != 0)
            {
                // WLTime is the gap in seconds between POS window messages; zero means this thread
                // is never started.
                new Thread(SendMessage) { IsBackground = true }.Start();
            }

            //微信公众号发送线程启动
            if (config.WXTime != 0)
            {
                // WXTime works the same way for the message-sending thread; zero leaves it
                // unstarted.
                new Thread(WXSendMessage) { IsBackground = true }.Start();
            }

            //自动开始任务传送
            if (AutoStart)
            {
                // After 30 seconds AutoStart is checked again, so a manual start in the meantime
                // cancels the automatic click; the click itself is marshalled to the UI thread.
                ShowLog(true, "注意：【自动传输】任务已开启，将在30秒后开始自动传输数据！");
                new Thread(() =>
                {
                    Thread.Sleep(30 * 1000); //30s后开始执行

                    if (AutoStart)
                    {
                        Invoke(new ThreadStart(() =>
                        {
                            btnStart_Click(null, null);
                        }));
                    }
                })
                { IsBackground = true }.Start();
            }
            // Started whatever the settings are; its first tick stops it when neither re-upload
            // option is on.
            this.TimeRetransmission.Start();
        }



        /// <summary>
        /// 自定义tooltip气泡样式
        /// </summary>
        /// <param name="strMsg">气泡信息</param>
        private void ShowTaskMsg(string strMsg)
        {
            // The icon is hidden and shown again before the balloon, which stays up for 3000 ms
            // with the product name as its title.
            ntfiInfo.Visible = false;
            ntfiInfo.Visible = true;
            ntfiInfo.ShowBalloonTip(3000, DataUtil.GetCompanyInfo.ProName, strMsg, ToolTipIcon.Info);
        }

        /// <summary>
        /// 复制选择内容菜单单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiCopy_Click(object sender, EventArgs e)
        {
            // Passing true keeps the copied text on the clipboard after the program exits.
            Clipboard.SetDataObject(rtbInfo.SelectedText, true);
        }

        /// <summary>
        /// 清空菜单单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiClear_Click(object sender, EventArgs e)
        {
            rtbInfo.Clear();
        }

        /// <summary>
        /// 显示日志
        /// </summary>
        /// <param name="iState">true->正常,false->失败</param>
        /// <param name="text">信息</param>
        private void ShowLog(bool iState, string text)
        {
            AppUtils.Append(iState, text, rtbInfo, Tl.GetLongNowDate);
        }

        /// <summary>
        /// 停止
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Stopping the timer prevents new worker threads; a pass that is already running still
            // finishes.
            this.TimeTransfer.Stop();
            SetCtrState(TransState.Stop);

        }

        /// <summary>
        /// 网络传送检测
        /// </summary>
        /// <param name="strUrl"></param>
        private void ServiceTesting(object strUrl)
        {
            // Each loop runs two checks, waits for both UI updates through Invoke and then sleeps
            // 5 seconds, so isExit is noticed at most one cycle late. Any exception ends the loop
            // for good, and the status labels keep their last state.
            try
            {
                while (true)
                {
                    if (isExit)
                    {
                        break;
                    }
                    //连接网络检测标记变量
                    bool TestingBool = BizPBService.GetPBServiceURL(Utils.ToStringEx(strUrl));
                    //界面显示
                    this.Invoke(new ThreadStart(() =>
                    {
                        if (!TestingBool)
                        {
                            tlMainState.Image = Properties.Resources.No;
                            tlMainState.Text = "主服务[不通]";
                        }
                        else
                        {
                            tlMainState.Image = Properties.Resources.Yes;
                            tlMainState.Text = "主服务";
                        }
                    }));

                    // This second check sets StaticDelegate.IsNetwork, which both message threads
                    // read before sending.
                    TestingBool = BizPBService.InterfaceTest();

                    this.Invoke(new ThreadStart(() =>
                    {
                        if (!TestingBool)
                        {
                            tlPosState.Image = Properties.Resources.No;
                            tlPosState.Text = "Pos服务[不通]";
                            StaticDelegate.IsNetwork = false;
                        }
                        else
                        {
                            tlPosState.Image = Properties.Resources.Yes;
                            tlPosState.Text = "Pos服务";
                            StaticDelegate.IsNetwork = true;
                        }


                    }));
                    //每隔5秒检测一次
                    Thread.Sleep(5 * 1000);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(typeof(FrmNewMenu), "网络自动检测异常,自动退出检测:" + ex.Message);
            }
        }

        /// <summary>
        /// 发送小票消息
        /// </summary>
        private void SendMessage()
        {
            // The loop has no exit condition; as a background thread it ends with the process.
            // Each cycle waits WLTime seconds, so WLTime 10 gives one message about every 10
            // seconds plus the time the send takes.
            while (true)
            {
                Thread.Sleep(1000 * config.WLTime);
                // The state sent is 9999 by default and 8888 when IsNetwork was true at that
                // moment; the same value goes in both wParam and lParam.
                int state = 9999;
                if (StaticDelegate.IsNetwork)
                {
                    state = 8888;
                }

                // The handle is re-read from the INI each cycle, so a new POS window handle is
                // used without restarting; a zero or missing handle skips the send.
                IniFile XSIni = new IniFile(DBINI);
                config.POSHandle = Utils.ToIntEx(XSIni.IniReadValue("DBINFO", "POSHandle", ""));


                if (config.POSHandle == 0)
                {
                    continue;
                }

                // SendMessage blocks this thread until the target window has handled the message.
                SendMessage((IntPtr)config.POSHandle, WM_PRINTERROR, (IntPtr)state, (IntPtr)state);

            }
        }

        /// <summary>
        /// 微信公众号发送消息
        /// </summary>
        private void WXSendMessage()
        {
            //休眠
            while (true)
            {
                // Waits WXTime seconds per cycle and does nothing while IsNetwork is false. A
                // non-null number from NewTransferDown.WXSendMessage is sent in both parameters of
                // WM_SENDMESSAGE to the POS window, and a zero handle skips the send.
                Thread.Sleep(1000 * config.WXTime);
                //检测网络连接状态
                if (StaticDelegate.IsNetwork)
                {
                    //执行消息发送服务
                    int? salesNo = NewTransferDown.WXSendMessage();
                    if (salesNo != null)
                    {
                        IniFile XSIni = new IniFile(DBINI);
                        config.POSHandle = Utils.ToIntEx(XSIni.IniReadValue("DBINFO", "POSHandle", ""));
                        if (config.POSHandle == 0)
                        {
                            continue;
                        }
                        SendMessage((IntPtr)config.POSHandle, WM_SENDMESSAGE, (IntPtr)Utils.ToIntEx(salesNo), (IntPtr)Utils.ToIntEx(salesNo));
                    }
                }
            }
        }

        //首次传输标记
        int index = 0;

        /// <summary>
        /// One handler serves every item of the download and resale menus and picks its action by
        /// the item's Tag. A disabled Start button means a transfer is running, so nothing is done
        /// then.
        /// </summary>
        private void ToolStripMenu_Click(object sender, EventArgs e)
        {
            if (this.btnStart.Enabled == false)
            {
                MessageBox.Show("请先停止传输，再使用此功能！");
                return;
            }
            var item = (ToolStripMenuItem)sender;
            try
            {
                string strStarttime = string.Empty;
                string strStoptime = string.Empty;
                string UserTitle = string.Empty;
                switch (Utils.ToStringEx(item.Tag))
                {
                    case "商品档案":
                        {
                            UserTitle = "您确定要重置【商品档案】相关表的传输标志吗？";

                        } break;
                    case "商品图片":
                        {
                            UserTitle = "您确定要重置【商品图片】表的传输标志吗？";

                        } break;
                    case "分店价格":
                        {
                            UserTitle = "您确定要重置【分店价格】相关表的传输标志吗？";

                        } break;
                    case "促销信息":
                        {
                            UserTitle = "您确定要重置【促销信息】相关表的传输标志吗？";

                        } break;
                    case "系统参数":
                        {
                            UserTitle = "您确定要重置【系统参数】相关表的传输标志吗？";

                        } break;
                    case "积分规则":
                        {
                            UserTitle = "您确定要重置【积分规则】相关表的传输标志吗？";

                        } break;
                    case "会员资料":
                        {
                            UserTitle = "您确定要重置【会员资料】相关表的传输标志吗？";

                        } break;
                    case "全部数据":
                        {
                            UserTitle = "您确定要重置【全部资料】的传输标志吗？";

                        } break;
                    case "重传今日销售":
                        {
                            UserTitle = "您确定要重新上传【今天】的销售数据吗？";

                        } break;
                    case "重传昨日销售":
                        {
                            UserTitle = "您确定要重新上传【昨天】的销售数据吗？";

                        } break;
                    case "指定时间重传":
                        {
                            // For a time range the user first picks start and stop times;
                            // cancelling that dialog leaves without a confirmation or any change.
                            FrmDownTime frmTime = new FrmDownTime();
                            frmTime.ShowDialog();
                            if (frmTime.DialogResult == DialogResult.OK)
                            {
                                strStarttime = frmTime.StartTime;
                                strStoptime = frmTime.StopTime;
                                UserTitle = "您确定要重新上传【开始时间：" + strStarttime + "】至【结束时间：" + strStoptime + "】的销售数据吗？";
                            }
                            else
                            {
                                return;
                            }

                        } break;
                }

                if (MessageBox.Show(UserTitle, "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Only the "指定时间重传" tag uses the chosen time range. Every other tag is passed
                    // to GFDownData as it stands, except the menu's "促销信息", which GFDownData
                    // names "特价信息".
                    if (Utils.ToStringEx(item.Tag) == "指定时间重传")
                        NewTransferDown.AppointDataDown(strStarttime, strStoptime);
                    else
                        NewTransferDown.GFDownData(Utils.ToStringEx(item.Tag) == "促销信息" ? "特价信息" : Utils.ToStringEx(item.Tag));
                    // The three sales tags report a pending re-upload, and every other tag reports
                    // a flag reset; in both cases the user must start transfer again for the
                    // change to be carried out.
                    if (Utils.ToStringEx(item.Tag) == "指定时间重传" || Utils.ToStringEx(item.Tag) == "重传今日销售" || Utils.ToStringEx(item.Tag) == "重传昨日销售")
                        ShowLog(true, "设置重新上传销售数据成功，请重新开启传输功能上传数据。");
                    else
                        ShowLog(true, "重置【" + Utils.ToStringEx(item.Tag) + "】传输标志成功，请重新开启传输功能下载数据。");
                }
            }
            catch (Exception ex)
            {
                // Failures are reported with the same sales-versus-reset split as successes,
                // including the exception message.
                if (Utils.ToStringEx(item.Tag) == "指定时间重传" || Utils.ToStringEx(item.Tag) == "重传今日销售" || Utils.ToStringEx(item.Tag) == "重传昨日销售")
                    ShowLog(true, "设置重新上传销售数据失败，错误信息：" + ex.Message);
                else
                    ShowLog(false, "重置【" + Utils.ToStringEx(item.Tag) + "】传输标志失败，错误信息：" + ex.Message);
            }
        }

        /// <summary>
        /// 数据重传(今日，昨日)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimeRetransmission_Tick(object sender, EventArgs e)
        {
            // Once neither option is on, the timer stops and nothing shown here restarts it except
            // the form load.
            if (!config.IsTransToday && !config.IsTransYesterday)
            {
                this.TimeRetransmission.Stop();
            }
            else
            {
                //获取当前时间
                string time = DateTime.Now.ToString("HH:mm:ss");
                // A match needs a tick inside the exact configured second: with TransTodayTime
                // 23:30:00, only a tick reading "23:30:00" sets the flag. If transfer is already
                // running, only the static flag is set and no start is clicked.
                if (config.IsTransToday)
                {
                    //获取配置文件里面的时间
                    if (time == config.TransTodayTime.ToString("HH:mm:ss"))
                    {
                        StaticDelegate.IsTransToday = true;
                        //重新上传今日数据;
                        if (btnStart.Enabled)
                        {
                            btnStart_Click(null, null);
                        }
                    }
                }
                if (config.IsTransYesterday)
                {
                    //获取配置文件里面的时间
                    if (time == config.TransYesterdayTime.ToString("HH:mm:ss"))
                    {
                        //重新上传昨日数据
                        StaticDelegate.IsTransYesterday = true;
                        if (btnStart.Enabled)
                        {
                            btnStart_Click(null, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 断网上传销售数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 指定日期重传ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same guard as the other menu actions: the import runs only while transfer is
            // stopped.
            if (this.btnStart.Enabled == false)
            {
                MessageBox.Show("请先停止传输，再使用此功能！");
                return;
            }
            else
            {
                var FrmTime = new FrmDownTime();
                FrmTime.ShowDialog();
                if (FrmTime.DialogResult == DialogResult.OK)
                {
                    // The wait form is created before the worker so both share it; ShowDialog
                    // further down blocks the UI until the worker's finally block closes it.
                    frmWait = new FrmWait("");
                    new Thread(() =>
                    {
                        try
                        {
                            Thread.Sleep(1000);
                            // ImportData returns the number of imported records between the two
                            // chosen times; zero gives an explanatory message, and a positive
                            // count starts transfer automatically when it is idle.
                            int Count = NewTransferDown.ImportData(FrmTime.StartTime, FrmTime.StopTime);
                            Invoke(new ThreadStart(() =>
                            {
                                if (Count == 0)
                                {
                                    MessageBox.Show("导入" + Count + "条数据，这可能是因为不存在文件，或者数据库订单已经存在！");
                                    ShowLog(true, "导入" + Count + "条数据，这可能是因为不存在文件，或者数据库订单已经存在！");
                                }
                                else
                                {
                                    MessageBox.Show("成功导入" + Count + "条数据！");
                                    ShowLog(true, "成功导入" + Count + "条数据！");
                                }
                                if (btnStart.Enabled && Count > 0)
                                {
                                    btnStart_Click(null, null);
                                }
                            }));
                        }
                        catch (Exception ex)
                        {
                            Invoke(new ThreadStart(() =>
                            {
                                MessageBox.Show("导入数据出错" + ex.Message);
                            }));
                        }
                        finally
                        {
                            // Runs on success and on failure, so the modal wait form is always
                            // asked to close.
                            CloseWait(frmWait);
                        }
                    })
                    { IsBackground = true }.Start();
                    frmWait.ShowDialog();
                }
                else
                {
                    return;
                }
            }


        }

        /// <summary>
        /// 线程回调方法
        /// </summary>
        /// <param name="frmwait"></param>
        public void CloseWait(FrmWait frmwait)
        {
            // When called from a worker, the close is marshalled through this form's Invoke; on
            // the UI thread it closes directly. Any exception is logged instead of thrown.
            try
            {
                if (frmwait.InvokeRequired)
                {
                    this.Invoke(new ThreadStart(() =>
                    {
                        if (frmwait != null)
                        {
                            frmwait.Close();
                        }

                    }));
                }
                else
                {
                    if (frmwait != null)
                    {
                        frmwait.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(this.GetType(), ex);
            }
        }

        private void sql查询分析器ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the SQL window without blocking and hands it the current configuration.
            new FrmSQL() { Config = config }.Show();
        }



        /// <summary>
        /// 定时执行数据下载与上传
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimeTransfer_Tick(object sender, EventArgs e)
        {
            // The first tick after Start runs a download and then an upload, stamping dtDown and
            // dtUp as each ends. Later ticks start a new worker only when none is alive, so passes
            // never overlap. If a previous worker is still alive on the first tick, index stays 0
            // and the next tick tries again.
            if (index == 0)
            {
                if (threaddata == null || !threaddata.IsAlive)
                {
                    threaddata = new Thread(() =>
                    {
                        NewTransferDown.TimeStartDownTrans();
                        // Stamped after the download finishes, so the interval counts from the end
                        // of the last pass.
                        dtDown = DateTime.Now;
                        NewTransferDown.TimrStartUpTrans();
                        dtUp = DateTime.Now;
                    });
                    threaddata.IsBackground = true;
                    threaddata.Start();
                    index++;
                }
            }
            else
            {
                if (threaddata == null || !threaddata.IsAlive)
                {
                    threaddata = new Thread(() =>
                    {
                        TimeSpan ts = DateTime.Now.Subtract(dtDown);
                        // With transXZTime 60 and the last download ending at 10:00:00, a tick at
                        // 10:00:59 skips the download and one at 10:01:00 runs it; uploads use
                        // transSCTime the same way.
                        if (ts.TotalSeconds >= NewTransferDown.transXZTime)
                        {
                            NewTransferDown.TimeStartDownTrans();
                            dtDown = DateTime.Now;
                        }
                        ts = DateTime.Now.Subtract(dtUp);
                        if (ts.TotalSeconds >= NewTransferDown.transSCTime)
                        {
                            NewTransferDown.TimrStartUpTrans();
                            dtUp = DateTime.Now;
                        }

                    });
                    threaddata.IsBackground = true;
                    threaddata.Start();
                }
            }
        }

        /// <summary>
        /// Links detected in the log text are opened through Utils.OpenWebMgr.
        /// </summary>
        private void rtbInfo_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            Utils.OpenWebMgr(e.LinkText);
        }

        /// <summary>
        /// 导出信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiExport_Click(object sender, EventArgs e)
        {
            // Nothing is exported when the log is blank or only whitespace; TextTextOleObjs writes
            // the log as plain text.
            if (!string.IsNullOrWhiteSpace(rtbInfo.Text))
            {
                var sfdExport = new SaveFileDialog();
                sfdExport.Filter = "文本文档(*.txt)|*.txt";

                if (sfdExport.ShowDialog() == DialogResult.OK)
                {
                    rtbInfo.SaveFile(sfdExport.FileName, RichTextBoxStreamType.TextTextOleObjs);
                }
            }
        }

        /// <summary>
        /// 右下角任务栏图标双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ntfiInfo_DoubleClick(object sender, EventArgs e)
        {
            // Same restore as the tray menu's show item: queued on the UI thread, TopLevel reset,
            // then activated and shown.
            try
            {
                this.BeginInvoke(new ThreadStart(() =>
                {
                    if (!this.TopLevel)
                        this.TopLevel = true;

                    this.Activate();
                    this.Show();
                }));
            }
            catch (Exception ex)
            {
                Log.WriteLog(this.GetType(), ex);
            }
        }
    }
}
