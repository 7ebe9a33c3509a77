namespace MILELOR.SvrMgr.Client
{
    partial class FrmMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenu));
            this.mnsMain = new System.Windows.Forms.MenuStrip();
            this.mnsSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsClose = new System.Windows.Forms.ToolStripMenuItem();
            this.服务器管理MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsEncrypt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsDBMgr = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsAutoMgr = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsDogMgr = new System.Windows.Forms.ToolStripMenuItem();
            this.短信来电服务设置BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.测试啦ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmQieHuan = new System.Windows.Forms.ToolStripMenuItem();
            this.后台管理MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.月结LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除数据TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsSharedCloud = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsServerBinding = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsSynchroCover = new System.Windows.Forms.ToolStripMenuItem();
            this.共享云客户注册ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsHelper = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsService = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsRegter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsAutoUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabInfo = new System.Windows.Forms.TabControl();
            this.tabSysLog = new System.Windows.Forms.TabPage();
            this.rtxShowMsg = new System.Windows.Forms.RichTextBox();
            this.cmsShowLog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsShowCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsShowClear = new System.Windows.Forms.ToolStripMenuItem();
            this.ssrState = new System.Windows.Forms.StatusStrip();
            this.lblDbName = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblVer = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbSpId = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.cmsChat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.注销用户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.远程关机ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.发送消息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grpSvrMgr = new System.Windows.Forms.GroupBox();
            this.grpSMS = new System.Windows.Forms.GroupBox();
            this.lblSmsStop = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnSmsStop = new System.Windows.Forms.Button();
            this.btnSmsStart = new System.Windows.Forms.Button();
            this.grpERP = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnServiceStop = new System.Windows.Forms.Button();
            this.btnServiceStart = new System.Windows.Forms.Button();
            this.icnMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsShow = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsExit = new System.Windows.Forms.ToolStripMenuItem();
            this.icnShow = new System.Windows.Forms.NotifyIcon(this.components);
            this.tipHelp = new System.Windows.Forms.ToolTip(this.components);
            this.picMain = new System.Windows.Forms.PictureBox();
            this.重启ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsMain.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.tabSysLog.SuspendLayout();
            this.cmsShowLog.SuspendLayout();
            this.ssrState.SuspendLayout();
            this.cmsChat.SuspendLayout();
            this.grpSvrMgr.SuspendLayout();
            this.grpSMS.SuspendLayout();
            this.grpERP.SuspendLayout();
            this.cmsNotify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).BeginInit();
            this.SuspendLayout();
            // 
            // mnsMain
            // 
            this.mnsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnsSystem,
            this.数据DToolStripMenuItem,
            this.后台管理MToolStripMenuItem,
            this.mnsSharedCloud,
            this.mnsHelper,
            this.重启ToolStripMenuItem});
            this.mnsMain.Location = new System.Drawing.Point(0, 0);
            this.mnsMain.Name = "mnsMain";
            this.mnsMain.Size = new System.Drawing.Size(609, 25);
            this.mnsMain.TabIndex = 0;
            this.mnsMain.Text = "系统主菜单";
            // 
            // mnsSystem
            // 
            this.mnsSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnsInfo,
            this.mnsClose,
            this.服务器管理MToolStripMenuItem});
            this.mnsSystem.Name = "mnsSystem";
            this.mnsSystem.ShortcutKeyDisplayString = "系统信息";
            this.mnsSystem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnsSystem.Size = new System.Drawing.Size(59, 21);
            this.mnsSystem.Text = "系统(S)";
            // 
            // mnsInfo
            // 
            this.mnsInfo.Checked = true;
            this.mnsInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnsInfo.Name = "mnsInfo";
            this.mnsInfo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.mnsInfo.Size = new System.Drawing.Size(185, 22);
            this.mnsInfo.Text = "查看信息";
            this.mnsInfo.Click += new System.EventHandler(this.mnsInfo_Click);
            // 
            // mnsClose
            // 
            this.mnsClose.Name = "mnsClose";
            this.mnsClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnsClose.Size = new System.Drawing.Size(185, 22);
            this.mnsClose.Text = "关闭窗口";
            this.mnsClose.Click += new System.EventHandler(this.mnsClose_Click);
            // 
            // 服务器管理MToolStripMenuItem
            // 
            this.服务器管理MToolStripMenuItem.Name = "服务器管理MToolStripMenuItem";
            this.服务器管理MToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.服务器管理MToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.服务器管理MToolStripMenuItem.Text = "服务器管理";
            this.服务器管理MToolStripMenuItem.Click += new System.EventHandler(this.服务器管理MToolStripMenuItem_Click);
            // 
            // 数据DToolStripMenuItem
            // 
            this.数据DToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnsEncrypt,
            this.mnsSetup,
            this.mnsDBMgr,
            this.mnsAutoMgr,
            this.mnsDogMgr,
            this.短信来电服务设置BToolStripMenuItem,
            this.测试啦ToolStripMenuItem,
            this.TsmQieHuan});
            this.数据DToolStripMenuItem.Name = "数据DToolStripMenuItem";
            this.数据DToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+D";
            this.数据DToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.数据DToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.数据DToolStripMenuItem.Text = "数据(D)";
            // 
            // mnsEncrypt
            // 
            this.mnsEncrypt.Checked = true;
            this.mnsEncrypt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnsEncrypt.Name = "mnsEncrypt";
            this.mnsEncrypt.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnsEncrypt.Size = new System.Drawing.Size(193, 22);
            this.mnsEncrypt.Text = "配置加锁";
            this.mnsEncrypt.Visible = false;
            this.mnsEncrypt.Click += new System.EventHandler(this.mnsEncrypt_Click);
            // 
            // mnsSetup
            // 
            this.mnsSetup.Name = "mnsSetup";
            this.mnsSetup.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnsSetup.Size = new System.Drawing.Size(193, 22);
            this.mnsSetup.Text = "通信信息配置";
            this.mnsSetup.Click += new System.EventHandler(this.mnsSetup_Click);
            // 
            // mnsDBMgr
            // 
            this.mnsDBMgr.Name = "mnsDBMgr";
            this.mnsDBMgr.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.mnsDBMgr.Size = new System.Drawing.Size(193, 22);
            this.mnsDBMgr.Text = "帐套管理";
            this.mnsDBMgr.Click += new System.EventHandler(this.mnsDBMgr_Click);
            // 
            // mnsAutoMgr
            // 
            this.mnsAutoMgr.Name = "mnsAutoMgr";
            this.mnsAutoMgr.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mnsAutoMgr.Size = new System.Drawing.Size(193, 22);
            this.mnsAutoMgr.Text = "自动任务管理";
            this.mnsAutoMgr.Click += new System.EventHandler(this.mnsAutoMgr_Click);
            // 
            // mnsDogMgr
            // 
            this.mnsDogMgr.Enabled = false;
            this.mnsDogMgr.Name = "mnsDogMgr";
            this.mnsDogMgr.Size = new System.Drawing.Size(193, 22);
            this.mnsDogMgr.Text = "加密狗服务管理(D)";
            this.mnsDogMgr.Visible = false;
            // 
            // 短信来电服务设置BToolStripMenuItem
            // 
            this.短信来电服务设置BToolStripMenuItem.Enabled = false;
            this.短信来电服务设置BToolStripMenuItem.Name = "短信来电服务设置BToolStripMenuItem";
            this.短信来电服务设置BToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+B";
            this.短信来电服务设置BToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.短信来电服务设置BToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.短信来电服务设置BToolStripMenuItem.Text = "短信服务设置";
            this.短信来电服务设置BToolStripMenuItem.Click += new System.EventHandler(this.短信来电服务设置BToolStripMenuItem_Click);
            // 
            // 测试啦ToolStripMenuItem
            // 
            this.测试啦ToolStripMenuItem.Name = "测试啦ToolStripMenuItem";
            this.测试啦ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.测试啦ToolStripMenuItem.Text = "测试啦";
            this.测试啦ToolStripMenuItem.Visible = false;
            this.测试啦ToolStripMenuItem.Click += new System.EventHandler(this.测试啦ToolStripMenuItem_Click);
            // 
            // TsmQieHuan
            // 
            this.TsmQieHuan.Name = "TsmQieHuan";
            this.TsmQieHuan.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.TsmQieHuan.Size = new System.Drawing.Size(193, 22);
            this.TsmQieHuan.Text = "切换服务器";
            this.TsmQieHuan.Click += new System.EventHandler(this.TsmQieHuan_Click);
            // 
            // 后台管理MToolStripMenuItem
            // 
            this.后台管理MToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.月结LToolStripMenuItem,
            this.删除数据TToolStripMenuItem});
            this.后台管理MToolStripMenuItem.Enabled = false;
            this.后台管理MToolStripMenuItem.Name = "后台管理MToolStripMenuItem";
            this.后台管理MToolStripMenuItem.Size = new System.Drawing.Size(88, 21);
            this.后台管理MToolStripMenuItem.Text = "后台管理(M)";
            this.后台管理MToolStripMenuItem.Visible = false;
            // 
            // 月结LToolStripMenuItem
            // 
            this.月结LToolStripMenuItem.Name = "月结LToolStripMenuItem";
            this.月结LToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.月结LToolStripMenuItem.Text = "月结(L)";
            this.月结LToolStripMenuItem.Click += new System.EventHandler(this.月结LToolStripMenuItem_Click);
            // 
            // 删除数据TToolStripMenuItem
            // 
            this.删除数据TToolStripMenuItem.Name = "删除数据TToolStripMenuItem";
            this.删除数据TToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.删除数据TToolStripMenuItem.Text = "删除数据(T)";
            this.删除数据TToolStripMenuItem.Click += new System.EventHandler(this.删除数据TToolStripMenuItem_Click);
            // 
            // mnsSharedCloud
            // 
            this.mnsSharedCloud.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnsServerBinding,
            this.mnsSynchroCover,
            this.共享云客户注册ToolStripMenuItem});
            this.mnsSharedCloud.Name = "mnsSharedCloud";
            this.mnsSharedCloud.Size = new System.Drawing.Size(73, 21);
            this.mnsSharedCloud.Text = "共享云(G)";
            // 
            // mnsServerBinding
            // 
            this.mnsServerBinding.Name = "mnsServerBinding";
            this.mnsServerBinding.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnsServerBinding.Size = new System.Drawing.Size(223, 22);
            this.mnsServerBinding.Text = "服务器绑定(F)";
            this.mnsServerBinding.Click += new System.EventHandler(this.mnsServerBinding_Click);
            // 
            // mnsSynchroCover
            // 
            this.mnsSynchroCover.Enabled = false;
            this.mnsSynchroCover.Name = "mnsSynchroCover";
            this.mnsSynchroCover.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.mnsSynchroCover.Size = new System.Drawing.Size(223, 22);
            this.mnsSynchroCover.Text = "同步帐套(G)";
            this.mnsSynchroCover.Click += new System.EventHandler(this.mnsSynchroCover_Click);
            // 
            // 共享云客户注册ToolStripMenuItem
            // 
            this.共享云客户注册ToolStripMenuItem.Name = "共享云客户注册ToolStripMenuItem";
            this.共享云客户注册ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.共享云客户注册ToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.共享云客户注册ToolStripMenuItem.Text = "共享云客户注册(H)";
            this.共享云客户注册ToolStripMenuItem.Click += new System.EventHandler(this.共享云客户注册ToolStripMenuItem_Click);
            // 
            // mnsHelper
            // 
            this.mnsHelper.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnsService,
            this.mnsRegter,
            this.mnsAutoUpdate,
            this.mnsAbout});
            this.mnsHelper.Name = "mnsHelper";
            this.mnsHelper.ShortcutKeyDisplayString = "Ctrl+H";
            this.mnsHelper.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.mnsHelper.Size = new System.Drawing.Size(61, 21);
            this.mnsHelper.Text = "帮助(H)";
            // 
            // mnsService
            // 
            this.mnsService.Enabled = false;
            this.mnsService.Name = "mnsService";
            this.mnsService.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnsService.Size = new System.Drawing.Size(205, 22);
            this.mnsService.Text = "在线客服";
            // 
            // mnsRegter
            // 
            this.mnsRegter.BackColor = System.Drawing.SystemColors.Control;
            this.mnsRegter.Enabled = false;
            this.mnsRegter.Name = "mnsRegter";
            this.mnsRegter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.mnsRegter.Size = new System.Drawing.Size(205, 22);
            this.mnsRegter.Text = "共享云客户注册";
            this.mnsRegter.Visible = false;
            this.mnsRegter.Click += new System.EventHandler(this.mnsRegter_Click);
            // 
            // mnsAutoUpdate
            // 
            this.mnsAutoUpdate.Name = "mnsAutoUpdate";
            this.mnsAutoUpdate.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.mnsAutoUpdate.Size = new System.Drawing.Size(205, 22);
            this.mnsAutoUpdate.Text = "在线升级";
            this.mnsAutoUpdate.Visible = false;
            this.mnsAutoUpdate.Click += new System.EventHandler(this.mnsAutoUpdate_Click);
            // 
            // mnsAbout
            // 
            this.mnsAbout.Name = "mnsAbout";
            this.mnsAbout.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mnsAbout.Size = new System.Drawing.Size(205, 22);
            this.mnsAbout.Text = "关于";
            this.mnsAbout.Click += new System.EventHandler(this.mnsAbout_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tabInfo);
            this.groupBox2.Controls.Add(this.ssrState);
            this.groupBox2.ForeColor = System.Drawing.Color.Blue;
            this.groupBox2.Location = new System.Drawing.Point(0, 236);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(609, 349);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "日志信息";
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.tabSysLog);
            this.tabInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInfo.Location = new System.Drawing.Point(3, 17);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.SelectedIndex = 0;
            this.tabInfo.Size = new System.Drawing.Size(603, 303);
            this.tabInfo.TabIndex = 0;
            // 
            // tabSysLog
            // 
            this.tabSysLog.Controls.Add(this.rtxShowMsg);
            this.tabSysLog.Location = new System.Drawing.Point(4, 22);
            this.tabSysLog.Name = "tabSysLog";
            this.tabSysLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabSysLog.Size = new System.Drawing.Size(595, 277);
            this.tabSysLog.TabIndex = 0;
            this.tabSysLog.Text = "系统日志";
            this.tabSysLog.UseVisualStyleBackColor = true;
            // 
            // rtxShowMsg
            // 
            this.rtxShowMsg.BackColor = System.Drawing.Color.White;
            this.rtxShowMsg.ContextMenuStrip = this.cmsShowLog;
            this.rtxShowMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxShowMsg.Location = new System.Drawing.Point(3, 3);
            this.rtxShowMsg.Name = "rtxShowMsg";
            this.rtxShowMsg.ReadOnly = true;
            this.rtxShowMsg.Size = new System.Drawing.Size(589, 271);
            this.rtxShowMsg.TabIndex = 0;
            this.rtxShowMsg.Text = "";
            this.rtxShowMsg.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtxShowMsg_LinkClicked);
            // 
            // cmsShowLog
            // 
            this.cmsShowLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsShowCopy,
            this.cmsShowClear});
            this.cmsShowLog.Name = "cmsShowLog";
            this.cmsShowLog.Size = new System.Drawing.Size(136, 48);
            // 
            // cmsShowCopy
            // 
            this.cmsShowCopy.Name = "cmsShowCopy";
            this.cmsShowCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cmsShowCopy.Size = new System.Drawing.Size(135, 22);
            this.cmsShowCopy.Text = "复制";
            this.cmsShowCopy.Click += new System.EventHandler(this.cmsShowCopy_Click);
            // 
            // cmsShowClear
            // 
            this.cmsShowClear.Name = "cmsShowClear";
            this.cmsShowClear.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.cmsShowClear.Size = new System.Drawing.Size(135, 22);
            this.cmsShowClear.Text = "清除";
            this.cmsShowClear.Click += new System.EventHandler(this.cmsShowClear_Click);
            // 
            // ssrState
            // 
            this.ssrState.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblDbName,
            this.lblVer,
            this.lbSpId,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5});
            this.ssrState.Location = new System.Drawing.Point(3, 320);
            this.ssrState.Name = "ssrState";
            this.ssrState.Size = new System.Drawing.Size(603, 26);
            this.ssrState.SizingGrip = false;
            this.ssrState.TabIndex = 1;
            this.ssrState.Text = "状态栏";
            // 
            // lblDbName
            // 
            this.lblDbName.Name = "lblDbName";
            this.lblDbName.Size = new System.Drawing.Size(0, 21);
            // 
            // lblVer
            // 
            this.lblVer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.lblVer.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblVer.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.lblVer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new System.Drawing.Size(19, 21);
            this.lblVer.Text = "1";
            // 
            // lbSpId
            // 
            this.lbSpId.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lbSpId.Name = "lbSpId";
            this.lbSpId.Size = new System.Drawing.Size(19, 21);
            this.lbSpId.Text = "2";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(550, 21);
            this.toolStripStatusLabel3.Spring = true;
            this.toolStripStatusLabel3.Text = "3";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(15, 21);
            this.toolStripStatusLabel4.Text = "4";
            this.toolStripStatusLabel4.Visible = false;
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(15, 21);
            this.toolStripStatusLabel5.Text = "5";
            this.toolStripStatusLabel5.Visible = false;
            // 
            // cmsChat
            // 
            this.cmsChat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.注销用户ToolStripMenuItem,
            this.远程关机ToolStripMenuItem,
            this.发送消息ToolStripMenuItem});
            this.cmsChat.Name = "cmsChat";
            this.cmsChat.Size = new System.Drawing.Size(131, 70);
            // 
            // 注销用户ToolStripMenuItem
            // 
            this.注销用户ToolStripMenuItem.Enabled = false;
            this.注销用户ToolStripMenuItem.Name = "注销用户ToolStripMenuItem";
            this.注销用户ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.注销用户ToolStripMenuItem.Text = "注销客户端";
            this.注销用户ToolStripMenuItem.Click += new System.EventHandler(this.注销用户ToolStripMenuItem_Click);
            // 
            // 远程关机ToolStripMenuItem
            // 
            this.远程关机ToolStripMenuItem.Enabled = false;
            this.远程关机ToolStripMenuItem.Name = "远程关机ToolStripMenuItem";
            this.远程关机ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.远程关机ToolStripMenuItem.Text = "远程关机";
            this.远程关机ToolStripMenuItem.Click += new System.EventHandler(this.远程关机ToolStripMenuItem_Click);
            // 
            // 发送消息ToolStripMenuItem
            // 
            this.发送消息ToolStripMenuItem.Name = "发送消息ToolStripMenuItem";
            this.发送消息ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.发送消息ToolStripMenuItem.Text = "广播消息";
            // 
            // grpSvrMgr
            // 
            this.grpSvrMgr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.grpSvrMgr.Controls.Add(this.grpSMS);
            this.grpSvrMgr.Controls.Add(this.grpERP);
            this.grpSvrMgr.ForeColor = System.Drawing.Color.Blue;
            this.grpSvrMgr.Location = new System.Drawing.Point(0, 93);
            this.grpSvrMgr.Name = "grpSvrMgr";
            this.grpSvrMgr.Size = new System.Drawing.Size(609, 137);
            this.grpSvrMgr.TabIndex = 4;
            this.grpSvrMgr.TabStop = false;
            // 
            // grpSMS
            // 
            this.grpSMS.Controls.Add(this.lblSmsStop);
            this.grpSMS.Controls.Add(this.label10);
            this.grpSMS.Controls.Add(this.btnSmsStop);
            this.grpSMS.Controls.Add(this.btnSmsStart);
            this.grpSMS.ForeColor = System.Drawing.Color.Blue;
            this.grpSMS.Location = new System.Drawing.Point(305, 23);
            this.grpSMS.Name = "grpSMS";
            this.grpSMS.Size = new System.Drawing.Size(293, 100);
            this.grpSMS.TabIndex = 1;
            this.grpSMS.TabStop = false;
            this.grpSMS.Text = "短信服务";
            // 
            // lblSmsStop
            // 
            this.lblSmsStop.AutoSize = true;
            this.lblSmsStop.ForeColor = System.Drawing.Color.Black;
            this.lblSmsStop.Location = new System.Drawing.Point(232, 45);
            this.lblSmsStop.Name = "lblSmsStop";
            this.lblSmsStop.Size = new System.Drawing.Size(29, 12);
            this.lblSmsStop.TabIndex = 4;
            this.lblSmsStop.Text = "停止";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(82, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 5;
            this.label10.Text = "开始/继续";
            // 
            // btnSmsStop
            // 
            this.btnSmsStop.BackColor = System.Drawing.Color.Transparent;
            this.btnSmsStop.BackgroundImage = global::MILELOR.SvrMgr.Client.Properties.Resources.stop1;
            this.btnSmsStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSmsStop.Enabled = false;
            this.btnSmsStop.Location = new System.Drawing.Point(192, 36);
            this.btnSmsStop.Name = "btnSmsStop";
            this.btnSmsStop.Size = new System.Drawing.Size(26, 27);
            this.btnSmsStop.TabIndex = 2;
            this.btnSmsStop.Tag = "bwSMSSrv,stop";
            this.tipHelp.SetToolTip(this.btnSmsStop, "停止短信服务");
            this.btnSmsStop.UseVisualStyleBackColor = false;
            this.btnSmsStop.Click += new System.EventHandler(this.btnSmsStop_Click);
            // 
            // btnSmsStart
            // 
            this.btnSmsStart.BackColor = System.Drawing.Color.Transparent;
            this.btnSmsStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSmsStart.BackgroundImage")));
            this.btnSmsStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSmsStart.Enabled = false;
            this.btnSmsStart.Location = new System.Drawing.Point(43, 36);
            this.btnSmsStart.Name = "btnSmsStart";
            this.btnSmsStart.Size = new System.Drawing.Size(26, 27);
            this.btnSmsStart.TabIndex = 3;
            this.btnSmsStart.Tag = "bwSMSSrv,start";
            this.tipHelp.SetToolTip(this.btnSmsStart, "启动短信服务");
            this.btnSmsStart.UseVisualStyleBackColor = false;
            this.btnSmsStart.Click += new System.EventHandler(this.btnSmsStart_Click);
            // 
            // grpERP
            // 
            this.grpERP.Controls.Add(this.label8);
            this.grpERP.Controls.Add(this.label7);
            this.grpERP.Controls.Add(this.btnServiceStop);
            this.grpERP.Controls.Add(this.btnServiceStart);
            this.grpERP.ForeColor = System.Drawing.Color.Blue;
            this.grpERP.Location = new System.Drawing.Point(18, 23);
            this.grpERP.Name = "grpERP";
            this.grpERP.Size = new System.Drawing.Size(283, 100);
            this.grpERP.TabIndex = 0;
            this.grpERP.TabStop = false;
            this.grpERP.Text = "服务";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(216, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "停止";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(72, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "开始/继续";
            // 
            // btnServiceStop
            // 
            this.btnServiceStop.BackColor = System.Drawing.Color.Transparent;
            this.btnServiceStop.BackgroundImage = global::MILELOR.SvrMgr.Client.Properties.Resources.stop1;
            this.btnServiceStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnServiceStop.Enabled = false;
            this.btnServiceStop.Location = new System.Drawing.Point(172, 35);
            this.btnServiceStop.Name = "btnServiceStop";
            this.btnServiceStop.Size = new System.Drawing.Size(26, 27);
            this.btnServiceStop.TabIndex = 0;
            this.btnServiceStop.Tag = "BWERPService_new,stop";
            this.tipHelp.SetToolTip(this.btnServiceStop, "停止服务");
            this.btnServiceStop.UseVisualStyleBackColor = false;
            this.btnServiceStop.Click += new System.EventHandler(this.btnServiceStop_Click);
            // 
            // btnServiceStart
            // 
            this.btnServiceStart.BackColor = System.Drawing.Color.Transparent;
            this.btnServiceStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnServiceStart.BackgroundImage")));
            this.btnServiceStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnServiceStart.Enabled = false;
            this.btnServiceStart.Location = new System.Drawing.Point(40, 35);
            this.btnServiceStart.Name = "btnServiceStart";
            this.btnServiceStart.Size = new System.Drawing.Size(26, 27);
            this.btnServiceStart.TabIndex = 0;
            this.btnServiceStart.Tag = "BWERPService_new,start";
            this.tipHelp.SetToolTip(this.btnServiceStart, "启动服务");
            this.btnServiceStart.UseVisualStyleBackColor = false;
            this.btnServiceStart.Click += new System.EventHandler(this.btnServiceStart_Click);
            // 
            // icnMain
            // 
            this.icnMain.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.icnMain.BalloonTipText = "智百威服务";
            this.icnMain.BalloonTipTitle = "欢迎使用【智百威服务】";
            this.icnMain.ContextMenuStrip = this.cmsNotify;
            this.icnMain.Icon = ((System.Drawing.Icon)(resources.GetObject("icnMain.Icon")));
            this.icnMain.Text = "智百威服务";
            this.icnMain.Visible = true;
            this.icnMain.DoubleClick += new System.EventHandler(this.cmsShow_Click);
            // 
            // cmsNotify
            // 
            this.cmsNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsShow,
            this.cmsExit});
            this.cmsNotify.Name = "cmsNotify";
            this.cmsNotify.Size = new System.Drawing.Size(131, 48);
            // 
            // cmsShow
            // 
            this.cmsShow.Name = "cmsShow";
            this.cmsShow.Size = new System.Drawing.Size(130, 22);
            this.cmsShow.Text = "显示主界面";
            this.cmsShow.Click += new System.EventHandler(this.cmsShow_Click);
            // 
            // cmsExit
            // 
            this.cmsExit.Name = "cmsExit";
            this.cmsExit.Size = new System.Drawing.Size(130, 22);
            this.cmsExit.Text = "退出软件";
            this.cmsExit.Click += new System.EventHandler(this.cmsExit_Click);
            // 
            // icnShow
            // 
            this.icnShow.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.icnShow.Text = "主程序正在启动中，请稍等......";
            this.icnShow.Visible = true;
            // 
            // tipHelp
            // 
            this.tipHelp.IsBalloon = true;
            // 
            // picMain
            // 
            this.picMain.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.picMain.BackgroundImage = global::MILELOR.SvrMgr.Client.Properties.Resources.main1;
            this.picMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.picMain.Location = new System.Drawing.Point(0, 25);
            this.picMain.Name = "picMain";
            this.picMain.Size = new System.Drawing.Size(609, 68);
            this.picMain.TabIndex = 1;
            this.picMain.TabStop = false;
            this.picMain.Paint += new System.Windows.Forms.PaintEventHandler(this.picMain_Paint);
            // 
            // 重启ToolStripMenuItem
            // 
            this.重启ToolStripMenuItem.Name = "重启ToolStripMenuItem";
            this.重启ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.重启ToolStripMenuItem.Text = "重启";
            this.重启ToolStripMenuItem.Click += new System.EventHandler(this.重启ToolStripMenuItem_Click);
            // 
            // FrmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 585);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grpSvrMgr);
            this.Controls.Add(this.picMain);
            this.Controls.Add(this.mnsMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.mnsMain;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "智百威服务器";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMenu_FormClosing);
            this.Load += new System.EventHandler(this.FrmMenu_Load_1);
            this.mnsMain.ResumeLayout(false);
            this.mnsMain.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabInfo.ResumeLayout(false);
            this.tabSysLog.ResumeLayout(false);
            this.cmsShowLog.ResumeLayout(false);
            this.ssrState.ResumeLayout(false);
            this.ssrState.PerformLayout();
            this.cmsChat.ResumeLayout(false);
            this.grpSvrMgr.ResumeLayout(false);
            this.grpSMS.ResumeLayout(false);
            this.grpSMS.PerformLayout();
            this.grpERP.ResumeLayout(false);
            this.grpERP.PerformLayout();
            this.cmsNotify.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnsMain;
        private System.Windows.Forms.ToolStripMenuItem mnsSystem;
        private System.Windows.Forms.PictureBox picMain;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabControl tabInfo;
        private System.Windows.Forms.TabPage tabSysLog;
        private System.Windows.Forms.GroupBox grpSvrMgr;
        private System.Windows.Forms.RichTextBox rtxShowMsg;
        private System.Windows.Forms.NotifyIcon icnMain;
        private System.Windows.Forms.ToolStripMenuItem mnsHelper;
        private System.Windows.Forms.ToolStripMenuItem mnsAbout;
        private System.Windows.Forms.Button btnServiceStart;
        private System.Windows.Forms.Button btnServiceStop;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ContextMenuStrip cmsNotify;
        private System.Windows.Forms.ToolStripMenuItem cmsShow;
        private System.Windows.Forms.ToolStripMenuItem cmsExit;
        private System.Windows.Forms.ToolStripMenuItem 数据DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnsEncrypt;
        private System.Windows.Forms.ToolStripMenuItem mnsSetup;
        private System.Windows.Forms.GroupBox grpERP;
        private System.Windows.Forms.ToolStripMenuItem mnsInfo;
        private System.Windows.Forms.ToolStripMenuItem mnsClose;
        private System.Windows.Forms.ToolStripMenuItem mnsDBMgr;
        private System.Windows.Forms.ToolStripMenuItem mnsAutoMgr;
        private System.Windows.Forms.ToolStripMenuItem mnsDogMgr;
        private System.Windows.Forms.ToolStripMenuItem mnsService;
        private System.Windows.Forms.ToolStripMenuItem mnsRegter;
        private System.Windows.Forms.ToolStripMenuItem mnsAutoUpdate;
        private System.Windows.Forms.ToolStripMenuItem 测试啦ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 短信来电服务设置BToolStripMenuItem;
        private System.Windows.Forms.StatusStrip ssrState;
        private System.Windows.Forms.ToolStripStatusLabel lblDbName;
        private System.Windows.Forms.ContextMenuStrip cmsChat;
        private System.Windows.Forms.ToolStripMenuItem 注销用户ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 远程关机ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 发送消息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 服务器管理MToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel lblVer;
        private System.Windows.Forms.ToolStripStatusLabel lbSpId;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ContextMenuStrip cmsShowLog;
        private System.Windows.Forms.ToolStripMenuItem cmsShowCopy;
        private System.Windows.Forms.ToolStripMenuItem cmsShowClear;
        private System.Windows.Forms.NotifyIcon icnShow;
        private System.Windows.Forms.ToolTip tipHelp;
        private System.Windows.Forms.ToolStripMenuItem 后台管理MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 月结LToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除数据TToolStripMenuItem;
        private System.Windows.Forms.GroupBox grpSMS;
        private System.Windows.Forms.Label lblSmsStop;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnSmsStop;
        private System.Windows.Forms.Button btnSmsStart;
        private System.Windows.Forms.ToolStripMenuItem mnsSharedCloud;
        private System.Windows.Forms.ToolStripMenuItem mnsServerBinding;
        private System.Windows.Forms.ToolStripMenuItem mnsSynchroCover;
        private System.Windows.Forms.ToolStripMenuItem 共享云客户注册ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TsmQieHuan;
        private System.Windows.Forms.ToolStripMenuItem 重启ToolStripMenuItem;
    }
}
