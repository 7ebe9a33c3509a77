/*
 * Main window of a tray-resident tool that downloads POS and VIP data, uploads sales and
 * re-imports daily sales through the BizTransferDown, BizTransferUp and BizTranferImport objects.
 * On load it reads the shared config and polls the server until a branch number comes back. It
 * then starts the transfer worker threads kept in `threads`, which the stop path aborts, and runs
 * the timed re-import loop. Workers report to the UI through SetCtrState, which marshals onto the
 * UI thread, and through AppUtils.Append on rtbInfo. Other programs send text commands as
 * WM_COPYDATA messages to this window's handle; ReceiveMessage dispatches them, and results go
 * back through SendMessage. Closing the window only hides it to the tray unless isExit is set
 * first.
 */
using MILELOR.PosTransfer.BLL;
using MILELOR.PosTransfer.DataUtility;
using MILELOR.PosTransfer.ExControl;
using MILELOR.PosTransfer.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using MILELOR.PosTransfer.Client.Properties;
using System.Threading;
using System.Runtime.InteropServices;
using SvrManager = MILELOR.SvrMgr.DataUtility.SvrManager;

namespace MILELOR.PosTransfer.Client
{
    public partial class FrmMenu : Form
    {
        #region 参数

        /// <summary>
        /// Static lock taken by StartTransData, so callers on the button thread, the connection
        /// thread and WM_COPYDATA threads cannot build or start the `threads` list at the same
        /// time, even across form instances.
        /// </summary>
        private static readonly object objThread = new object();
        /// <summary>
        /// 进程名称
        /// </summary>
        public const string svrExe = "MILELOR.PosTransfer.WinSvr.exe";
        /// <summary>
        /// Read by FrmMenu_FormClosing: false turns a close into hide-to-tray, true lets the form
        /// really close. Every path that must end the process sets it to true before closing.
        /// </summary>
        private bool isExit = false;
        /// <summary>
        /// branchNo, branchName, databaseVer and errMsg are filled by reference in GetBranchInfo.
        /// errMsg is also reused by SvrInfo for service install and start errors.
        /// </summary>
        private String branchNo = string.Empty;
        private String branchName = string.Empty;
        private String databaseVer = string.Empty;
        private String errMsg = string.Empty;
        private String filePath = String.Empty;
        /// <summary>
        /// Assigned from DataUtil.InstanceConfig in Loading. The transfer loops, Retransmission and
        /// DelSaleBak read their intervals, times and paths from it.
        /// </summary>
        private Config config = null;
        private BizTranferImport bizImport = new BizTranferImport();
        private string[] args;
        private BizTransferUp bizTransferUp = new BizTransferUp();
        private BizTransferDown bizTransferDown = new BizTransferDown();
        /// <summary>
        /// The INI path is DataUtil.AppPath with the substring "ZBWPOSTrans" removed, combined with
        /// the file name. GetBranchInfo writes the TransMsg section of this file.
        /// </summary>
        private INIFile iniFile = new INIFile(System.IO.Path.Combine(DataUtil.AppPath.Replace("ZBWPOSTrans", ""), "zbwerppos.ini"));
        /// <summary>
        /// Holds only the most recent ImportData worker. It is never added to `threads`, so
        /// btnStop_Click does not abort a running re-import.
        /// </summary>
        Thread thread = null;
        /// <summary>
        /// The transfer worker threads. btnStop_Click aborts and clears all of them. ExistThread
        /// checks them by name, and the default StartTransData branch refills the list with the
        /// three threads from InitThread.
        /// </summary>
        List<Thread> threads = new List<Thread>();
        /// <summary>
        /// Reused buffer for outgoing WM_COPYDATA replies. Both reply handlers overwrite it before
        /// each SendMessage.
        /// </summary>
        COPYDATASTRUCT dataStuct = new COPYDATASTRUCT();

        #endregion 参数

        #region 事件

        /// <summary>
        /// The args are only stored here.
        /// </summary>
        public FrmMenu(string[] args)
        {
            InitializeComponent();

            this.args = args;

            // Sets the white background again after InitializeComponent has already set BackColor
            // and ReadOnly on the log box.
            this.rtbInfo.BackColor = Color.White;
        }

        /// <summary>
        /// 参数设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 参数设置SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only an OK result from the setup dialog leads to a stop and an exit. Cancel leaves
            // everything running.
            FrmSetup frm = new FrmSetup();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Set before any exit path so that FormClosing does not cancel the close and hide
                // the window instead.
                isExit = true;
                Program.OnApplicationExit();

                //提示重新启动
                if (MessageBox.Show("信息保存成功，是否立刻重启服务器?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Both branches abort the transfer threads and call Program.OnApplicationExit
                    // before the process restarts or exits. Restart relaunches the program, which
                    // then reads the saved settings.
                    btnStop_Click(sender, e);
                    Program.OnApplicationExit();
                    Application.Restart();
                }
                else
                {
                    btnStop_Click(sender, e);
                    Program.OnApplicationExit();
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// 最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Despite the name, this is a minimise-to-tray action. With isExit false, Close is
            // cancelled in FormClosing and the window is hidden.
            isExit = false;
            this.Close();
        }

        private void FrmMenu_FormClosing(object sender, FormClosingEventArgs e)
        {

            // When a close is not a real exit, the close is cancelled, the tray icon is made
            // visible and the window is hidden. When isExit is true the close goes ahead.
            if (!isExit)
            {
                this.ntfiInfo.Visible = true;
                e.Cancel = !isExit;
                this.Hide();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter does not shut the transfer down.
            if (MessageBox.Show("关闭软件则数据无法传输，是否继续关闭软件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                CloseApp();
            }
        }

        private void CloseApp()
        {
            // Must be true before Application.Exit, or FormClosing would cancel the close and only
            // hide the form.
            isExit = true;
            ShowTaskMsg("软件正在退出,感谢您使用前台数据传输工具!");
            // Aborts every worker in `threads`. The one-second sleep that follows gives them time
            // to unwind before the tray icon is disposed and the application exits.
            btnStop_Click(null, null);
            Thread.Sleep(1000);
            // Hiding and disposing the tray icon removes it from the notification area right away.
            // Failures are ignored because this method can also run from FormClosed after the icon
            // is already gone.
            try
            {
                this.ntfiInfo.Visible = false;
                this.ntfiInfo.Dispose();
            }
            catch { }
            Program.OnApplicationExit();
            Application.Exit();
        }

        private void 显示SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the form from the tray, where FrmMenu_FormClosing had hidden it.
            if (!this.TopLevel)
                this.TopLevel = true;
            this.Show();
        }

        /// <summary>
        /// 需要显示程序窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ntfiInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Wired to both MouseClick and MouseDoubleClick of the tray icon, so a single click
            // also brings the window back.
            if (!this.TopLevel)
                this.TopLevel = true;
            this.Show();
        }

        /// <summary>
        /// 重新导入当天所有销售数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpDown_Click(object sender, EventArgs e)
        {
            // Passes today's date as yyyyMMdd, the same format ImportData hands to
            // bizImport.Import.
            ImportData(DateTime.Now.ToString("yyyyMMdd"));
        }

        private void ImportData(string dateTime)
        {
            try
            {
                // The handle is read here on the UI thread and captured. The worker uses the
                // captured value and never reads this.Handle itself.
                IntPtr handle = this.Handle;
                // Steps run in order on a background thread: mark the UI busy, clear the log,
                // re-import the given day, upload with StartType.Auto, then mark the UI idle
                // again.
                this.thread = new Thread(() =>
                {
                    AppUtils.Append(true, "=============数据同步任务开始=============", rtbInfo);
                    this.SetCtrState(TransState.Starting);
                    this.Invoke(new ThreadStart(() => { this.rtbInfo.Clear(); }));
                    this.bizImport.Import(string.Empty, dateTime);
                    this.bizTransferUp.UpData(false, StartType.Auto, false, handle);

                    this.SetCtrState(TransState.Stoped);

                    AppUtils.Append(true, "=============数据同步任务停止=============", rtbInfo);
                });
                // Background, so an import that is still running does not keep the process alive
                // after Application.Exit.
                this.thread.IsBackground = true;
                this.thread.Start();
            }
            catch (Exception ex)
            {
                DataUtil.Log("FrmMenu", "BeginTrans", ex.Message);
            }
        }

        /// <summary>
        /// 开始服务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Captured on the UI thread before StartTransData(Auto) runs on another thread; the
            // auto branch restarts all three transfer loops.
            IntPtr handle = this.Handle;
            DataUtil.ThreadStart(() => { StartTransData(StartType.Auto, handle); });
        }

        /// <summary>
        /// 按钮状态
        /// </summary>
        /// <param name="transState"></param>
        public void SetCtrState(TransState transState)
        {
            // Invoke runs the update on the UI thread and blocks the calling worker until it
            // finishes. That lets every worker thread call this safely, but it needs the form's
            // handle to exist.
            this.Invoke(new ThreadStart(() =>
            {
                try
                {
                    switch (transState)
                    {
                        // UnStart, Starting and Stoping all show the running look: Start disabled,
                        // Stop enabled, manual re-import items disabled, and posCheck hidden and
                        // disabled.
                        case TransState.UnStart:
                        case TransState.Starting:
                        case TransState.Stoping:
                            this.btnStart.Image = Resources.play2;
                            this.btnStart.Enabled = false;
                            this.btnStop.Image = Resources.stop;
                            this.btnStop.Enabled = true;
                            this.重传今日销售数据ToolStripMenuItem.Enabled = false;
                            this.重传昨日销售数据ToolStripMenuItem.Enabled = false;
                            this.手动导入销售数据ToolStripMenuItem.Enabled = false;
                            this.posCheck.Enabled = this.posCheck.Visible = false;
                            break;

                        // Idle look: Start enabled, Stop disabled, re-import items enabled.
                        // posCheck gets Enabled and Visible true through the chained assignment.
                        case TransState.Stoped:
                            this.btnStart.Image = Resources.play;
                            this.btnStart.Enabled = true;
                            this.btnStop.Image = Resources.stop2;
                            this.btnStop.Enabled = false;
                            this.重传今日销售数据ToolStripMenuItem.Enabled = true;
                            this.重传昨日销售数据ToolStripMenuItem.Enabled = true;
                            this.手动导入销售数据ToolStripMenuItem.Enabled = true;
                            this.posCheck.Enabled = this.posCheck.Visible = true;
                            break;
                    }
                }
                catch { }
            }
              ));

        }

        /// <summary>
        /// 结束服务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Aborts each tracked worker. On .NET Framework this raises ThreadAbortException
            // inside the thread, so DownVipData's finally block still runs. Errors from aborting
            // are ignored.
            if (this.threads != null && this.threads.Count >= 0)
            {
                foreach (Thread t in threads)
                {
                    if (t != null)
                    {
                        try
                        {
                            t.Abort();
                        }
                        catch { }
                    }
                }
            }
            // Clearing the list drops dead threads too. After a stop, ExistThread no longer finds
            // any named worker and a later start creates fresh ones.
            this.threads.Clear();
            SetCtrState(TransState.Stoped);
        }

        /// <summary>
        /// 关于
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 关于AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modelessly, so the main window stays usable while the about form is open.
            FrmAbout setFrm = new FrmAbout();
            setFrm.Show();
        }

        /// <summary>
        /// 重传当天销售数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 重传当天销售所有数据UToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Wired to three menu items (today, tsmResetToday and tsMenuResetTransData). All of
            // them re-import today's date.
            ImportData(DateTime.Now.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMenu_Load(object sender, EventArgs e)
        {
            try
            {
                // Subscribes to a static event. Network-test results raised anywhere through
                // BizCommand land in BizCommand_SendTestCon, which updates the status labels and
                // replies to the requesting window.
                BizCommand.SendTestCon += new Action<int, string>(BizCommand_SendTestCon);
                // The title shows the numeric window handle. GetBranchInfo writes the same handle
                // to the INI file, and WM_COPYDATA commands are sent to it.
                this.Text = "智百威前台数据传输   " + this.Handle;
                StartType autoType = StartType.Auto;
                // Starts the special-price check. InitializeComponent sets its interval to 600000
                // ms, so it ticks every 10 minutes.
                this.tmrCheckSpec.Start();

                //事件注册
                bizTransferUp.UpShowMsg += TransferShowMsg;
                // All three business objects write their progress through TransferShowMsg into
                // rtbInfo.
                bizTransferDown.DownShowMsg += TransferShowMsg;
                bizTransferDown.ResultOrderEventHandler += new BizTransferDown.ResultOrder(bizTransferDown_ResultOrderEventHandler);
                bizImport.DownShowMsg += TransferShowMsg;

                ShowTaskMsg("欢迎使用智百威前台数据同步工具");

                // Always passes StartType.Auto, so a successful connection starts the continuous
                // transfer loops.
                Loading(autoType);

                try
                {
                    // Refreshes the notification area; any failure is ignored so loading can
                    // continue.
                    SysTray.Refresh();
                }
                catch { }
            }
            catch (Exception ex)
            {
                DataUtil.Log("FrmMenu", "FrmMenu_Load", ex);
            }
        }

        /// <summary>
        /// 转换类型
        /// </summary>
        /// <param name="sStartType"></param>
        /// <returns></returns>
        private StartType GetStartType(string sStartType)
        {
            // Matching ignores case and surrounding spaces, so " Down " gives StartType.Down. Any
            // unknown text, including the empty string, gives StartType.Test. A null argument
            // throws at ToLower.
            switch (sStartType.ToLower().Trim())
            {
                case "up":
                    return StartType.Up;

                case "down":
                    return StartType.Down;

                case "downall":
                    return StartType.DownAll;

                case "auto":
                    return StartType.Auto;

                default:
                    return StartType.Test;
            }
        }

        /// <summary>
        /// 显示提示消息
        /// </summary>
        /// <param name="strMsg"></param>
        private void ShowTaskMsg(string strMsg)
        {
            // Hides and re-shows the tray icon so it is visible before the balloon appears. The
            // balloon is asked to show for 3000 ms, titled with the company info's ProName.
            this.ntfiInfo.Visible = false;
            this.ntfiInfo.Visible = true;
            this.ntfiInfo.ShowBalloonTip(3000, DataUtil.GetCompanyInfo.ProName, strMsg, ToolTipIcon.Info);
        }
        private void TransferShowMsg(string strMsg, bool isTrue)
        {
            // The boolean is passed straight to AppUtils.Append as its first argument.
            AppUtils.Append(isTrue, strMsg, rtbInfo, "");
        }

        /// <summary>
        /// 加载配置和POS信息
        /// </summary>
        private void Loading(StartType transType)
        {
            // Connecting only starts when a config exists, SupAddress is not blank and ConType is
            // WinSvr. Any other config does nothing here, and the log only gets a prompt when the
            // config is null.
            config = DataUtil.InstanceConfig;
            if (config != null)
            {
                if (!string.IsNullOrWhiteSpace(config.SupAddress) && config.ConType == SvrConType.WinSvr)
                {
                    GetBranchInfo(transType);
                }
            }
            else
            {
                TransferShowMsg("请设置界面配置POS传输信息...", false);
            }
        }

        /// <summary>
        /// 获取供应商信息
        /// </summary>
        private void GetBranchInfo(StartType transType)
        {
            // Read on the UI thread before the polling thread starts, then used for StartTransData
            // inside it.
            IntPtr hander = this.Handle;
            DataUtil.ThreadStart(() =>
            {
                bool isTrue = true;
                string dbType = string.Empty;
                // Polls every 5 seconds until GetBranchInfo returns a non-blank branch number.
                // With the server unreachable, it keeps logging the waiting message forever.
                while (isTrue)
                {
                    MILELOR.PosTransfer.BLL.BWSvrProxy.GetBranchInfo(ref this.branchNo, ref this.branchName, ref this.databaseVer, ref this.errMsg);
                    if (!string.IsNullOrWhiteSpace(this.branchNo))
                    {
                        // Labels are updated through Invoke because this block runs on the polling
                        // thread.
                        this.Invoke(new ThreadStart(() =>
                        {
                            this.lbDbName.Text = string.Format("后台服务器帐套:{0}", DataUtil.InstanceConfig.Database);
                            this.lbInfo.Text = string.Format("[{0}]{1}", branchNo, branchName);
                        }));
                        // This block is only reached when Loading saw ConType WinSvr, so with the
                        // shown config check the first text is the one displayed.
                        if (DataUtil.InstanceConfig.ConType == SvrConType.WinSvr)
                        {
                            dbType = " 连接方式:【POS服务器方式】";
                        }
                        else
                        {
                            dbType = " 连接方式:【直接连接数据库方式】";
                        }
                        isTrue = false;
                        this.Invoke(new ThreadStart(() => { this.lblDbConType.Text = dbType; }));
                        AppUtils.Append(true, string.Format("后台服务器连接成功\n {0} \n  帐套信息:【({1}){2}】", dbType, branchNo, branchName), rtbInfo);
                        transType = StartType.Auto;
                        // Starts the three auto transfer loops. StartTransData holds objThread
                        // while doing so.
                        StartTransData(transType, hander);

                        //获取系统信息
                        DataUtil.ThreadStart(new ThreadStart(() =>
                        {
                            // Runs on its own thread so the special-price check and the re-import
                            // loop below are not held up by it.
                            bizTransferDown.GetVipSystemInfo();
                        }));
                        //检测当前特价
                        tmrCheckSpec_Tick(null, null);
                        //开始重传
                        Retransmission();
                    }
                    else
                    {
                        TransferShowMsg("正在连接POS服务器服务器，请稍等....", true);
                        Thread.Sleep(5000);
                    }
                }
            });
            // Runs on the UI thread right after the polling thread is queued, without waiting for
            // a connection. It records result 0 and this window's handle in the TransMsg section
            // of the INI file.
            iniFile.SavePosConValue(new List<IniInfo>
            {
                new IniInfo { key = "result", section = "TransMsg", value = "0" },
                new IniInfo { key = "handle", section = "TransMsg", value = this.Handle }
            });
        }

        /// <summary>
        /// 检测服务
        /// </summary>
        private void SvrInfo()
        {
            // Installs the service when it is missing and returns if the install fails. Otherwise
            // it tries to start the service and then begins the status polling in ShowMsg, whether
            // or not the start succeeded.
            if (!SvrManager.ServiceIsExisted(DataUtil.SvrName))
            {
                AppUtils.Append(true, "正在安装POS数据同步服务......", rtbInfo);
                if (SvrManager.InstallSvr(DataUtil.SvrName, svrExe, ref errMsg))
                {
                    AppUtils.Append(true, "POS数据同步服务安装成功！", rtbInfo);
                }
                else
                {
                    AppUtils.Append(false, "POS数据同步服务安装失败,失败原因：" + errMsg, rtbInfo);
                    return;
                }
            }
            if (!SvrManager.Runing(DataUtil.SvrName, ref errMsg))
            {
                AppUtils.Append(false, "POS数据同步服务启动失败,失败信息为:" + errMsg, rtbInfo);
            }
            ShowMsg();
        }

        /// <summary>
        /// 开启线程显示消息
        /// </summary>
        private void ShowMsg()
        {
            // An endless task that every 2 seconds maps the service state onto the buttons
            // (running gives Starting, otherwise Stoped) and appends the message from
            // BizCommand.GetMsg to the log.
            Task t = new Task(() =>
            {
                bool isRun = false;
                while (true)
                {
                    SvrManager.ServiceState(DataUtil.SvrName, ref isRun);
                    if (isRun) this.SetCtrState(TransState.Starting);
                    else this.SetCtrState(TransState.Stoped);
                    AppUtils.Append(BizCommand.GetMsg(), rtbInfo);
                    Thread.Sleep(2000);
                };
            });
            t.Start();
        }
        /// <summary>
        /// 打开服务管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 服务管理MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modally; the main window waits until the service manager closes.
            FrmServiceManager frm = new FrmServiceManager();
            frm.ShowDialog();
        }

        /// <summary>
        /// 开始服务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmStart_Click(object sender, EventArgs e)
        {
            // Same as the Start button: restarts all three auto transfer loops.
            btnStart_Click(sender, e);
        }

        /// <summary>
        /// 停止服务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmStop_Click(object sender, EventArgs e)
        {
            // Same as the Stop button: aborts every tracked worker and sets the idle look.
            btnStop_Click(sender, e);
        }

        private void msiExit_Click(object sender, EventArgs e)
        {
            // Hides to the tray through btnExit_Click rather than ending the program.
            btnExit_Click(sender, e);
        }

        /// <summary>
        /// 复制消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiCopy_Click(object sender, EventArgs e)
        {
            // The second argument keeps the copied text on the clipboard after the application
            // exits.
            Clipboard.SetDataObject(this.rtbInfo.SelectedText, true);
        }

        /// <summary>
        /// 清除消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiClear_Click(object sender, EventArgs e)
        {
            // Clears only the log text; running transfers are not affected.
            this.rtbInfo.Clear();
        }
        /// <summary>
        /// 导出消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiExport_Click(object sender, EventArgs e)
        {
            // Does nothing when the log is blank. Otherwise it saves as plain text, with OLE
            // objects written in text form.
            if (!string.IsNullOrWhiteSpace(this.rtbInfo.Text))
            {
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = "文本文档(*.txt)|*.txt";
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.rtbInfo.SaveFile(fileDialog.FileName, RichTextBoxStreamType.TextTextOleObjs);
                }
            }
        }

        private void 数据导入IToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the manual import dialog modally. The 手动数据导入工具 handler below does exactly the
            // same.
            FrmImportData frmImportData = new FrmImportData();
            frmImportData.ShowDialog();
        }

        private void 重传昨天销售所有数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DateTime dateTime = DateTime.Now;

            // AddDays handles month and year rollover, so the formatted yyyyMMdd is always the
            // previous calendar day.
            dateTime = dateTime.AddDays(-1);

            ImportData(dateTime.ToString("yyyyMMdd"));
        }

        private void 手动数据导入工具ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmImportData frmImportData = new FrmImportData();
            frmImportData.ShowDialog();
        }

        #endregion 事件

        #region 实现

        /// <summary>
        /// 初始化线程
        /// </summary>
        /// <param name="transType"></param>
        /// <param name="handle"></param>
        private void InitThread(StartType transType, IntPtr handle)
        {
            // Creates three unnamed, unstarted threads and adds them to `threads`. The default
            // branch of StartTransData starts them. Because they have no names, ExistThread never
            // matches them.
            Thread downVip = new Thread(() =>
            {
                DownVipData(transType, handle);
            });
            // Priorities are set separately: VIP download BelowNormal, upload Lowest, POS download
            // Highest.
            downVip.Priority = ThreadPriority.BelowNormal;
            threads.Add(downVip);

            Thread up = new Thread(() =>
            {
                UpData(transType, handle);
            });
            up.Priority = ThreadPriority.Lowest;
            threads.Add(up);

            Thread downPos = new Thread(() =>
            {
                DownPosData(transType, handle);
            });
            downPos.Priority = ThreadPriority.Highest;
            threads.Add(downPos);
        }

        /// <summary>
        /// 启动线程
        /// </summary>
        /// <param name="transType"></param>
        /// <param name="handle"></param>
        private void StartTransData(StartType transType, IntPtr handle)
        {
            lock (objThread)
            {
                try
                {
                    Thread thread = null;
                    // Clears the log on every start. This is called directly rather than through a
                    // running timer.
                    timer1_Tick(null, null);
                    switch (transType)
                    {
                        // Down, DownAll and Up each start one named background thread only if no
                        // live thread of that name exists. A repeated command while one runs is
                        // ignored. Each lambda sets Starting after its single pass.
                        case StartType.Down:
                            {
                                if (!ExistThread("DownData"))
                                {
                                    thread = new Thread(() =>
                                    {
                                        DownPosData(transType, handle);
                                        SetCtrState(TransState.Starting);
                                    });
                                    thread.IsBackground = true;
                                    thread.Name = "DownData";
                                    thread.Start();
                                    threads.Add(thread);
                                }
                                break;
                            }

                        case StartType.DownAll:
                            {
                                if (!ExistThread("DownAllData"))
                                {
                                    thread = new Thread(() =>
                                    {
                                        DownVipData(transType, handle);
                                        DownPosData(transType, handle);
                                        SetCtrState(TransState.Starting);
                                    });
                                    thread.IsBackground = true;
                                    thread.Name = "DownAllData";
                                    thread.Start();
                                    threads.Add(thread);
                                }
                                break;
                            }

                        case StartType.Up:
                            {
                                if (!ExistThread("UpData"))
                                {
                                    thread = new Thread(() =>
                                    {
                                        UpData(transType, handle);
                                        SetCtrState(TransState.Starting);
                                    });
                                    thread.IsBackground = true;
                                    thread.Name = "UpData";
                                    thread.Start();
                                    threads.Add(thread);
                                }
                                break;
                            }

                        // Test starts nothing; it only logs a greeting and shows the idle state.
                        case StartType.Test:
                            {
                                TransferShowMsg("欢迎使用智百威前台数据传输......", true);
                                this.SetCtrState(TransState.Stoped);
                                break;
                            }

                        // Auto and any other type: abort and clear all workers first, then create
                        // the three loop threads. At this point the list holds only those three,
                        // so the foreach starts exactly them.
                        default:
                            {
                                this.btnStop_Click(null, null);
                                InitThread(transType, handle);
                                SetCtrState(TransState.Starting);
                                foreach (Thread t in threads)
                                {
                                    t.IsBackground = true;
                                    t.Start();
                                }
                                break;
                            }
                    }
                }
                catch (ThreadAbortException)
                {
                }
                catch (Exception ex)
                {
                    DataUtil.Log("FrmMenu", "StartTransData", ex);
                }
            }
        }

        /// <summary>
        /// 线程是否存在
        /// </summary>
        /// <param name="threadName"></param>
        /// <returns></returns>
        private bool ExistThread(string threadName)
        {
            // Only a thread that is both named threadName and still alive counts. Finished threads
            // stay in the list until a stop clears it.
            foreach (Thread t in threads)
            {
                if (t.Name == threadName && t.IsAlive)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 释放线程
        /// </summary>
        /// <param name="threadName"></param>
        private void Remote(string threadName)
        {
            // Iterates over a copy of the list, because removing from `threads` while enumerating
            // it directly would throw.
            foreach (Thread t in threads.ToArray())
            {
                if (t.Name == threadName)
                {
                    try
                    {
                        threads.Remove(t);
                        t.Abort();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// The task array is ignored; this only switches the buttons to the idle state.
        /// </summary>
        private void TasksEnded(Task[] tasks)
        {
            SetCtrState(TransState.Stoped);
        }

        /// <summary>
        /// 开始下载VIP数据
        /// </summary>
        /// <param name="transType"></param>
        private void DownVipData(StartType transType, IntPtr handle)
        {
            try
            {
                // With StartType.Auto this repeats forever. The sleep is the configured
                // TransVipTime converted by Tl.ToInt and multiplied by 1000 into milliseconds; for
                // example, a result of 60 waits 60000 ms. Any other type runs one pass.
                bool next = false;
                do
                {
                    bizTransferDown.DownVipData(transType, handle: handle);
                    next = transType == StartType.Auto;
                    if (next)
                    {
                        Thread.Sleep(1000 * Tl.ToInt(config.TransVipTime, 60));
                    }
                } while (next);
            }
            catch (Exception exp)
            {
                DataUtil.Log("ERPPOSSVR", "TransData", exp);
            }
            finally
            {
                // In a finally block, so the idle state is set after a single pass, after a logged
                // exception and after Thread.Abort.
                SetCtrState(TransState.Stoped);
            }
        }

        private void DownPosData(StartType transType, IntPtr handle)
        {
            try
            {
                bool next = false;
                do
                {
                    bizTransferDown.DownPosData(transType, handle);
                    // Same loop shape as DownVipData, using TransPosTime. The idle state is set
                    // only after a non-Auto pass, because there is no finally here.
                    next = transType == StartType.Auto;
                    if (next)
                    {
                        Thread.Sleep(1000 * Tl.ToInt(config.TransPosTime, 60));
                    }
                    else
                    {
                        SetCtrState(TransState.Stoped);
                    }
                } while (next);
            }
            catch (Exception exp)
            {
                DataUtil.Log("ERPPOSSVR", "TransData", exp);
            }
        }

        private void UpData(StartType transType, IntPtr handle)
        {
            try
            {
                bool next = false;
                do
                {
                    bizTransferUp.UpData(false, transType, handle: handle);
                    // Same loop shape, using TransUpTime. An exception ends the loop after
                    // logging, and the buttons are not changed.
                    next = transType == StartType.Auto;
                    if (next)
                    {
                        Thread.Sleep(1000 * Tl.ToInt(config.TransUpTime, 60));
                    }
                    else
                    {
                        SetCtrState(TransState.Stoped);
                    }
                } while (next);
            }
            catch (Exception exp)
            {
                DataUtil.Log("ERPPOSSVR", "TransData", exp);
            }
        }

        private void Retransmission()
        {
            try
            {
                // When neither daily re-import is enabled the method returns at once, and the
                // connection thread that called it ends.
                if (!config.IsTransToday && !config.IsTransYesterday) return;
                while (true)
                {
                    // Fires when the current HH:mm:ss string equals the configured time's HH:mm:ss
                    // exactly, so each job runs at most once per matching second.
                    string currTime = DateTime.Now.ToString("HH:mm:ss");
                    if (config.IsTransToday)
                    {
                        if (config.TransTodayTime.ToString("HH:mm:ss") == currTime)
                        {
                            // Today's job first resets the POS special prices, then re-imports
                            // today. When DelDay is positive it also prunes old backups.
                            BizTransferDown.ResetPosSpec();

                            this.bizImport.Import(string.Empty, DateTime.Now.ToString("yyyyMMdd"));

                            if (config.DelDay > 0)
                                DelSaleBak(config);
                        }
                    }
                    if (config.IsTransYesterday)
                    {
                        if (config.TransYesterdayTime.ToString("HH:mm:ss") == currTime)
                        {
                            // Yesterday's job re-imports the previous day and prunes backups,
                            // without the special-price reset.
                            this.bizImport.Import(string.Empty, DateTime.Now.AddDays(-1).ToString("yyyyMMdd"));
                            if (config.DelDay > 0)
                                DelSaleBak(config);
                        }
                    }
                    // Sleeps until the next whole second so each second is checked once. For
                    // example, at .300 past the second it sleeps 700 ms.
                    Thread.Sleep(1000 - DateTime.Now.Millisecond);
                }
            }
            catch (Exception exp)
            {
                DataUtil.Log("ERPPOSSVR", "Retransmission", exp);
            }
        }

        /// <summary>
        /// 删除过期的销售备份
        /// </summary>
        /// <param name="_config"></param>
        private void DelSaleBak(Config _config)
        {
            // The cutoff is now minus DelDay days, including the current time of day. With DelDay
            // 7, a folder dated 7 days ago parses to midnight, which is earlier than the cutoff,
            // so it is deleted too.
            DateTime dtDel = DateTime.Now.AddDays(-Tl.ToInt(_config.DelDay));
            foreach (var local in config.LocalCon)
            {
                // Backups are expected in a PosBackUp folder next to each local connection path,
                // with one sub-folder per day.
                string localPath = System.IO.Path.Combine(Path.GetDirectoryName(local.LocalPathStr), "PosBackUp");
                var dirs = FileManager.GetDirectoryItems(localPath);
                foreach (FileItem item in dirs)
                {
                    try
                    {
                        // Folder names that are not exactly yyyyMMdd fail to parse and are skipped
                        // by the empty catch, as is any folder whose deletion fails.
                        DateTime dt = DateTime.ParseExact(item.Name, "yyyyMMdd", null);
                        if (dtDel > dt)
                            FileManager.DeleteDirectory(item.FullName);
                    }
                    catch { }
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Invoke is needed because StartTransData calls this from worker threads. Any
                // failure is ignored, since clearing the log is not essential.
                this.rtbInfo.Invoke(new ThreadStart(() =>
                {
                    this.rtbInfo.Clear();
                }));

            }
            catch { }

        }

        /// <summary>
        /// Window messages for this form pass through here. Message 74 is WM_COPYDATA, the channel
        /// other programs use to send commands. It is handled here and not passed to the base.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            try
            {
                switch (m.Msg)
                {
                    case 74: // WM_COPYDATA
                        try
                        {
                            //Message接收消息
                            Message tmpMsg = m;
                            COPYDATASTRUCT mystr = new COPYDATASTRUCT();
                            Type mytype = mystr.GetType();
                            // GetLParam marshals the sender's struct into managed memory, so
                            // lpData stays valid after the sender's SendMessage call returns.
                            mystr = (COPYDATASTRUCT)m.GetLParam(mytype);
                            DataUtil.Log("接收参数0:" + mystr.lpData);
                            AppUtils.Append(true, "接收参数0:" + mystr.lpData, rtbInfo);
                            //线程接收数据
                            DataUtil.ThreadStart(new ThreadStart(() => { ReceiveMessage(tmpMsg, mystr); }));
                        }
                        catch (Exception ex)
                        {
                            DataUtil.Log("FrmMenu", "DefWndProc", ex);
                        }
                        break;
                    default:
                        base.DefWndProc(ref m);
                        break;
                }
            }
            catch (Exception ex)
            {
                AppUtils.Append(true, ex.Message, rtbInfo);
            }
        }

        private void ReceiveMessage(Message m, COPYDATASTRUCT mystr)
        {
            AppUtils.Append(true, "接收前台命令:" + mystr.lpData, rtbInfo);
            // Commands are matched after lowercasing and trimming: up, down, exitapp, pdup, order,
            // and anything starting with netstate. Any other text restarts all auto transfer
            // loops.
            if (mystr.lpData.ToLower().Trim() == "up")
            {
                // up runs one upload pass directly on this message thread, not as a tracked
                // worker.
                bizTransferUp.UpData(false, StartType.Up, handle: this.Handle);
            }
            else if (mystr.lpData.ToLower().Trim() == "down")
            {
                StartTransData(StartType.Down, this.Handle);
            }
            else if (mystr.lpData.ToLower().Trim() == "exitapp")
            {
                CloseApp();
            }
            else if (mystr.lpData.ToLower().Trim() == "pdup")
            {
                bizTransferUp.UpData(false, StartType.Up, true, this.Handle);
            }
            else if (mystr.lpData.ToLower().Trim() == "order")
            {
                // The message's WParam is passed on as a number to identify the requester. The
                // order result is sent back through bizTransferDown_ResultOrderEventHandler.
                bizTransferDown.GetUntreadtedShopOrder(Tl.ToInt(m.WParam));
            }
            else if (mystr.lpData.ToLower().Trim().StartsWith("netstate"))
            {
                TransferShowMsg(mystr.lpData.ToLower(), false);
                string str = mystr.lpData.ToLower().Trim();
                // Needs exactly three colon-separated parts. For example, "NetState:Start:abc"
                // lowercases to netstate, start, abc and calls TestCon with true and "abc". The
                // third part is lowercased too, and a message with two parts is only logged.
                string[] s = str.Split(':');
                if (s != null && s.Length == 3)
                {
                    if (s[1].ToLower().Trim() == "start")
                    {
                        BizCommand.TestCon(Tl.ToInt(m.WParam), true, s[2]);
                        DataUtil.Log("开始测试网络");
                    }
                    else
                        BizCommand.TestCon(Tl.ToInt(m.WParam), false, s[2]);
                }
            }
            else
            {
                StartTransData(StartType.Auto, this.Handle);
            }
        }

        /// <summary>
        /// 发送订单处理结果
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="orderNo"></param>
        private void bizTransferDown_ResultOrderEventHandler(int handle, string orderNo)
        {
            // Replies with a WM_COPYDATA message to the window that asked. cbData is the string
            // length plus one, so an order number of 4 characters gives 5.
            dataStuct = new COPYDATASTRUCT();
            dataStuct.cbData = orderNo.Length + 1;
            dataStuct.dwData = (IntPtr)100;
            dataStuct.lpData = orderNo;
            SendMessage(handle, 74, 0, ref dataStuct);
        }

        /// <summary>
        /// 发送测试网络连接信息
        /// </summary>
        /// <param name="strMsg"></param>
        private void BizCommand_SendTestCon(int handle, string strMsg)
        {
            dataStuct = new COPYDATASTRUCT();
            dataStuct.cbData = strMsg.Length + 1;
            dataStuct.dwData = (IntPtr)100;
            dataStuct.lpData = strMsg;
            // Only these four exact texts change a label: POS results update tlPosState and VIP
            // results update tlVipState. Any other text leaves both labels alone but is still
            // forwarded.
            switch (strMsg)
            {
                case "POS:NO":
                    this.tlPosState.Image = Resources.No;
                    tlPosState.Text = "Pos服务[不通]";
                    break;

                case "POS:YES":
                    this.tlPosState.Image = Resources.Yes;
                    tlPosState.Text = "Pos服务[连通]";
                    break;

                case "VIP:YES":
                    this.tlVipState.Image = Resources.Yes;
                    tlVipState.Text = "VIP服务[连通]";
                    break;

                case "VIP:NO":
                    this.tlVipState.Image = Resources.No;
                    tlVipState.Text = "VIP服务[不通]";
                    break;
            }
            // Repaints the status bar and pumps pending messages so the new state shows before the
            // blocking SendMessage.
            this.statusStrip1.Update();
            Application.DoEvents();
            SendMessage(handle, 74, 0, ref dataStuct);
        }

        /// <summary>
        /// SendMessage is synchronous: it returns only after the target window has processed the
        /// message.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(int hWnd, int Msg, int wParam, ref COPYDATASTRUCT lParam);

        private void 旧数据库新数据库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmDataConversion frm = new FrmDataConversion();
            frm.ShowDialog();
        }

        private void posCheck_Click(object sender, EventArgs e)
        {
            // The same upload call as the pdup command: a single Up pass with the third argument
            // true.
            bizTransferUp.UpData(false, StartType.Up, true, this.Handle);
        }

        /// <summary>
        /// Empty handler wired to the log box's TextChanged event.
        /// </summary>
        private void rtbInfo_TextChanged(object sender, EventArgs e)
        {
        }

        private void tmrCheckSpec_Tick(object sender, EventArgs e)
        {
            // Runs the special-price balance on a task so the 10-minute UI timer tick does not
            // block the window.
            new Task(() =>
            {
                bizTransferDown.PosSpecBalance();
            }).Start();
        }

        private void FrmMenu_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Any real close, including one from Application.Exit, goes through CloseApp,
                // which stops workers and removes the tray icon. Errors from a second pass are
                // ignored.
                this.isExit = true;
                CloseApp();
            }
            catch { }
        }

        private void tlPosState_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty; hovering the POS label only shows its auto tooltip.
        /// </summary>
        private void tlPosState_MouseEnter_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty; clicking either status label does nothing.
        /// </summary>
        private void tlVipState_Click(object sender, EventArgs e)
        {
        }

        private void tlPosState_Click(object sender, EventArgs e)
        {
        }

        #endregion 实现
    }
}
