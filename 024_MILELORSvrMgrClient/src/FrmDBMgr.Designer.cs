namespace MILELOR.SvrMgr.Client
{
    partial class FrmDBMgr
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDBMgr));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.label1 = new System.Windows.Forms.Label();
            this.mnsMain = new System.Windows.Forms.MenuStrip();
            this.文件FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsNewDb = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsDBCon = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsDBDrop = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsDBInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsDBActivate = new System.Windows.Forms.ToolStripMenuItem();
            this.msnDBCanActivate = new System.Windows.Forms.ToolStripMenuItem();
            this.升级帐套ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemID = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsExit = new System.Windows.Forms.ToolStripMenuItem();
            this.维护GToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsDBBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsDBBackupPlan = new System.Windows.Forms.ToolStripMenuItem();
            this.dgrMgrList = new System.Windows.Forms.DataGridView();
            this.image = new System.Windows.Forms.DataGridViewImageColumn();
            this.guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.activate = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.softver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.softId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dbName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dbPwd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dbUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dbIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dbUser1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dbPwd1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新建帐套NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关联现有帐套LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除帐套关联DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帐套信息IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDBActivate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDBCanActivate = new System.Windows.Forms.ToolStripMenuItem();
            this.升级帐套ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmbindSoftid = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.mnsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrMgrList)).BeginInit();
            this.cmsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 393);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(609, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Font = new System.Drawing.Font("宋体", 16.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(0, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(609, 38);
            this.label1.TabIndex = 1;
            this.label1.Text = "帐套管理";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mnsMain
            // 
            this.mnsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件FToolStripMenuItem,
            this.维护GToolStripMenuItem});
            this.mnsMain.Location = new System.Drawing.Point(0, 0);
            this.mnsMain.Name = "mnsMain";
            this.mnsMain.Size = new System.Drawing.Size(609, 25);
            this.mnsMain.TabIndex = 0;
            this.mnsMain.Text = "主菜单";
            // 
            // 文件FToolStripMenuItem
            // 
            this.文件FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnsNewDb,
            this.mnsDBCon,
            this.mnsDBDrop,
            this.mnsDBInfo,
            this.mnsDBActivate,
            this.msnDBCanActivate,
            this.升级帐套ToolStripMenuItem1,
            this.ToolStripMenuItemID,
            this.mnsExit});
            this.文件FToolStripMenuItem.Name = "文件FToolStripMenuItem";
            this.文件FToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.文件FToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.文件FToolStripMenuItem.Text = "文件";
            // 
            // mnsNewDb
            // 
            this.mnsNewDb.Name = "mnsNewDb";
            this.mnsNewDb.Size = new System.Drawing.Size(184, 22);
            this.mnsNewDb.Text = "新建帐套";
            this.mnsNewDb.Click += new System.EventHandler(this.mnsNewDb_Click);
            // 
            // mnsDBCon
            // 
            this.mnsDBCon.Name = "mnsDBCon";
            this.mnsDBCon.Size = new System.Drawing.Size(184, 22);
            this.mnsDBCon.Text = "关联现有帐套";
            this.mnsDBCon.Click += new System.EventHandler(this.mnsDBCon_Click);
            // 
            // mnsDBDrop
            // 
            this.mnsDBDrop.Name = "mnsDBDrop";
            this.mnsDBDrop.Size = new System.Drawing.Size(184, 22);
            this.mnsDBDrop.Text = "删除帐套关联";
            this.mnsDBDrop.Click += new System.EventHandler(this.mnsDBDrop_Click);
            // 
            // mnsDBInfo
            // 
            this.mnsDBInfo.Name = "mnsDBInfo";
            this.mnsDBInfo.Size = new System.Drawing.Size(184, 22);
            this.mnsDBInfo.Text = "帐套信息";
            this.mnsDBInfo.Click += new System.EventHandler(this.mnsDBInfo_Click);
            // 
            // mnsDBActivate
            // 
            this.mnsDBActivate.Name = "mnsDBActivate";
            this.mnsDBActivate.Size = new System.Drawing.Size(184, 22);
            this.mnsDBActivate.Text = "设置为POS默认帐套";
            this.mnsDBActivate.Click += new System.EventHandler(this.mnsDBActivate_Click);
            // 
            // msnDBCanActivate
            // 
            this.msnDBCanActivate.Name = "msnDBCanActivate";
            this.msnDBCanActivate.Size = new System.Drawing.Size(184, 22);
            this.msnDBCanActivate.Text = "取消POS默认帐套";
            this.msnDBCanActivate.Click += new System.EventHandler(this.msnDBCanActivate_Click);
            // 
            // 升级帐套ToolStripMenuItem1
            // 
            this.升级帐套ToolStripMenuItem1.Name = "升级帐套ToolStripMenuItem1";
            this.升级帐套ToolStripMenuItem1.Size = new System.Drawing.Size(184, 22);
            this.升级帐套ToolStripMenuItem1.Text = "升级帐套";
            this.升级帐套ToolStripMenuItem1.Click += new System.EventHandler(this.升级帐套ToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemID
            // 
            this.ToolStripMenuItemID.Name = "ToolStripMenuItemID";
            this.ToolStripMenuItemID.Size = new System.Drawing.Size(184, 22);
            this.ToolStripMenuItemID.Text = "绑定企业ID";
            this.ToolStripMenuItemID.Click += new System.EventHandler(this.tsmbindSoftid_Click);
            // 
            // mnsExit
            // 
            this.mnsExit.Name = "mnsExit";
            this.mnsExit.Size = new System.Drawing.Size(184, 22);
            this.mnsExit.Text = "关闭";
            this.mnsExit.Click += new System.EventHandler(this.mnsExit_Click);
            // 
            // 维护GToolStripMenuItem
            // 
            this.维护GToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnsDBBackup,
            this.mnsRestore,
            this.mnsDBBackupPlan});
            this.维护GToolStripMenuItem.Name = "维护GToolStripMenuItem";
            this.维护GToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.维护GToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.维护GToolStripMenuItem.Text = "维护";
            // 
            // mnsDBBackup
            // 
            this.mnsDBBackup.Name = "mnsDBBackup";
            this.mnsDBBackup.Size = new System.Drawing.Size(124, 22);
            this.mnsDBBackup.Text = "备份帐套";
            this.mnsDBBackup.Click += new System.EventHandler(this.mnsDBBackup_Click);
            // 
            // mnsRestore
            // 
            this.mnsRestore.Enabled = false;
            this.mnsRestore.Name = "mnsRestore";
            this.mnsRestore.Size = new System.Drawing.Size(124, 22);
            this.mnsRestore.Text = "恢复帐套";
            this.mnsRestore.Click += new System.EventHandler(this.mnsRestore_Click);
            // 
            // mnsDBBackupPlan
            // 
            this.mnsDBBackupPlan.Name = "mnsDBBackupPlan";
            this.mnsDBBackupPlan.Size = new System.Drawing.Size(124, 22);
            this.mnsDBBackupPlan.Text = "备份计划";
            this.mnsDBBackupPlan.Click += new System.EventHandler(this.mnsDBBackupPlan_Click);
            // 
            // dgrMgrList
            // 
            this.dgrMgrList.AllowUserToAddRows = false;
            this.dgrMgrList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrMgrList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrMgrList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrMgrList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.image,
            this.guid,
            this.activate,
            this.softver,
            this.softId,
            this.conName,
            this.dbName,
            this.createDate,
            this.meno,
            this.dbPwd,
            this.dbUser,
            this.dbIP,
            this.conPort,
            this.conType,
            this.path,
            this.dbUser1,
            this.dbPwd1});
            this.dgrMgrList.ContextMenuStrip = this.cmsMenu;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrMgrList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrMgrList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrMgrList.Location = new System.Drawing.Point(0, 63);
            this.dgrMgrList.MultiSelect = false;
            this.dgrMgrList.Name = "dgrMgrList";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrMgrList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgrMgrList.RowTemplate.Height = 23;
            this.dgrMgrList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrMgrList.Size = new System.Drawing.Size(609, 330);
            this.dgrMgrList.TabIndex = 4;
            this.dgrMgrList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrMgrList_RowEnter);
            // 
            // image
            // 
            this.image.DataPropertyName = "image";
            this.image.Frozen = true;
            this.image.HeaderText = "POS帐套";
            this.image.Image = global::MILELOR.SvrMgr.Client.Properties.Resources.Fail;
            this.image.Name = "image";
            this.image.Width = 55;
            // 
            // guid
            // 
            this.guid.DataPropertyName = "guid";
            this.guid.Frozen = true;
            this.guid.HeaderText = "guid";
            this.guid.Name = "guid";
            this.guid.Visible = false;
            // 
            // activate
            // 
            this.activate.DataPropertyName = "activate";
            this.activate.FalseValue = "0";
            this.activate.Frozen = true;
            this.activate.HeaderText = "POS帐套";
            this.activate.IndeterminateValue = "0";
            this.activate.Name = "activate";
            this.activate.ReadOnly = true;
            this.activate.TrueValue = "1";
            this.activate.Visible = false;
            this.activate.Width = 50;
            // 
            // softver
            // 
            this.softver.DataPropertyName = "softver";
            this.softver.Frozen = true;
            this.softver.HeaderText = "软件版本";
            this.softver.Name = "softver";
            this.softver.ReadOnly = true;
            this.softver.Width = 78;
            // 
            // softId
            // 
            this.softId.DataPropertyName = "softId";
            this.softId.Frozen = true;
            this.softId.HeaderText = "企业ID";
            this.softId.Name = "softId";
            this.softId.ReadOnly = true;
            this.softId.Width = 78;
            // 
            // conName
            // 
            this.conName.DataPropertyName = "conName";
            this.conName.HeaderText = "帐套名称";
            this.conName.Name = "conName";
            this.conName.ReadOnly = true;
            // 
            // dbName
            // 
            this.dbName.DataPropertyName = "dbName";
            this.dbName.HeaderText = "数据库名称";
            this.dbName.Name = "dbName";
            this.dbName.ReadOnly = true;
            this.dbName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dbName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // createDate
            // 
            this.createDate.DataPropertyName = "createDate";
            this.createDate.HeaderText = "创建时间";
            this.createDate.Name = "createDate";
            this.createDate.ReadOnly = true;
            this.createDate.Width = 150;
            // 
            // meno
            // 
            this.meno.DataPropertyName = "meno";
            this.meno.HeaderText = "备注";
            this.meno.Name = "meno";
            this.meno.ReadOnly = true;
            // 
            // dbPwd
            // 
            this.dbPwd.DataPropertyName = "dbPwd";
            this.dbPwd.HeaderText = "dbPwd";
            this.dbPwd.Name = "dbPwd";
            this.dbPwd.Visible = false;
            // 
            // dbUser
            // 
            this.dbUser.DataPropertyName = "dbUser";
            this.dbUser.HeaderText = "dbUser";
            this.dbUser.Name = "dbUser";
            this.dbUser.Visible = false;
            // 
            // dbIP
            // 
            this.dbIP.DataPropertyName = "dbIP";
            this.dbIP.HeaderText = "dbIP";
            this.dbIP.Name = "dbIP";
            this.dbIP.Visible = false;
            // 
            // conPort
            // 
            this.conPort.DataPropertyName = "conPort";
            this.conPort.HeaderText = "conPort";
            this.conPort.Name = "conPort";
            this.conPort.Visible = false;
            // 
            // conType
            // 
            this.conType.DataPropertyName = "conType";
            this.conType.HeaderText = "conType";
            this.conType.Name = "conType";
            this.conType.Visible = false;
            // 
            // path
            // 
            this.path.DataPropertyName = "path";
            this.path.HeaderText = "path";
            this.path.Name = "path";
            this.path.Visible = false;
            // 
            // dbUser1
            // 
            this.dbUser1.DataPropertyName = "dbUser1";
            this.dbUser1.HeaderText = "dbUser1";
            this.dbUser1.Name = "dbUser1";
            this.dbUser1.Visible = false;
            // 
            // dbPwd1
            // 
            this.dbPwd1.DataPropertyName = "dbPwd1";
            this.dbPwd1.HeaderText = "dbPwd1";
            this.dbPwd1.Name = "dbPwd1";
            this.dbPwd1.Visible = false;
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建帐套NToolStripMenuItem,
            this.关联现有帐套LToolStripMenuItem,
            this.删除帐套关联DToolStripMenuItem,
            this.帐套信息IToolStripMenuItem,
            this.cmsDBActivate,
            this.cmsDBCanActivate,
            this.升级帐套ToolStripMenuItem,
            this.tsmbindSoftid});
            this.cmsMenu.Name = "contextMenuStrip1";
            this.cmsMenu.Size = new System.Drawing.Size(185, 180);
            // 
            // 新建帐套NToolStripMenuItem
            // 
            this.新建帐套NToolStripMenuItem.Name = "新建帐套NToolStripMenuItem";
            this.新建帐套NToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.新建帐套NToolStripMenuItem.Text = "新建帐套";
            this.新建帐套NToolStripMenuItem.Click += new System.EventHandler(this.mnsNewDb_Click);
            // 
            // 关联现有帐套LToolStripMenuItem
            // 
            this.关联现有帐套LToolStripMenuItem.Name = "关联现有帐套LToolStripMenuItem";
            this.关联现有帐套LToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.关联现有帐套LToolStripMenuItem.Text = "关联现有帐套";
            this.关联现有帐套LToolStripMenuItem.Click += new System.EventHandler(this.mnsDBCon_Click);
            // 
            // 删除帐套关联DToolStripMenuItem
            // 
            this.删除帐套关联DToolStripMenuItem.Name = "删除帐套关联DToolStripMenuItem";
            this.删除帐套关联DToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.删除帐套关联DToolStripMenuItem.Text = "删除帐套关联";
            this.删除帐套关联DToolStripMenuItem.Click += new System.EventHandler(this.mnsDBDrop_Click);
            // 
            // 帐套信息IToolStripMenuItem
            // 
            this.帐套信息IToolStripMenuItem.Name = "帐套信息IToolStripMenuItem";
            this.帐套信息IToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.帐套信息IToolStripMenuItem.Text = "帐套信息";
            this.帐套信息IToolStripMenuItem.Click += new System.EventHandler(this.mnsDBInfo_Click);
            // 
            // cmsDBActivate
            // 
            this.cmsDBActivate.Name = "cmsDBActivate";
            this.cmsDBActivate.Size = new System.Drawing.Size(184, 22);
            this.cmsDBActivate.Text = "设置为POS默认帐套";
            this.cmsDBActivate.Click += new System.EventHandler(this.mnsDBActivate_Click);
            // 
            // cmsDBCanActivate
            // 
            this.cmsDBCanActivate.Name = "cmsDBCanActivate";
            this.cmsDBCanActivate.Size = new System.Drawing.Size(184, 22);
            this.cmsDBCanActivate.Text = "取消POS默认帐套";
            this.cmsDBCanActivate.Click += new System.EventHandler(this.msnDBCanActivate_Click);
            // 
            // 升级帐套ToolStripMenuItem
            // 
            this.升级帐套ToolStripMenuItem.Name = "升级帐套ToolStripMenuItem";
            this.升级帐套ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.升级帐套ToolStripMenuItem.Text = "升级帐套";
            this.升级帐套ToolStripMenuItem.Click += new System.EventHandler(this.升级帐套ToolStripMenuItem_Click);
            // 
            // tsmbindSoftid
            // 
            this.tsmbindSoftid.Name = "tsmbindSoftid";
            this.tsmbindSoftid.Size = new System.Drawing.Size(184, 22);
            this.tsmbindSoftid.Text = "绑定企业ID";
            this.tsmbindSoftid.Click += new System.EventHandler(this.tsmbindSoftid_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10F);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(12, 396);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(322, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "POS服务，金卡服务只使用激活帐套，请谨慎操作！";
            this.label2.Visible = false;
            // 
            // FrmDBMgr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 415);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgrMgrList);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mnsMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnsMain;
            this.Name = "FrmDBMgr";
            this.Text = "数据库帐套管理";
            this.Load += new System.EventHandler(this.FrmDBMgr_Load);
            this.mnsMain.ResumeLayout(false);
            this.mnsMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrMgrList)).EndInit();
            this.cmsMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private MILELOR.SvrMgr.Core.SQLite.DalDbMgr localMgr = new Core.SQLite.DalDbMgr();

        private System.Windows.Forms.MenuStrip mnsMain;

        private System.Windows.Forms.ToolStripMenuItem 文件FToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem mnsNewDb;

        private System.Windows.Forms.ToolStripMenuItem mnsDBCon;

        private System.Windows.Forms.ToolStripMenuItem mnsDBDrop;

        private System.Windows.Forms.ToolStripMenuItem 维护GToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem mnsDBInfo;

        private System.Windows.Forms.ToolStripMenuItem mnsDBActivate;

        private System.Windows.Forms.ToolStripMenuItem msnDBCanActivate;

        private System.Windows.Forms.ToolStripMenuItem mnsExit;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.ToolStripMenuItem mnsDBBackup;

        private System.Windows.Forms.ToolStripMenuItem mnsRestore;

        private System.Data.DataSet dts = null;

        private System.Windows.Forms.StatusStrip statusStrip1;

        private System.Windows.Forms.DataGridView dgrMgrList;

        private System.Windows.Forms.ContextMenuStrip cmsMenu;

        private System.Windows.Forms.ToolStripMenuItem 新建帐套NToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem 关联现有帐套LToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem 删除帐套关联DToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem 帐套信息IToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem cmsDBActivate;

        private System.Windows.Forms.ToolStripMenuItem cmsDBCanActivate;

        private System.Windows.Forms.ToolStripMenuItem mnsDBBackupPlan;

        private string sGuid = string.Empty;

        private string sDbName = string.Empty;

        private string sActivate = string.Empty;

        private System.Windows.Forms.ToolStripMenuItem 升级帐套ToolStripMenuItem;

        private System.Windows.Forms.DataGridViewImageColumn image;

        private System.Windows.Forms.DataGridViewTextBoxColumn guid;

        private System.Windows.Forms.DataGridViewCheckBoxColumn activate;

        private System.Windows.Forms.DataGridViewTextBoxColumn softver;

        private System.Windows.Forms.DataGridViewTextBoxColumn softId;

        private System.Windows.Forms.DataGridViewTextBoxColumn conName;

        private System.Windows.Forms.DataGridViewTextBoxColumn dbName;

        private System.Windows.Forms.DataGridViewTextBoxColumn createDate;

        private System.Windows.Forms.DataGridViewTextBoxColumn meno;

        private System.Windows.Forms.DataGridViewTextBoxColumn dbPwd;

        private System.Windows.Forms.DataGridViewTextBoxColumn dbUser;

        private System.Windows.Forms.DataGridViewTextBoxColumn dbIP;

        private System.Windows.Forms.DataGridViewTextBoxColumn conPort;

        private System.Windows.Forms.DataGridViewTextBoxColumn conType;

        private System.Windows.Forms.DataGridViewTextBoxColumn path;

        private System.Windows.Forms.ToolStripMenuItem 升级帐套ToolStripMenuItem1;

        private System.Windows.Forms.DataGridViewTextBoxColumn dbUser1;

        private System.Windows.Forms.DataGridViewTextBoxColumn dbPwd1;

        private bool isExit = false;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemID;

        private System.Windows.Forms.ToolStripMenuItem tsmbindSoftid;
    }
}
