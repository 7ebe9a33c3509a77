namespace MILELOR.PosTransfer.Client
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
            if (ntfiInfo != null)
                ntfiInfo.Dispose();
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenu));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.参数设置ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.操作ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重传今日销售数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重传昨日销售数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.手动导入销售数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.旧数据库新数据库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.posCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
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
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlPosState = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlVipState = new System.Windows.Forms.ToolStripStatusLabel();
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
            this.参数设置WToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tmrCheckSpec = new System.Windows.Forms.Timer(this.components);
            this.toolShow = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripStatusLabel();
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
            // menuStrip1
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.操作ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(618, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 文件ToolStripMenuItem
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.参数设置ToolStripMenuItem1,
            this.关闭ToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.文件ToolStripMenuItem.Text = "文件";
            // 参数设置ToolStripMenuItem1
            this.参数设置ToolStripMenuItem1.Name = "参数设置ToolStripMenuItem1";
            this.参数设置ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.参数设置ToolStripMenuItem1.Text = "参数设置";
            this.参数设置ToolStripMenuItem1.Click += new System.EventHandler(this.参数设置SToolStripMenuItem_Click);
            // 关闭ToolStripMenuItem
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            this.关闭ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.关闭ToolStripMenuItem.Text = "关闭";
            this.关闭ToolStripMenuItem.Click += new System.EventHandler(this.btnExit_Click);
            // 操作ToolStripMenuItem
            this.操作ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.重传今日销售数据ToolStripMenuItem,
            this.重传昨日销售数据ToolStripMenuItem,
            this.手动导入销售数据ToolStripMenuItem,
            this.旧数据库新数据库ToolStripMenuItem,
            this.posCheck});
            this.操作ToolStripMenuItem.Name = "操作ToolStripMenuItem";
            this.操作ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.操作ToolStripMenuItem.Text = "操作";
            // 重传今日销售数据ToolStripMenuItem
            this.重传今日销售数据ToolStripMenuItem.Name = "重传今日销售数据ToolStripMenuItem";
            this.重传今日销售数据ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.重传今日销售数据ToolStripMenuItem.Text = "重传今日销售数据";
            this.重传今日销售数据ToolStripMenuItem.Click += new System.EventHandler(this.重传当天销售所有数据UToolStripMenuItem_Click);
            // 重传昨日销售数据ToolStripMenuItem
            this.重传昨日销售数据ToolStripMenuItem.Name = "重传昨日销售数据ToolStripMenuItem";
            this.重传昨日销售数据ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.重传昨日销售数据ToolStripMenuItem.Text = "重传昨日销售数据";
            this.重传昨日销售数据ToolStripMenuItem.Click += new System.EventHandler(this.重传昨天销售所有数据ToolStripMenuItem_Click);
            // 手动导入销售数据ToolStripMenuItem
            this.手动导入销售数据ToolStripMenuItem.Name = "手动导入销售数据ToolStripMenuItem";
            this.手动导入销售数据ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.手动导入销售数据ToolStripMenuItem.Text = "手动导入销售数据";
            this.手动导入销售数据ToolStripMenuItem.Click += new System.EventHandler(this.手动数据导入工具ToolStripMenuItem_Click);
            // 旧数据库新数据库ToolStripMenuItem
            this.旧数据库新数据库ToolStripMenuItem.Name = "旧数据库新数据库ToolStripMenuItem";
            this.旧数据库新数据库ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.旧数据库新数据库ToolStripMenuItem.Text = "旧数据库信息导入新数据库";
            this.旧数据库新数据库ToolStripMenuItem.Click += new System.EventHandler(this.旧数据库新数据库ToolStripMenuItem_Click);
            // posCheck
            this.posCheck.Enabled = false;
            this.posCheck.Name = "posCheck";
            this.posCheck.Size = new System.Drawing.Size(220, 22);
            this.posCheck.Text = "前台盘点数据上传";
            this.posCheck.Visible = false;
            this.posCheck.Click += new System.EventHandler(this.posCheck_Click);
            // 帮助ToolStripMenuItem
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于ToolStripMenuItem1});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 关于ToolStripMenuItem1
            this.关于ToolStripMenuItem1.Name = "关于ToolStripMenuItem1";
            this.关于ToolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.关于ToolStripMenuItem1.Text = "关于";
            this.关于ToolStripMenuItem1.Click += new System.EventHandler(this.关于AToolStripMenuItem_Click);
            // toolStripMenuItem1
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.参数设置ToolStripMenuItem,
            this.关闭窗口ToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(58, 21);
            this.toolStripMenuItem1.Text = "文件(F)";
            // 参数设置ToolStripMenuItem
            this.参数设置ToolStripMenuItem.Name = "参数设置ToolStripMenuItem";
            this.参数设置ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.参数设置ToolStripMenuItem.Text = "参数设置";
            this.参数设置ToolStripMenuItem.Click += new System.EventHandler(this.参数设置SToolStripMenuItem_Click);
            // 关闭窗口ToolStripMenuItem
            this.关闭窗口ToolStripMenuItem.Name = "关闭窗口ToolStripMenuItem";
            this.关闭窗口ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.关闭窗口ToolStripMenuItem.Text = "关闭窗口";
            this.关闭窗口ToolStripMenuItem.Click += new System.EventHandler(this.btnExit_Click);
            // toolStripMenuItem2
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(59, 21);
            this.toolStripMenuItem2.Text = "操作(P)";
            // tsmResetToday
            this.tsmResetToday.Name = "tsmResetToday";
            this.tsmResetToday.Size = new System.Drawing.Size(172, 22);
            this.tsmResetToday.Text = "重传当天销售数据";
            this.tsmResetToday.Click += new System.EventHandler(this.重传当天销售所有数据UToolStripMenuItem_Click);
            // tsmResetYesterday
            this.tsmResetYesterday.Name = "tsmResetYesterday";
            this.tsmResetYesterday.Size = new System.Drawing.Size(172, 22);
            this.tsmResetYesterday.Text = "重传昨天销售数据";
            this.tsmResetYesterday.Click += new System.EventHandler(this.重传昨天销售所有数据ToolStripMenuItem_Click);
            // tsmImportData
            this.tsmImportData.Name = "tsmImportData";
            this.tsmImportData.Size = new System.Drawing.Size(172, 22);
            this.tsmImportData.Text = "手动数据导入工具";
            this.tsmImportData.Click += new System.EventHandler(this.手动数据导入工具ToolStripMenuItem_Click);
            // 帮助HToolStripMenuItem1
            this.帮助HToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于ToolStripMenuItem});
            this.帮助HToolStripMenuItem1.Name = "帮助HToolStripMenuItem1";
            this.帮助HToolStripMenuItem1.Size = new System.Drawing.Size(61, 21);
            this.帮助HToolStripMenuItem1.Text = "帮助(H)";
            // 关于ToolStripMenuItem
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.关于ToolStripMenuItem.Text = "关于";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于AToolStripMenuItem_Click);
            // 文件FToolStripMenuItem
            this.文件FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.参数设置SToolStripMenuItem,
            this.msiExit});
            this.文件FToolStripMenuItem.Name = "文件FToolStripMenuItem";
            this.文件FToolStripMenuItem.Size = new System.Drawing.Size(58, 21);
            this.文件FToolStripMenuItem.Text = "文件(F)";
            // 参数设置SToolStripMenuItem
            this.参数设置SToolStripMenuItem.Name = "参数设置SToolStripMenuItem";
            this.参数设置SToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.参数设置SToolStripMenuItem.Text = "系统参数设置(S)";
            this.参数设置SToolStripMenuItem.Click += new System.EventHandler(this.参数设置SToolStripMenuItem_Click);
            // msiExit
            this.msiExit.Name = "msiExit";
            this.msiExit.Size = new System.Drawing.Size(163, 22);
            this.msiExit.Text = "关闭软件(C)";
            this.msiExit.Click += new System.EventHandler(this.msiExit_Click);
            // 服务SToolStripMenuItem
            this.服务SToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.服务控制CToolStripMenuItem,
            this.服务管理MToolStripMenuItem,
            this.数据导入IToolStripMenuItem});
            this.服务SToolStripMenuItem.Name = "服务SToolStripMenuItem";
            this.服务SToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.服务SToolStripMenuItem.Text = "服务(S)";
            // 服务控制CToolStripMenuItem
            this.服务控制CToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmStart,
            this.tsmStop});
            this.服务控制CToolStripMenuItem.Name = "服务控制CToolStripMenuItem";
            this.服务控制CToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.服务控制CToolStripMenuItem.Text = "服务控制(C)";
            // tsmStart
            this.tsmStart.Checked = true;
            this.tsmStart.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmStart.Name = "tsmStart";
            this.tsmStart.Size = new System.Drawing.Size(116, 22);
            this.tsmStart.Text = "启动(R)";
            this.tsmStart.Click += new System.EventHandler(this.tsmStart_Click);
            // tsmStop
            this.tsmStop.Checked = true;
            this.tsmStop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmStop.Name = "tsmStop";
            this.tsmStop.Size = new System.Drawing.Size(116, 22);
            this.tsmStop.Text = "停止(S)";
            this.tsmStop.Click += new System.EventHandler(this.tsmStop_Click);
            // 服务管理MToolStripMenuItem
            this.服务管理MToolStripMenuItem.Name = "服务管理MToolStripMenuItem";
            this.服务管理MToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.服务管理MToolStripMenuItem.Text = "服务管理(M)";
            this.服务管理MToolStripMenuItem.Click += new System.EventHandler(this.服务管理MToolStripMenuItem_Click);
            // 数据导入IToolStripMenuItem
            this.数据导入IToolStripMenuItem.Name = "数据导入IToolStripMenuItem";
            this.数据导入IToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.数据导入IToolStripMenuItem.Text = "数据导入(I)";
            this.数据导入IToolStripMenuItem.Click += new System.EventHandler(this.数据导入IToolStripMenuItem_Click);
            // 传输ToolStripMenuItem
            this.传输ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuResetTransData});
            this.传输ToolStripMenuItem.Name = "传输ToolStripMenuItem";
            this.传输ToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.传输ToolStripMenuItem.Text = "传输(T)";
            // tsMenuResetTransData
            this.tsMenuResetTransData.Name = "tsMenuResetTransData";
            this.tsMenuResetTransData.Size = new System.Drawing.Size(213, 22);
            this.tsMenuResetTransData.Text = "重传当天销售所有数据(U)";
            this.tsMenuResetTransData.Click += new System.EventHandler(this.重传当天销售所有数据UToolStripMenuItem_Click);
            // 帮助HToolStripMenuItem
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于AToolStripMenuItem});
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.帮助HToolStripMenuItem.Text = "帮助(H)";
            // 关于AToolStripMenuItem
            this.关于AToolStripMenuItem.Name = "关于AToolStripMenuItem";
            this.关于AToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.关于AToolStripMenuItem.Text = "关于(A)";
            this.关于AToolStripMenuItem.Click += new System.EventHandler(this.关于AToolStripMenuItem_Click);
            // statusStrip1
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tlPosState,
            this.tlVipState});
            this.statusStrip1.Location = new System.Drawing.Point(0, 382);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(618, 26);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // toolStripStatusLabel1
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(467, 21);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "syrovo";
            this.toolStripStatusLabel1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // tlPosState
            this.tlPosState.AccessibleDescription = "";
            this.tlPosState.AccessibleName = "";
            this.tlPosState.AutoToolTip = true;
            this.tlPosState.Image = ((System.Drawing.Image)(resources.GetObject("tlPosState.Image")));
            this.tlPosState.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlPosState.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.tlPosState.LinkColor = System.Drawing.Color.Black;
            this.tlPosState.Name = "tlPosState";
            this.tlPosState.Size = new System.Drawing.Size(67, 21);
            this.tlPosState.Text = "Vip服务";
            this.tlPosState.ToolTipText = "Vip服务连接状态";
            this.tlPosState.Click += new System.EventHandler(this.tlPosState_Click);
            this.tlPosState.MouseEnter += new System.EventHandler(this.tlPosState_MouseEnter_1);
            // tlVipState
            this.tlVipState.AccessibleDescription = "Pos服务连接状态";
            this.tlVipState.AccessibleName = "Pos服务连接状态";
            this.tlVipState.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.tlVipState.AutoToolTip = true;
            this.tlVipState.Image = ((System.Drawing.Image)(resources.GetObject("tlVipState.Image")));
            this.tlVipState.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlVipState.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.tlVipState.LinkColor = System.Drawing.Color.Black;
            this.tlVipState.Name = "tlVipState";
            this.tlVipState.Size = new System.Drawing.Size(69, 21);
            this.tlVipState.Text = "Pos服务";
            this.tlVipState.ToolTipText = "Pos服务";
            this.tlVipState.Click += new System.EventHandler(this.tlVipState_Click);
            // toolStripSeparator10
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 23);
            // toolStripSeparator2
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // lbDbName
            this.lbDbName.Name = "lbDbName";
            this.lbDbName.Size = new System.Drawing.Size(68, 18);
            this.lbDbName.Text = "数据库名称";
            // toolStripSeparator3
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // lbInfo
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(56, 18);
            this.lbInfo.Text = "公司信息";
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // lblDbConType
            this.lblDbConType.Name = "lblDbConType";
            this.lblDbConType.Size = new System.Drawing.Size(92, 18);
            this.lblDbConType.Text = "连接方式：直连";
            // panel1
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(618, 66);
            this.panel1.TabIndex = 2;
            // pictureBox1
            this.pictureBox1.BackgroundImage = global::MILELOR.PosTransfer.Client.Properties.Resources.top2;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(618, 66);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // splitContainer1
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 91);
            this.splitContainer1.Name = "splitContainer1";
            // splitContainer1.Panel1
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.btnExit);
            this.splitContainer1.Panel1.Controls.Add(this.btnStop);
            this.splitContainer1.Panel1.Controls.Add(this.btnStart);
            this.splitContainer1.Panel1MinSize = 0;
            // splitContainer1.Panel2
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.rtbInfo);
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new System.Drawing.Size(618, 291);
            this.splitContainer1.SplitterDistance = 81;
            this.splitContainer1.TabIndex = 3;
            // btnExit
            this.btnExit.Arrow = MILELOR.PosTransfer.ExControl.UserButton.e_arrow.none;
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.btnExit.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.btnExit.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.btnExit.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(76)))), ((int)(((byte)(68)))), ((int)(((byte)(45)))));
            this.btnExit.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnExit.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnExit.FadingSpeed = 20;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnExit.GroupPos = MILELOR.PosTransfer.ExControl.UserButton.e_groupPos.None;
            this.btnExit.Image = global::MILELOR.PosTransfer.Client.Properties.Resources.exit;
            this.btnExit.ImageLocation = MILELOR.PosTransfer.ExControl.UserButton.e_imagelocation.Top;
            this.btnExit.ImageOffset = 4;
            this.btnExit.IsPressed = false;
            this.btnExit.KeepPress = false;
            this.btnExit.Location = new System.Drawing.Point(11, 180);
            this.btnExit.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnExit.MenuPos = new System.Drawing.Point(0, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Radius = 6;
            this.btnExit.ShowBase = MILELOR.PosTransfer.ExControl.UserButton.e_showbase.No;
            this.btnExit.Size = new System.Drawing.Size(55, 75);
            this.btnExit.SplitButton = MILELOR.PosTransfer.ExControl.UserButton.e_splitbutton.No;
            this.btnExit.SplitDistance = 0;
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "关闭";
            this.btnExit.Title = "";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // btnStop
            this.btnStop.Arrow = MILELOR.PosTransfer.ExControl.UserButton.e_arrow.none;
            this.btnStop.BackColor = System.Drawing.Color.Transparent;
            this.btnStop.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.btnStop.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.btnStop.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.btnStop.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(76)))), ((int)(((byte)(68)))), ((int)(((byte)(45)))));
            this.btnStop.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnStop.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnStop.Enabled = false;
            this.btnStop.FadingSpeed = 20;
            this.btnStop.FlatAppearance.BorderSize = 0;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnStop.GroupPos = MILELOR.PosTransfer.ExControl.UserButton.e_groupPos.None;
            this.btnStop.Image = global::MILELOR.PosTransfer.Client.Properties.Resources.stop2;
            this.btnStop.ImageLocation = MILELOR.PosTransfer.ExControl.UserButton.e_imagelocation.Top;
            this.btnStop.ImageOffset = 4;
            this.btnStop.IsPressed = false;
            this.btnStop.KeepPress = false;
            this.btnStop.Location = new System.Drawing.Point(11, 105);
            this.btnStop.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnStop.MenuPos = new System.Drawing.Point(0, 0);
            this.btnStop.Name = "btnStop";
            this.btnStop.Radius = 6;
            this.btnStop.ShowBase = MILELOR.PosTransfer.ExControl.UserButton.e_showbase.No;
            this.btnStop.Size = new System.Drawing.Size(55, 75);
            this.btnStop.SplitButton = MILELOR.PosTransfer.ExControl.UserButton.e_splitbutton.No;
            this.btnStop.SplitDistance = 0;
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "停止";
            this.btnStop.Title = "";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // btnStart
            this.btnStart.Arrow = MILELOR.PosTransfer.ExControl.UserButton.e_arrow.none;
            this.btnStart.BackColor = System.Drawing.Color.Transparent;
            this.btnStart.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.btnStart.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.btnStart.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.btnStart.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(76)))), ((int)(((byte)(68)))), ((int)(((byte)(45)))));
            this.btnStart.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnStart.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnStart.FadingSpeed = 20;
            this.btnStart.FlatAppearance.BorderSize = 0;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnStart.GroupPos = MILELOR.PosTransfer.ExControl.UserButton.e_groupPos.None;
            this.btnStart.Image = global::MILELOR.PosTransfer.Client.Properties.Resources.play;
            this.btnStart.ImageLocation = MILELOR.PosTransfer.ExControl.UserButton.e_imagelocation.Top;
            this.btnStart.ImageOffset = 4;
            this.btnStart.IsPressed = false;
            this.btnStart.KeepPress = false;
            this.btnStart.Location = new System.Drawing.Point(11, 30);
            this.btnStart.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnStart.MenuPos = new System.Drawing.Point(0, 0);
            this.btnStart.Name = "btnStart";
            this.btnStart.Radius = 6;
            this.btnStart.ShowBase = MILELOR.PosTransfer.ExControl.UserButton.e_showbase.No;
            this.btnStart.Size = new System.Drawing.Size(55, 75);
            this.btnStart.SplitButton = MILELOR.PosTransfer.ExControl.UserButton.e_splitbutton.No;
            this.btnStart.SplitDistance = 0;
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "开始";
            this.btnStart.Title = "";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // rtbInfo
            this.rtbInfo.AutoWordSelection = true;
            this.rtbInfo.BackColor = System.Drawing.Color.White;
            this.rtbInfo.ContextMenuStrip = this.cmsInfo;
            this.rtbInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtbInfo.Location = new System.Drawing.Point(0, 0);
            this.rtbInfo.Name = "rtbInfo";
            this.rtbInfo.ReadOnly = true;
            this.rtbInfo.Size = new System.Drawing.Size(533, 291);
            this.rtbInfo.TabIndex = 0;
            this.rtbInfo.Text = "";
            this.rtbInfo.TextChanged += new System.EventHandler(this.rtbInfo_TextChanged);
            // cmsInfo
            this.cmsInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCopy,
            this.tsmiClear,
            this.tsmiExport});
            this.cmsInfo.Name = "cmsInfo";
            this.cmsInfo.Size = new System.Drawing.Size(118, 70);
            // tsmiCopy
            this.tsmiCopy.Name = "tsmiCopy";
            this.tsmiCopy.Size = new System.Drawing.Size(117, 22);
            this.tsmiCopy.Text = "复制(C)";
            this.tsmiCopy.Click += new System.EventHandler(this.tsmiCopy_Click);
            // tsmiClear
            this.tsmiClear.Name = "tsmiClear";
            this.tsmiClear.Size = new System.Drawing.Size(117, 22);
            this.tsmiClear.Text = "清除(D)";
            this.tsmiClear.Click += new System.EventHandler(this.tsmiClear_Click);
            // tsmiExport
            this.tsmiExport.Name = "tsmiExport";
            this.tsmiExport.Size = new System.Drawing.Size(117, 22);
            this.tsmiExport.Text = "导出(X)";
            this.tsmiExport.Click += new System.EventHandler(this.tsmiExport_Click);
            // ntfiInfo
            this.ntfiInfo.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ntfiInfo.ContextMenuStrip = this.cmsTask;
            this.ntfiInfo.Icon = ((System.Drawing.Icon)(resources.GetObject("ntfiInfo.Icon")));
            this.ntfiInfo.Text = "智百威前台数据传输";
            this.ntfiInfo.Visible = true;
            this.ntfiInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ntfiInfo_MouseDoubleClick);
            this.ntfiInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ntfiInfo_MouseDoubleClick);
            // cmsTask
            this.cmsTask.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示SToolStripMenuItem,
            this.参数设置WToolStripMenuItem,
            this.btnClose});
            this.cmsTask.Name = "cmsTask";
            this.cmsTask.Size = new System.Drawing.Size(145, 70);
            // 显示SToolStripMenuItem
            this.显示SToolStripMenuItem.Name = "显示SToolStripMenuItem";
            this.显示SToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.显示SToolStripMenuItem.Text = "显示(S)";
            this.显示SToolStripMenuItem.Click += new System.EventHandler(this.显示SToolStripMenuItem_Click);
            // 参数设置WToolStripMenuItem
            this.参数设置WToolStripMenuItem.Name = "参数设置WToolStripMenuItem";
            this.参数设置WToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.参数设置WToolStripMenuItem.Text = "参数设置(W)";
            this.参数设置WToolStripMenuItem.Click += new System.EventHandler(this.参数设置SToolStripMenuItem_Click);
            // btnClose
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(144, 22);
            this.btnClose.Text = "退出(E)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // timer1
            this.timer1.Interval = 1800000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // tmrCheckSpec
            this.tmrCheckSpec.Interval = 600000;
            this.tmrCheckSpec.Tick += new System.EventHandler(this.tmrCheckSpec_Tick);
            // toolStripSplitButton1
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(76, 18);
            this.toolStripSplitButton1.Text = "                 ";
            // FrmMenu
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 408);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 200);
            this.Name = "FrmMenu";
            this.Text = "智百威前台数据传输";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMenu_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMenu_FormClosed);
            this.Load += new System.EventHandler(this.FrmMenu_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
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
        private System.Windows.Forms.ToolStripMenuItem 重传今日销售数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重传昨日销售数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 手动导入销售数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem 旧数据库新数据库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel tlVipState;
        private System.Windows.Forms.ToolStripMenuItem posCheck;
        private System.Windows.Forms.Timer tmrCheckSpec;
        private System.Windows.Forms.ToolTip toolShow;
        private System.Windows.Forms.ToolStripStatusLabel tlPosState;
    }
}
