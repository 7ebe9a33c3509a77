namespace MILELOR.SvrMgr.ExControl
{
    partial class SatRDAGrp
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
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.rbtDBCon = new System.Windows.Forms.RadioButton();
            this.rbtDbNewCon = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.utbSatRDAPort = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.utbSatRDAOutTime = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBwRdaKey = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSnCode = new System.Windows.Forms.TextBox();
            this.btnTestConn = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnDownLicense = new System.Windows.Forms.Button();
            this.btnGetSN = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.utbSatRDAPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbSatRDAOutTime)).BeginInit();
            this.grpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.rbtDBCon);
            this.grpMain.Controls.Add(this.rbtDbNewCon);
            this.grpMain.Controls.Add(this.label1);
            this.grpMain.Controls.Add(this.utbSatRDAPort);
            this.grpMain.Controls.Add(this.label2);
            this.grpMain.Controls.Add(this.utbSatRDAOutTime);
            this.grpMain.Controls.Add(this.label3);
            this.grpMain.Controls.Add(this.txtBwRdaKey);
            this.grpMain.Controls.Add(this.label4);
            this.grpMain.Controls.Add(this.txtPath);
            this.grpMain.Controls.Add(this.label5);
            this.grpMain.Controls.Add(this.txtSnCode);
            this.grpMain.Controls.Add(this.btnTestConn);
            this.grpMain.Controls.Add(this.btnImport);
            this.grpMain.Controls.Add(this.btnDownLicense);
            this.grpMain.Controls.Add(this.btnGetSN);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(370, 306);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "外网数据连接方式";
            // 
            // rbtDBCon
            // 
            this.rbtDBCon.AutoSize = true;
            this.rbtDBCon.Location = new System.Drawing.Point(20, 28);
            this.rbtDBCon.Name = "rbtDBCon";
            this.rbtDBCon.TabIndex = 1;
            this.rbtDBCon.Text = "普通连接方式";
            // 
            // rbtDbNewCon
            // 
            this.rbtDbNewCon.AutoSize = true;
            this.rbtDbNewCon.Location = new System.Drawing.Point(150, 28);
            this.rbtDbNewCon.Name = "rbtDbNewCon";
            this.rbtDbNewCon.TabIndex = 2;
            this.rbtDbNewCon.Text = "快速连接方式";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 62);
            this.label1.Name = "label1";
            this.label1.TabIndex = 3;
            this.label1.Text = "服务端口：";
            // 
            // utbSatRDAPort
            // 
            this.utbSatRDAPort.Location = new System.Drawing.Point(110, 58);
            this.utbSatRDAPort.Name = "utbSatRDAPort";
            this.utbSatRDAPort.Size = new System.Drawing.Size(100, 21);
            this.utbSatRDAPort.TabIndex = 4;
            this.utbSatRDAPort.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.utbSatRDAPort.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 92);
            this.label2.Name = "label2";
            this.label2.TabIndex = 5;
            this.label2.Text = "超时(秒)：";
            // 
            // utbSatRDAOutTime
            // 
            this.utbSatRDAOutTime.Location = new System.Drawing.Point(110, 88);
            this.utbSatRDAOutTime.Name = "utbSatRDAOutTime";
            this.utbSatRDAOutTime.Size = new System.Drawing.Size(100, 21);
            this.utbSatRDAOutTime.TabIndex = 6;
            this.utbSatRDAOutTime.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.utbSatRDAOutTime.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 122);
            this.label3.Name = "label3";
            this.label3.TabIndex = 7;
            this.label3.Text = "连接密钥：";
            // 
            // txtBwRdaKey
            // 
            this.txtBwRdaKey.Location = new System.Drawing.Point(110, 118);
            this.txtBwRdaKey.Name = "txtBwRdaKey";
            this.txtBwRdaKey.Size = new System.Drawing.Size(180, 21);
            this.txtBwRdaKey.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 152);
            this.label4.Name = "label4";
            this.label4.TabIndex = 9;
            this.label4.Text = "发布目录：";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(110, 148);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(240, 21);
            this.txtPath.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 182);
            this.label5.Name = "label5";
            this.label5.TabIndex = 11;
            this.label5.Text = "SN授权码：";
            // 
            // txtSnCode
            // 
            this.txtSnCode.Location = new System.Drawing.Point(110, 178);
            this.txtSnCode.Name = "txtSnCode";
            this.txtSnCode.Size = new System.Drawing.Size(240, 21);
            this.txtSnCode.TabIndex = 12;
            this.txtSnCode.ReadOnly = true;
            // 
            // btnTestConn
            // 
            this.btnTestConn.Location = new System.Drawing.Point(15, 240);
            this.btnTestConn.Name = "btnTestConn";
            this.btnTestConn.Size = new System.Drawing.Size(75, 23);
            this.btnTestConn.TabIndex = 13;
            this.btnTestConn.Text = "测试连接";
            this.btnTestConn.UseVisualStyleBackColor = true;
            this.btnTestConn.Click += new System.EventHandler(this.btnTestConn_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(100, 240);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 14;
            this.btnImport.Text = "导入授权";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnDownLicense
            // 
            this.btnDownLicense.Location = new System.Drawing.Point(185, 240);
            this.btnDownLicense.Name = "btnDownLicense";
            this.btnDownLicense.Size = new System.Drawing.Size(75, 23);
            this.btnDownLicense.TabIndex = 15;
            this.btnDownLicense.Text = "获取授权";
            this.btnDownLicense.UseVisualStyleBackColor = true;
            this.btnDownLicense.Click += new System.EventHandler(this.btnDownLicense_Click);
            // 
            // btnGetSN
            // 
            this.btnGetSN.Location = new System.Drawing.Point(270, 240);
            this.btnGetSN.Name = "btnGetSN";
            this.btnGetSN.Size = new System.Drawing.Size(75, 23);
            this.btnGetSN.TabIndex = 16;
            this.btnGetSN.Text = "获取SN";
            this.btnGetSN.UseVisualStyleBackColor = true;
            this.btnGetSN.Click += new System.EventHandler(this.btnGetSN_Click);
            // 
            // SatRDAGrp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpMain);
            this.Name = "SatRDAGrp";
            this.Size = new System.Drawing.Size(370, 306);
            ((System.ComponentModel.ISupportInitialize)(this.utbSatRDAPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbSatRDAOutTime)).EndInit();
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpMain;
        public System.Windows.Forms.RadioButton rbtDBCon;
        public System.Windows.Forms.RadioButton rbtDbNewCon;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown utbSatRDAPort;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown utbSatRDAOutTime;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtBwRdaKey;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtSnCode;
        private System.Windows.Forms.Button btnTestConn;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnDownLicense;
        private System.Windows.Forms.Button btnGetSN;
    }
}
