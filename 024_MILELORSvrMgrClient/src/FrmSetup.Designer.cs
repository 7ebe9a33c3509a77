using MILELOR.SvrMgr.ExControl;
namespace MILELOR.SvrMgr.Client
{
    partial class FrmSetup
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

        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("通信地址");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("外网数据连接方式");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("服务设置");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("金卡通信地址");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("POS服务通信地址");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("POS服务通信地址");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("接口地址配置", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6});
            this.btnClose = new System.Windows.Forms.Button();
            this.grpDetail = new System.Windows.Forms.GroupBox();
            this.txtShowQiehuan = new System.Windows.Forms.TextBox();
            this.btnQieHuan = new System.Windows.Forms.Button();
            this.SvrGrp1 = new MILELOR.SvrMgr.ExControl.SvrGrp();
            this.portsGrp1 = new MILELOR.SvrMgr.ExControl.PortsGrp();
            this.newsGrp1 = new MILELOR.SvrMgr.ExControl.NewsGrp();
            this.imGrp1 = new MILELOR.SvrMgr.ExControl.IMGrp();
            this.filesGrp1 = new MILELOR.SvrMgr.ExControl.FilesGrp();
            this.vipGrp1 = new MILELOR.SvrMgr.ExControl.VIPGrp();
            this.posGrp1 = new MILELOR.SvrMgr.ExControl.POSGrp();
            this.satRDAGrp1 = new MILELOR.SvrMgr.ExControl.SatRDAGrp();
            this.newPOSGrp1 = new MILELOR.SvrMgr.ExControl.NewPOSGrp();
            this.btnSave = new System.Windows.Forms.Button();
            this.tvwMenu = new System.Windows.Forms.TreeView();
            this.butFirewall = new System.Windows.Forms.Button();
            this.grpDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(522, 342);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpDetail
            // 
            this.grpDetail.Controls.Add(this.txtShowQiehuan);
            this.grpDetail.Controls.Add(this.btnQieHuan);
            this.grpDetail.Controls.Add(this.SvrGrp1);
            this.grpDetail.Controls.Add(this.portsGrp1);
            this.grpDetail.Controls.Add(this.newsGrp1);
            this.grpDetail.Controls.Add(this.imGrp1);
            this.grpDetail.Controls.Add(this.filesGrp1);
            this.grpDetail.Controls.Add(this.vipGrp1);
            this.grpDetail.Controls.Add(this.posGrp1);
            this.grpDetail.Controls.Add(this.satRDAGrp1);
            this.grpDetail.Controls.Add(this.newPOSGrp1);
            this.grpDetail.Location = new System.Drawing.Point(206, 3);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(390, 331);
            this.grpDetail.TabIndex = 0;
            this.grpDetail.TabStop = false;
            this.grpDetail.Text = "信息设置";
            // 
            // txtShowQiehuan
            // 
            this.txtShowQiehuan.BackColor = System.Drawing.Color.White;
            this.txtShowQiehuan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtShowQiehuan.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtShowQiehuan.ForeColor = System.Drawing.Color.Blue;
            this.txtShowQiehuan.Location = new System.Drawing.Point(107, 289);
            this.txtShowQiehuan.Name = "txtShowQiehuan";
            this.txtShowQiehuan.ReadOnly = true;
            this.txtShowQiehuan.Size = new System.Drawing.Size(157, 14);
            this.txtShowQiehuan.TabIndex = 11;
            this.txtShowQiehuan.Text = "切换服务器快捷键：Ctrl+D";
            // 
            // btnQieHuan
            // 
            this.btnQieHuan.Location = new System.Drawing.Point(286, 284);
            this.btnQieHuan.Name = "btnQieHuan";
            this.btnQieHuan.Size = new System.Drawing.Size(75, 23);
            this.btnQieHuan.TabIndex = 4;
            this.btnQieHuan.Text = "切换服务器";
            this.btnQieHuan.UseVisualStyleBackColor = true;
            this.btnQieHuan.Click += new System.EventHandler(this.btnQieHuan_Click);
            // 
            // SvrGrp1
            // 
            this.SvrGrp1.Location = new System.Drawing.Point(7, 12);
            this.SvrGrp1.Name = "SvrGrp1";
            this.SvrGrp1.Size = new System.Drawing.Size(370, 306);
            this.SvrGrp1.TabIndex = 6;
            this.SvrGrp1.Tag = "tvwERPSvr";
            // 
            // portsGrp1
            // 
            this.portsGrp1.Location = new System.Drawing.Point(7, 12);
            this.portsGrp1.Name = "portsGrp1";
            this.portsGrp1.Size = new System.Drawing.Size(370, 306);
            this.portsGrp1.TabIndex = 4;
            this.portsGrp1.Tag = "tvwPorts";
            // 
            // newsGrp1
            // 
            this.newsGrp1.Location = new System.Drawing.Point(7, 12);
            this.newsGrp1.Name = "newsGrp1";
            this.newsGrp1.Size = new System.Drawing.Size(370, 280);
            this.newsGrp1.TabIndex = 3;
            this.newsGrp1.Tag = "tvwNew";
            // 
            // imGrp1
            // 
            this.imGrp1.Location = new System.Drawing.Point(7, 12);
            this.imGrp1.Name = "imGrp1";
            this.imGrp1.Size = new System.Drawing.Size(370, 306);
            this.imGrp1.TabIndex = 2;
            this.imGrp1.Tag = "tvwIm";
            // 
            // filesGrp1
            // 
            this.filesGrp1.Location = new System.Drawing.Point(7, 12);
            this.filesGrp1.Name = "filesGrp1";
            this.filesGrp1.Size = new System.Drawing.Size(378, 308);
            this.filesGrp1.TabIndex = 1;
            this.filesGrp1.Tag = "tvwFile";
            // 
            // vipGrp1
            // 
            this.vipGrp1.Location = new System.Drawing.Point(7, 12);
            this.vipGrp1.Name = "vipGrp1";
            this.vipGrp1.Size = new System.Drawing.Size(370, 280);
            this.vipGrp1.TabIndex = 5;
            this.vipGrp1.Tag = "tvwVip";
            // 
            // posGrp1
            // 
            this.posGrp1.Location = new System.Drawing.Point(7, 12);
            this.posGrp1.Name = "posGrp1";
            this.posGrp1.Size = new System.Drawing.Size(370, 280);
            this.posGrp1.TabIndex = 7;
            this.posGrp1.Tag = "tvwPos";
            // 
            // satRDAGrp1
            // 
            this.satRDAGrp1.Location = new System.Drawing.Point(4, 12);
            this.satRDAGrp1.Name = "satRDAGrp1";
            this.satRDAGrp1.Size = new System.Drawing.Size(382, 312);
            this.satRDAGrp1.TabIndex = 8;
            this.satRDAGrp1.Tag = "tvwSatRDSvr";
            // 
            // newPOSGrp1
            // 
            this.newPOSGrp1.Location = new System.Drawing.Point(7, 12);
            this.newPOSGrp1.Name = "newPOSGrp1";
            this.newPOSGrp1.Size = new System.Drawing.Size(370, 306);
            this.newPOSGrp1.TabIndex = 12;
            this.newPOSGrp1.Tag = "tvwNewPos";
            this.newPOSGrp1.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(441, 342);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tvwMenu
            // 
            this.tvwMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvwMenu.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvwMenu.FullRowSelect = true;
            this.tvwMenu.Location = new System.Drawing.Point(12, 12);
            this.tvwMenu.Name = "tvwMenu";
            treeNode1.Name = "tvwERPSvr";
            treeNode1.Text = "通信地址";
            treeNode2.Name = "tvwSatRDSvr";
            treeNode2.Text = "外网数据连接方式";
            treeNode3.Name = "tvwPorts";
            treeNode3.Text = "服务设置";
            treeNode4.Name = "tvwVip";
            treeNode4.Text = "金卡通信地址";
            treeNode5.Name = "tvwPos";
            treeNode5.Text = "POS服务通信地址";
            treeNode6.Name = "tvwNewPos";
            treeNode6.Text = "POS服务通信地址";
            treeNode7.Name = "tvwPorts";
            treeNode7.Text = "接口地址配置";
            this.tvwMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode7});
            this.tvwMenu.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tvwMenu.Size = new System.Drawing.Size(173, 322);
            this.tvwMenu.TabIndex = 3;
            this.tvwMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwMenu_AfterSelect);
            // 
            // butFirewall
            // 
            this.butFirewall.Location = new System.Drawing.Point(12, 342);
            this.butFirewall.Name = "butFirewall";
            this.butFirewall.Size = new System.Drawing.Size(109, 23);
            this.butFirewall.TabIndex = 4;
            this.butFirewall.Text = "防火墙端口操作";
            this.butFirewall.UseVisualStyleBackColor = true;
            this.butFirewall.Click += new System.EventHandler(this.butFirewall_Click);
            // 
            // FrmSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 373);
            this.Controls.Add(this.butFirewall);
            this.Controls.Add(this.tvwMenu);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpDetail);
            this.Name = "FrmSetup";
            this.Text = "参数设置";
            this.Load += new System.EventHandler(this.FrmSetup_Load);
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox grpDetail;
        private SvrGrp SvrGrp1;
        private PortsGrp portsGrp1;
        private NewsGrp newsGrp1;
        private IMGrp imGrp1;
        private FilesGrp filesGrp1;
        private VIPGrp vipGrp1;
        private POSGrp posGrp1;
        private SatRDAGrp satRDAGrp1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TreeView tvwMenu;
        private System.Windows.Forms.Button btnQieHuan;
        private System.Windows.Forms.TextBox txtShowQiehuan;
        private NewPOSGrp newPOSGrp1;
        private System.Windows.Forms.Button butFirewall;
    }
}
