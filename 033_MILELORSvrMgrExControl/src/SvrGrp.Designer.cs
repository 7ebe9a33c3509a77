namespace MILELOR.SvrMgr.ExControl
{
    partial class SvrGrp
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
            this.tbServiceAddr = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.utbServicePort = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.tbServiceAddr2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.utbServicePort2 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.txtUpdataUrl = new System.Windows.Forms.TextBox();
            this.cbxSmsEnabled = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.utbServicePort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbServicePort2)).BeginInit();
            this.grpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.label1);
            this.grpMain.Controls.Add(this.tbServiceAddr);
            this.grpMain.Controls.Add(this.label2);
            this.grpMain.Controls.Add(this.utbServicePort);
            this.grpMain.Controls.Add(this.label3);
            this.grpMain.Controls.Add(this.tbServiceAddr2);
            this.grpMain.Controls.Add(this.label4);
            this.grpMain.Controls.Add(this.utbServicePort2);
            this.grpMain.Controls.Add(this.label5);
            this.grpMain.Controls.Add(this.txtUpdataUrl);
            this.grpMain.Controls.Add(this.cbxSmsEnabled);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(370, 306);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "通信地址";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 32);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "服务地址：";
            // 
            // tbServiceAddr
            // 
            this.tbServiceAddr.Location = new System.Drawing.Point(110, 28);
            this.tbServiceAddr.Name = "tbServiceAddr";
            this.tbServiceAddr.Size = new System.Drawing.Size(180, 21);
            this.tbServiceAddr.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 64);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "服务端口：";
            // 
            // utbServicePort
            // 
            this.utbServicePort.Location = new System.Drawing.Point(110, 60);
            this.utbServicePort.Name = "utbServicePort";
            this.utbServicePort.Size = new System.Drawing.Size(100, 21);
            this.utbServicePort.TabIndex = 4;
            this.utbServicePort.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.utbServicePort.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 96);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "服务地址2：";
            // 
            // tbServiceAddr2
            // 
            this.tbServiceAddr2.Location = new System.Drawing.Point(110, 92);
            this.tbServiceAddr2.Name = "tbServiceAddr2";
            this.tbServiceAddr2.Size = new System.Drawing.Size(180, 21);
            this.tbServiceAddr2.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 128);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "服务端口2：";
            // 
            // utbServicePort2
            // 
            this.utbServicePort2.Location = new System.Drawing.Point(110, 124);
            this.utbServicePort2.Name = "utbServicePort2";
            this.utbServicePort2.Size = new System.Drawing.Size(100, 21);
            this.utbServicePort2.TabIndex = 8;
            this.utbServicePort2.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.utbServicePort2.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 160);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "升级地址：";
            // 
            // txtUpdataUrl
            // 
            this.txtUpdataUrl.Location = new System.Drawing.Point(110, 156);
            this.txtUpdataUrl.Name = "txtUpdataUrl";
            this.txtUpdataUrl.Size = new System.Drawing.Size(240, 21);
            this.txtUpdataUrl.TabIndex = 10;
            // 
            // cbxSmsEnabled
            // 
            this.cbxSmsEnabled.AutoSize = true;
            this.cbxSmsEnabled.Location = new System.Drawing.Point(110, 188);
            this.cbxSmsEnabled.Name = "cbxSmsEnabled";
            this.cbxSmsEnabled.TabIndex = 11;
            this.cbxSmsEnabled.Text = "启用短信服务";
            // 
            // SvrGrp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpMain);
            this.Name = "SvrGrp";
            this.Size = new System.Drawing.Size(370, 306);
            ((System.ComponentModel.ISupportInitialize)(this.utbServicePort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbServicePort2)).EndInit();
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox tbServiceAddr;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown utbServicePort;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox tbServiceAddr2;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.NumericUpDown utbServicePort2;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtUpdataUrl;
        public System.Windows.Forms.CheckBox cbxSmsEnabled;
    }
}
