namespace MILELOR.SvrMgr.ExControl
{
    partial class VIPGrp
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbVipAddr = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.utbVipPort = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.tbVipOuterAddr = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.utbVipOuterPort = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.tbVipKey = new System.Windows.Forms.TextBox();
            this.cbxVipCreate = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.utbVipPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbVipOuterPort)).BeginInit();
            this.grpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.label1);
            this.grpMain.Controls.Add(this.tbVipAddr);
            this.grpMain.Controls.Add(this.label2);
            this.grpMain.Controls.Add(this.utbVipPort);
            this.grpMain.Controls.Add(this.label3);
            this.grpMain.Controls.Add(this.tbVipOuterAddr);
            this.grpMain.Controls.Add(this.label4);
            this.grpMain.Controls.Add(this.utbVipOuterPort);
            this.grpMain.Controls.Add(this.label5);
            this.grpMain.Controls.Add(this.tbVipKey);
            this.grpMain.Controls.Add(this.cbxVipCreate);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(370, 306);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "金卡通信地址";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 32);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "内网地址：";
            // 
            // tbVipAddr
            // 
            this.tbVipAddr.Location = new System.Drawing.Point(110, 28);
            this.tbVipAddr.Name = "tbVipAddr";
            this.tbVipAddr.Size = new System.Drawing.Size(180, 21);
            this.tbVipAddr.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 64);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "内网端口：";
            // 
            // utbVipPort
            // 
            this.utbVipPort.Location = new System.Drawing.Point(110, 60);
            this.utbVipPort.Name = "utbVipPort";
            this.utbVipPort.Size = new System.Drawing.Size(100, 21);
            this.utbVipPort.TabIndex = 4;
            this.utbVipPort.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.utbVipPort.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 96);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "外网地址：";
            // 
            // tbVipOuterAddr
            // 
            this.tbVipOuterAddr.Location = new System.Drawing.Point(110, 92);
            this.tbVipOuterAddr.Name = "tbVipOuterAddr";
            this.tbVipOuterAddr.Size = new System.Drawing.Size(180, 21);
            this.tbVipOuterAddr.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 128);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "外网端口：";
            // 
            // utbVipOuterPort
            // 
            this.utbVipOuterPort.Location = new System.Drawing.Point(110, 124);
            this.utbVipOuterPort.Name = "utbVipOuterPort";
            this.utbVipOuterPort.Size = new System.Drawing.Size(100, 21);
            this.utbVipOuterPort.TabIndex = 8;
            this.utbVipOuterPort.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.utbVipOuterPort.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 160);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "通信密钥：";
            // 
            // tbVipKey
            // 
            this.tbVipKey.Location = new System.Drawing.Point(110, 156);
            this.tbVipKey.Name = "tbVipKey";
            this.tbVipKey.Size = new System.Drawing.Size(180, 21);
            this.tbVipKey.TabIndex = 10;
            // 
            // cbxVipCreate
            // 
            this.cbxVipCreate.AutoSize = true;
            this.cbxVipCreate.Location = new System.Drawing.Point(110, 188);
            this.cbxVipCreate.Name = "cbxVipCreate";
            this.cbxVipCreate.TabIndex = 11;
            this.cbxVipCreate.Text = "创建普通网站(不勾选为子站点)";
            // 
            // VIPGrp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpMain);
            this.Name = "VIPGrp";
            this.Size = new System.Drawing.Size(370, 306);
            ((System.ComponentModel.ISupportInitialize)(this.utbVipPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbVipOuterPort)).EndInit();
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox tbVipAddr;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown utbVipPort;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox tbVipOuterAddr;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.NumericUpDown utbVipOuterPort;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox tbVipKey;
        public System.Windows.Forms.CheckBox cbxVipCreate;
    }
}
