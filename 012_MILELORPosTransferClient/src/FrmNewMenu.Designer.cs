namespace MILELOR.PosTransfer.Client
{
    partial class FrmNewMenu
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (ntfiInfo != null)
                ntfiInfo.Dispose();
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewMenu));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.参数设置ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.操作ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商品档案ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商品图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.分店价格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.促销信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统参数ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.积分规则ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全部数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重传今日销售ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重传昨日销售ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.指定时间重传ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.断网上传ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.指定日期重传ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.参数设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭窗口ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmResetToday = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmResetYesterday = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmImportData = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文件FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.参数设置SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.msiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.服务SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.服务控制CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmStart = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmStop = new System.Windows.Forms.ToolStripMenuItem();
            this.服务管理MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据导入IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.传输ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuResetTransData = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblVer = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlMainState = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlPosState = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lbDbName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lbInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lblDbConType = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblBranchNo = new System.Windows.Forms.Label();
            this.lbljh = new System.Windows.Forms.Label();
            this.btnExit = new MILELOR.PosTransfer.ExControl.UserButton();
            this.btnStop = new MILELOR.PosTransfer.ExControl.UserButton();
            this.btnStart = new MILELOR.PosTransfer.ExControl.UserButton();
            this.rtbInfo = new System.Windows.Forms.RichTextBox();
            this.cmsInfo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClear = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExport = new System.Windows.Forms.ToolStripMenuItem();
            this.ntfiInfo = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsTask = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sql查询分析器ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.参数设置WToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolShow = new System.Windows.Forms.ToolTip(this.components);
            this.TimeRetransmission = new System.Windows.Forms.Timer(this.components);
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TimeTransfer = new System.Windows.Forms.Timer(this.components);
            this.lblXP = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.cmsInfo.SuspendLayout();
            this.cmsTask.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.操作ToolStripMenuItem,
            this.帮助ToolStripMenuItem,
            this.断网上传ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(826, 29);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.参数设置ToolStripMenuItem1,
            this.关闭ToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(54, 25);
            this.文件ToolStripMenuItem.Text = "文件";
            // 
            // 参数设置ToolStripMenuItem1
            // 
            this.参数设置ToolStripMenuItem1.Name = "参数设置ToolStripMenuItem1";
            this.参数设置ToolStripMenuItem1.Size = new System.Drawing.Size(144, 26);
            this.参数设置ToolStripMenuItem1.Text = "参数设置";
            this.参数设置ToolStripMenuItem1.Click += new System.EventHandler(this.参数设置SToolStripMenuItem_Click);
            // 
            // 关闭ToolStripMenuItem
            // 
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            this.关闭ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.关闭ToolStripMenuItem.Text = "关闭";
            this.关闭ToolStripMenuItem.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // 操作ToolStripMenuItem
            // 
            this.操作ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.商品档案ToolStripMenuItem,
            this.商品图片ToolStripMenuItem,
            this.分店价格ToolStripMenuItem,
            this.促销信息ToolStripMenuItem,
            this.系统参数ToolStripMenuItem2,
            this.积分规则ToolStripMenuItem,
            this.会员资料ToolStripMenuItem,
            this.全部数据ToolStripMenuItem});
            this.操作ToolStripMenuItem.Name = "操作ToolStripMenuItem";
            this.操作ToolStripMenuItem.Size = new System.Drawing.Size(86, 25);
            this.操作ToolStripMenuItem.Text = "下载数据";
            // 
            // 商品档案ToolStripMenuItem
            // 
            this.商品档案ToolStripMenuItem.Name = "商品档案ToolStripMenuItem";
            this.商品档案ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.商品档案ToolStripMenuItem.Tag = "商品档案";
            this.商品档案ToolStripMenuItem.Text = "商品档案";
            this.商品档案ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenu_Click);
            // 
            // 商品图片ToolStripMenuItem
            // 
            this.商品图片ToolStripMenuItem.Name = "商品图片ToolStripMenuItem";
            this.商品图片ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.商品图片ToolStripMenuItem.Tag = "商品图片";
            this.商品图片ToolStripMenuItem.Text = "商品图片";
            this.商品图片ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenu_Click);
            // 
            // 分店价格ToolStripMenuItem
            // 
            this.分店价格ToolStripMenuItem.Name = "分店价格ToolStripMenuItem";
            this.分店价格ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.分店价格ToolStripMenuItem.Tag = "分店价格";
            this.分店价格ToolStripMenuItem.Text = "分店价格";
            this.分店价格ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenu_Click);
            // 
            // 促销信息ToolStripMenuItem
            // 
            this.促销信息ToolStripMenuItem.Name = "促销信息ToolStripMenuItem";
            this.促销信息ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.促销信息ToolStripMenuItem.Tag = "促销信息";
            this.促销信息ToolStripMenuItem.Text = "促销信息";
            this.促销信息ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenu_Click);
            // 
            // 系统参数ToolStripMenuItem2
            // 
            this.系统参数ToolStripMenuItem2.Name = "系统参数ToolStripMenuItem2";
            this.系统参数ToolStripMenuItem2.Size = new System.Drawing.Size(144, 26);
            this.系统参数ToolStripMenuItem2.Tag = "系统参数";
            this.系统参数ToolStripMenuItem2.Text = "系统参数";
            this.系统参数ToolStripMenuItem2.Click += new System.EventHandler(this.ToolStripMenu_Click);
            // 
            // 积分规则ToolStripMenuItem
            // 
            this.积分规则ToolStripMenuItem.Name = "积分规则ToolStripMenuItem";
            this.积分规则ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.积分规则ToolStripMenuItem.Tag = "积分规则";
            this.积分规则ToolStripMenuItem.Text = "积分规则";
            this.积分规则ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenu_Click);
            // 
            // 会员资料ToolStripMenuItem
            // 
            this.会员资料ToolStripMenuItem.Name = "会员资料ToolStripMenuItem";
            this.会员资料ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.会员资料ToolStripMenuItem.Tag = "会员资料";
            this.会员资料ToolStripMenuItem.Text = "会员资料";
            this.会员资料ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenu_Click);
            // 
            // 全部数据ToolStripMenuItem
            // 
            this.全部数据ToolStripMenuItem.Name = "全部数据ToolStripMenuItem";
            this.全部数据ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.全部数据ToolStripMenuItem.Tag = "全部数据";
            this.全部数据ToolStripMenuItem.Text = "全部数据";
            this.全部数据ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenu_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.重传今日销售ToolStripMenuItem,
            this.重传昨日销售ToolStripMenuItem,
            this.指定时间重传ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(86, 25);
            this.帮助ToolStripMenuItem.Text = "重传销售";
            // 
            // 重传今日销售ToolStripMenuItem
            // 
            this.重传今日销售ToolStripMenuItem.Name = "重传今日销售ToolStripMenuItem";
            this.重传今日销售ToolStripMenuItem.Size = new System.Drawing.Size(176, 26);
            this.重传今日销售ToolStripMenuItem.Tag = "重传今日销售";
            this.重传今日销售ToolStripMenuItem.Text = "重传今日销售";
            this.重传今日销售ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenu_Click);
            // 
            // 重传昨日销售ToolStripMenuItem
            // 
            this.重传昨日销售ToolStripMenuItem.Name = "重传昨日销售ToolStripMenuItem";
            this.重传昨日销售ToolStripMenuItem.Size = new System.Drawing.Size(176, 26);
            this.重传昨日销售ToolStripMenuItem.Tag = "重传昨日销售";
            this.重传昨日销售ToolStripMenuItem.Text = "重传昨日销售";
            this.重传昨日销售ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenu_Click);
            // 
            // 指定时间重传ToolStripMenuItem
            // 
            this.指定时间重传ToolStripMenuItem.Name = "指定时间重传ToolStripMenuItem";
            this.指定时间重传ToolStripMenuItem.Size = new System.Drawing.Size(176, 26);
            this.指定时间重传ToolStripMenuItem.Tag = "指定时间重传";
            this.指定时间重传ToolStripMenuItem.Text = "指定时间重传";
            this.指定时间重传ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenu_Click);
            // 
            // 断网上传ToolStripMenuItem
            // 
            this.断网上传ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.指定日期重传ToolStripMenuItem});
            this.断网上传ToolStripMenuItem.Name = "断网上传ToolStripMenuItem";
            this.断网上传ToolStripMenuItem.Size = new System.Drawing.Size(86, 25);
            this.断网上传ToolStripMenuItem.Text = "断网上传";
            // 
            // 指定日期重传ToolStripMenuItem
            // 
            this.指定日期重传ToolStripMenuItem.Name = "指定日期重传ToolStripMenuItem";
            this.指定日期重传ToolStripMenuItem.Size = new System.Drawing.Size(176, 26);
            this.指定日期重传ToolStripMenuItem.Text = "指定日期重传";
            this.指定日期重传ToolStripMenuItem.Click += new System.EventHandler(this.指定日期重传ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.参数设置ToolStripMenuItem,
            this.关闭窗口ToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(58, 21);
            this.toolStripMenuItem1.Text = "文件(F)";
            // 
            // 参数设置ToolStripMenuItem
            // 
            this.参数设置ToolStripMenuItem.Name = "参数设置ToolStripMenuItem";
            this.参数设置ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.参数设置ToolStripMenuItem.Text = "参数设置";
            this.参数设置ToolStripMenuItem.Click += new System.EventHandler(this.参数设置SToolStripMenuItem_Click);
            // 
            // 关闭窗口ToolStripMenuItem
            // 
            this.关闭窗口ToolStripMenuItem.Name = "关闭窗口ToolStripMenuItem";
            this.关闭窗口ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.关闭窗口ToolStripMenuItem.Text = "关闭窗口";
            this.关闭窗口ToolStripMenuItem.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(59, 21);
            this.toolStripMenuItem2.Text = "操作(P)";
            // 
            // tsmResetToday
            // 
            this.tsmResetToday.Name = "tsmResetToday";
            this.tsmResetToday.Size = new System.Drawing.Size(32, 19);
            // 
            // tsmResetYesterday
            // 
            this.tsmResetYesterday.Name = "tsmResetYesterday";
            this.tsmResetYesterday.Size = new System.Drawing.Size(32, 19);
            // 
            // tsmImportData
            // 
            this.tsmImportData.Name = "tsmImportData";
            this.tsmImportData.Size = new System.Drawing.Size(32, 19);
            // 
            // 帮助HToolStripMenuItem1
            // 
            this.帮助HToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于ToolStripMenuItem});
            this.帮助HToolStripMenuItem1.Name = "帮助HToolStripMenuItem1";
            this.帮助HToolStripMenuItem1.Size = new System.Drawing.Size(61, 21);
            this.帮助HToolStripMenuItem1.Text = "帮助(H)";
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            // 
            // 文件FToolStripMenuItem
            // 
            this.文件FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.参数设置SToolStripMenuItem,
            this.msiExit});
            this.文件FToolStripMenuItem.Name = "文件FToolStripMenuItem";
            this.文件FToolStripMenuItem.Size = new System.Drawing.Size(58, 21);
            this.文件FToolStripMenuItem.Text = "文件(F)";
            // 
            // 参数设置SToolStripMenuItem
            // 
            this.参数设置SToolStripMenuItem.Name = "参数设置SToolStripMenuItem";
            this.参数设置SToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.参数设置SToolStripMenuItem.Text = "系统参数设置(S)";
            this.参数设置SToolStripMenuItem.Click += new System.EventHandler(this.参数设置SToolStripMenuItem_Click);
            // 
            // msiExit
            // 
            this.msiExit.Name = "msiExit";
            this.msiExit.Size = new System.Drawing.Size(163, 22);
            this.msiExit.Text = "关闭软件(C)";
            // 
            // 服务SToolStripMenuItem
            // 
            this.服务SToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.服务控制CToolStripMenuItem,
            this.服务管理MToolStripMenuItem,
            this.数据导入IToolStripMenuItem});
            this.服务SToolStripMenuItem.Name = "服务SToolStripMenuItem";
            this.服务SToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.服务SToolStripMenuItem.Text = "服务(S)";
            // 
            // 服务控制CToolStripMenuItem
            // 
            this.服务控制CToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmStart,
            this.tsmStop});
            this.服务控制CToolStripMenuItem.Name = "服务控制CToolStripMenuItem";
            this.服务控制CToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.服务控制CToolStripMenuItem.Text = "服务控制(C)";
            // 
            // tsmStart
            // 
            this.tsmStart.Checked = true;
            this.tsmStart.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmStart.Name = "tsmStart";
            this.tsmStart.Size = new System.Drawing.Size(116, 22);
            this.tsmStart.Text = "启动(R)";
            // 
            // tsmStop
            // 
            this.tsmStop.Checked = true;
            this.tsmStop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmStop.Name = "tsmStop";
            this.tsmStop.Size = new System.Drawing.Size(116, 22);
            this.tsmStop.Text = "停止(S)";
            // 
            // 服务管理MToolStripMenuItem
            // 
            this.服务管理MToolStripMenuItem.Name = "服务管理MToolStripMenuItem";
            this.服务管理MToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            // 
            // 数据导入IToolStripMenuItem
            // 
            this.数据导入IToolStripMenuItem.Name = "数据导入IToolStripMenuItem";
            this.数据导入IToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            // 
            // 传输ToolStripMenuItem
            // 
            this.传输ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuResetTransData});
            this.传输ToolStripMenuItem.Name = "传输ToolStripMenuItem";
            this.传输ToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.传输ToolStripMenuItem.Text = "传输(T)";
            // 
            // tsMenuResetTransData
            // 
            this.tsMenuResetTransData.Name = "tsMenuResetTransData";
            this.tsMenuResetTransData.Size = new System.Drawing.Size(68, 22);
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于AToolStripMenuItem});
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.帮助HToolStripMenuItem.Text = "帮助(H)";
            // 
            // 关于AToolStripMenuItem
            // 
            this.关于AToolStripMenuItem.Name = "关于AToolStripMenuItem";
            this.关于AToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblVer,
            this.toolStripStatusLabel1,
            this.tlMainState,
            this.tlPosState});
            this.statusStrip1.Location = new System.Drawing.Point(0, 486);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(826, 30);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblVer
            // 
            this.lblVer.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new System.Drawing.Size(112, 25);
            this.lblVer.Text = "Ver.20191111";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(456, 25);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "示例软件有限公司";
            this.toolStripStatusLabel1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // tlMainState
            // 
            this.tlMainState.AccessibleDescription = "主服务连接状态";
            this.tlMainState.AccessibleName = "主服务连接状态";
            this.tlMainState.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.tlMainState.AutoToolTip = true;
            this.tlMainState.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tlMainState.Image = global::MILELOR.PosTransfer.Client.Properties.Resources.No;
            this.tlMainState.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlMainState.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.tlMainState.LinkColor = System.Drawing.Color.Black;
            this.tlMainState.Name = "tlMainState";
            this.tlMainState.Size = new System.Drawing.Size(116, 25);
            this.tlMainState.Text = "主服务[不通]";
            this.tlMainState.ToolTipText = "主服务[不通]";
            // 
            // tlPosState
            // 
            this.tlPosState.AccessibleDescription = "Pos服务连接状态";
            this.tlPosState.AccessibleName = "Pos服务连接状态";
            this.tlPosState.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.tlPosState.AutoToolTip = true;
            this.tlPosState.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tlPosState.Image = global::MILELOR.PosTransfer.Client.Properties.Resources.No;
            this.tlPosState.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlPosState.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.tlPosState.LinkColor = System.Drawing.Color.Black;
            this.tlPosState.Name = "tlPosState";
            this.tlPosState.Size = new System.Drawing.Size(127, 25);
            this.tlPosState.Text = "Pos服务[不通]";
            this.tlPosState.ToolTipText = "Pos服务[不通]";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // lbDbName
            // 
            this.lbDbName.Name = "lbDbName";
            this.lbDbName.Size = new System.Drawing.Size(68, 18);
            this.lbDbName.Text = "数据库名称";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // lbInfo
            // 
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(56, 18);
            this.lbInfo.Text = "公司信息";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // lblDbConType
            // 
            this.lblDbConType.Name = "lblDbConType";
            this.lblDbConType.Size = new System.Drawing.Size(92, 18);
            this.lblDbConType.Text = "连接方式：直连";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(826, 66);
            this.panel1.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::MILELOR.PosTransfer.Client.Properties.Resources.top2;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(826, 66);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 95);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.lblBranchNo);
            this.splitContainer1.Panel1.Controls.Add(this.lbljh);
            this.splitContainer1.Panel1.Controls.Add(this.btnExit);
            this.splitContainer1.Panel1.Controls.Add(this.btnStop);
            this.splitContainer1.Panel1.Controls.Add(this.btnStart);
            this.splitContainer1.Panel1MinSize = 0;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.rtbInfo);
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new System.Drawing.Size(826, 391);
            this.splitContainer1.SplitterDistance = 108;
            this.splitContainer1.TabIndex = 3;
            // 
            // lblBranchNo
            // 
            this.lblBranchNo.AutoSize = true;
            this.lblBranchNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblBranchNo.Location = new System.Drawing.Point(12, 356);
            this.lblBranchNo.Name = "lblBranchNo";
            this.lblBranchNo.Size = new System.Drawing.Size(55, 21);
            this.lblBranchNo.TabIndex = 5;
            this.lblBranchNo.Text = "label2";
            // 
            // lbljh
            // 
            this.lbljh.AutoSize = true;
            this.lbljh.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbljh.Location = new System.Drawing.Point(12, 311);
            this.lbljh.Name = "lbljh";
            this.lbljh.Size = new System.Drawing.Size(55, 21);
            this.lbljh.TabIndex = 4;
            this.lbljh.Text = "label1";
            // 
            // btnExit
            // 
            this.btnExit.Arrow = default(MILELOR.PosTransfer.ExControl.UserButton.e_arrow);
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.ColorBase = System.Drawing.Color.FromArgb(0, 76, 76, 76);
            this.btnExit.ColorBaseStroke = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnExit.ColorOn = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnExit.ColorOnStroke = System.Drawing.Color.FromArgb(100, 76, 68, 45);
            this.btnExit.ColorPress = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnExit.ColorPressStroke = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnExit.FadingSpeed = 20;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnExit.GroupPos = default(MILELOR.PosTransfer.ExControl.UserButton.e_groupPos);
            this.btnExit.Image = global::MILELOR.PosTransfer.Client.Properties.Resources.exit;
            this.btnExit.ImageLocation = default(MILELOR.PosTransfer.ExControl.UserButton.e_imagelocation);
            this.btnExit.ImageOffset = 4;
            this.btnExit.IsPressed = false;
            this.btnExit.KeepPress = false;
            this.btnExit.Location = new System.Drawing.Point(24, 212);
            this.btnExit.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnExit.MenuPos = new System.Drawing.Point(0, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Radius = 6;
            this.btnExit.ShowBase = MILELOR.PosTransfer.ExControl.UserButton.e_showbase.Yes;
            this.btnExit.Size = new System.Drawing.Size(55, 75);
            this.btnExit.SplitButton = default(MILELOR.PosTransfer.ExControl.UserButton.e_splitbutton);
            this.btnExit.SplitDistance = 0;
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "关闭";
            this.btnExit.Title = "";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnStop
            // 
            this.btnStop.Arrow = default(MILELOR.PosTransfer.ExControl.UserButton.e_arrow);
            this.btnStop.BackColor = System.Drawing.Color.Transparent;
            this.btnStop.ColorBase = System.Drawing.Color.FromArgb(0, 76, 76, 76);
            this.btnStop.ColorBaseStroke = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnStop.ColorOn = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnStop.ColorOnStroke = System.Drawing.Color.FromArgb(100, 76, 68, 45);
            this.btnStop.ColorPress = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnStop.ColorPressStroke = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnStop.Enabled = false;
            this.btnStop.FadingSpeed = 20;
            this.btnStop.FlatAppearance.BorderSize = 0;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnStop.GroupPos = default(MILELOR.PosTransfer.ExControl.UserButton.e_groupPos);
            this.btnStop.Image = global::MILELOR.PosTransfer.Client.Properties.Resources.stop2;
            this.btnStop.ImageLocation = default(MILELOR.PosTransfer.ExControl.UserButton.e_imagelocation);
            this.btnStop.ImageOffset = 4;
            this.btnStop.IsPressed = false;
            this.btnStop.KeepPress = false;
            this.btnStop.Location = new System.Drawing.Point(24, 119);
            this.btnStop.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnStop.MenuPos = new System.Drawing.Point(0, 0);
            this.btnStop.Name = "btnStop";
            this.btnStop.Radius = 6;
            this.btnStop.ShowBase = MILELOR.PosTransfer.ExControl.UserButton.e_showbase.Yes;
            this.btnStop.Size = new System.Drawing.Size(55, 75);
            this.btnStop.SplitButton = default(MILELOR.PosTransfer.ExControl.UserButton.e_splitbutton);
            this.btnStop.SplitDistance = 0;
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "停止";
            this.btnStop.Title = "";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.Arrow = default(MILELOR.PosTransfer.ExControl.UserButton.e_arrow);
            this.btnStart.BackColor = System.Drawing.Color.Transparent;
            this.btnStart.ColorBase = System.Drawing.Color.FromArgb(0, 76, 76, 76);
            this.btnStart.ColorBaseStroke = System.Drawing.Color.FromArgb(255, 214, 78);
            this.btnStart.ColorOn = System.Drawing.Color.FromArgb(196, 177, 118);
            this.btnStart.ColorOnStroke = System.Drawing.Color.FromArgb(100, 76, 68, 45);
            this.btnStart.ColorPress = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnStart.ColorPressStroke = System.Drawing.Color.FromArgb(128, 64, 0);
            this.btnStart.FadingSpeed = 20;
            this.btnStart.FlatAppearance.BorderSize = 0;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnStart.GroupPos = default(MILELOR.PosTransfer.ExControl.UserButton.e_groupPos);
            this.btnStart.Image = global::MILELOR.PosTransfer.Client.Properties.Resources.play;
            this.btnStart.ImageLocation = default(MILELOR.PosTransfer.ExControl.UserButton.e_imagelocation);
            this.btnStart.ImageOffset = 4;
            this.btnStart.IsPressed = false;
            this.btnStart.KeepPress = false;
            this.btnStart.Location = new System.Drawing.Point(24, 30);
            this.btnStart.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnStart.MenuPos = new System.Drawing.Point(0, 0);
            this.btnStart.Name = "btnStart";
            this.btnStart.Radius = 6;
            this.btnStart.ShowBase = MILELOR.PosTransfer.ExControl.UserButton.e_showbase.Yes;
            this.btnStart.Size = new System.Drawing.Size(55, 75);
            this.btnStart.SplitButton = default(MILELOR.PosTransfer.ExControl.UserButton.e_splitbutton);
            this.btnStart.SplitDistance = 0;
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "开始";
            this.btnStart.Title = "";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // rtbInfo
            // 
            this.rtbInfo.AutoWordSelection = true;
            this.rtbInfo.BackColor = System.Drawing.Color.White;
            this.rtbInfo.ContextMenuStrip = this.cmsInfo;
            this.rtbInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtbInfo.Location = new System.Drawing.Point(0, 0);
            this.rtbInfo.Name = "rtbInfo";
            this.rtbInfo.ReadOnly = true;
            this.rtbInfo.Size = new System.Drawing.Size(714, 391);
            this.rtbInfo.TabIndex = 0;
            this.rtbInfo.Text = "";
            this.rtbInfo.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtbInfo_LinkClicked);
            // 
            // cmsInfo
            // 
            this.cmsInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCopy,
            this.tsmiClear,
            this.tsmiExport});
            this.cmsInfo.Name = "cmsInfo";
            this.cmsInfo.Size = new System.Drawing.Size(118, 70);
            // 
            // tsmiCopy
            // 
            this.tsmiCopy.Name = "tsmiCopy";
            this.tsmiCopy.Size = new System.Drawing.Size(117, 22);
            this.tsmiCopy.Text = "复制(C)";
            this.tsmiCopy.Click += new System.EventHandler(this.tsmiCopy_Click);
            // 
            // tsmiClear
            // 
            this.tsmiClear.Name = "tsmiClear";
            this.tsmiClear.Size = new System.Drawing.Size(117, 22);
            this.tsmiClear.Text = "清除(D)";
            this.tsmiClear.Click += new System.EventHandler(this.tsmiClear_Click);
            // 
            // tsmiExport
            // 
            this.tsmiExport.Name = "tsmiExport";
            this.tsmiExport.Size = new System.Drawing.Size(117, 22);
            this.tsmiExport.Text = "导出(X)";
            this.tsmiExport.Click += new System.EventHandler(this.tsmiExport_Click);
            // 
            // ntfiInfo
            // 
            this.ntfiInfo.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ntfiInfo.ContextMenuStrip = this.cmsTask;
            this.ntfiInfo.Icon = ((System.Drawing.Icon)(resources.GetObject("ntfiInfo.Icon")));
            this.ntfiInfo.Text = "示例前台数据传输";
            this.ntfiInfo.Visible = true;
            this.ntfiInfo.DoubleClick += new System.EventHandler(this.ntfiInfo_DoubleClick);
            // 
            // cmsTask
            // 
            this.cmsTask.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示SToolStripMenuItem,
            this.sql查询分析器ToolStripMenuItem,
            this.参数设置WToolStripMenuItem,
            this.btnClose});
            this.cmsTask.Name = "cmsTask";
            this.cmsTask.Size = new System.Drawing.Size(155, 92);
            // 
            // 显示SToolStripMenuItem
            // 
            this.显示SToolStripMenuItem.Name = "显示SToolStripMenuItem";
            this.显示SToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.显示SToolStripMenuItem.Text = "显示(S)";
            this.显示SToolStripMenuItem.Click += new System.EventHandler(this.显示SToolStripMenuItem_Click);
            // 
            // sql查询分析器ToolStripMenuItem
            // 
            this.sql查询分析器ToolStripMenuItem.Name = "sql查询分析器ToolStripMenuItem";
            this.sql查询分析器ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.sql查询分析器ToolStripMenuItem.Text = "Sql查询分析器";
            this.sql查询分析器ToolStripMenuItem.Click += new System.EventHandler(this.sql查询分析器ToolStripMenuItem_Click);
            // 
            // 参数设置WToolStripMenuItem
            // 
            this.参数设置WToolStripMenuItem.Name = "参数设置WToolStripMenuItem";
            this.参数设置WToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.参数设置WToolStripMenuItem.Text = "参数设置(W)";
            this.参数设置WToolStripMenuItem.Click += new System.EventHandler(this.参数设置SToolStripMenuItem_Click);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(154, 22);
            this.btnClose.Text = "退出(E)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // TimeRetransmission
            // 
            this.TimeRetransmission.Interval = 1000;
            this.TimeRetransmission.Tick += new System.EventHandler(this.TimeRetransmission_Tick);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(76, 18);
            this.toolStripSplitButton1.Text = "                 ";
            // 
            // TimeTransfer
            // 
            this.TimeTransfer.Interval = 1000;
            this.TimeTransfer.Tick += new System.EventHandler(this.TimeTransfer_Tick);
            // 
            // lblXP
            // 
            this.lblXP.AutoSize = true;
            this.lblXP.ForeColor = System.Drawing.Color.Red;
            this.lblXP.Location = new System.Drawing.Point(581, 9);
            this.lblXP.Name = "lblXP";
            this.lblXP.Size = new System.Drawing.Size(233, 12);
            this.lblXP.TabIndex = 4;
            this.lblXP.Text = "温馨提示：XP系统需要关闭此界面才能关机";
            this.lblXP.Visible = false;
            // 
            // FrmNewMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 516);
            this.Controls.Add(this.lblXP);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 200);
            this.Name = "FrmNewMenu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "示例前台数据传输";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMenu_FormClosing);
            this.Load += new System.EventHandler(this.FrmMenu_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.cmsInfo.ResumeLayout(false);
            this.cmsTask.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 文件FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 参数设置SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于AToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private MILELOR.PosTransfer.ExControl.UserButton btnStart;
        private MILELOR.PosTransfer.ExControl.UserButton btnExit;
        private MILELOR.PosTransfer.ExControl.UserButton btnStop;
        private System.Windows.Forms.ToolStripMenuItem 服务SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 服务控制CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 传输ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsMenuResetTransData;
        private System.Windows.Forms.ToolStripMenuItem tsmStart;
        private System.Windows.Forms.ToolStripMenuItem tsmStop;
        private System.Windows.Forms.RichTextBox rtbInfo;
        private System.Windows.Forms.ToolStripMenuItem 服务管理MToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon ntfiInfo;
        private System.Windows.Forms.ContextMenuStrip cmsTask;
        private System.Windows.Forms.ToolStripMenuItem 显示SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripStatusLabel toolStripSplitButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripStatusLabel lbDbName;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripStatusLabel lbInfo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem msiExit;
        private System.Windows.Forms.ToolStripStatusLabel lblDbConType;
        private System.Windows.Forms.ContextMenuStrip cmsInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmiClear;
        private System.Windows.Forms.ToolStripMenuItem tsmiExport;
        private System.Windows.Forms.ToolStripMenuItem 参数设置WToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数据导入IToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 参数设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭窗口ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmResetToday;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmResetYesterday;
        private System.Windows.Forms.ToolStripMenuItem tsmImportData;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 参数设置ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 关闭ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 操作ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tlPosState;
        private System.Windows.Forms.ToolTip toolShow;
        private System.Windows.Forms.ToolStripStatusLabel tlMainState;
        private System.Windows.Forms.ToolStripStatusLabel lblVer;
        private System.Windows.Forms.Label lblBranchNo;
        private System.Windows.Forms.Label lbljh;
        private System.Windows.Forms.ToolStripMenuItem 商品档案ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 商品图片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分店价格ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 促销信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 系统参数ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 积分规则ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 会员资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全部数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重传今日销售ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重传昨日销售ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 指定时间重传ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 断网上传ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 指定日期重传ToolStripMenuItem;
        private System.Windows.Forms.Timer TimeRetransmission;
        private System.Windows.Forms.ToolStripMenuItem sql查询分析器ToolStripMenuItem;
        private System.Windows.Forms.Timer TimeTransfer;
        private System.Windows.Forms.Label lblXP;
    }
}
