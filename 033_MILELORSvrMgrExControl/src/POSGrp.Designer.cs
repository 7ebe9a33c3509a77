namespace MILELOR.SvrMgr.ExControl
{
    partial class POSGrp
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
            this.tbPosAddr = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.utbPosPort = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPosShowAddr = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbPosKey = new System.Windows.Forms.TextBox();
            this.cbxFielsCreate = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.utbPosPort)).BeginInit();
            this.grpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.label1);
            this.grpMain.Controls.Add(this.tbPosAddr);
            this.grpMain.Controls.Add(this.label2);
            this.grpMain.Controls.Add(this.utbPosPort);
            this.grpMain.Controls.Add(this.label3);
            this.grpMain.Controls.Add(this.txtPosShowAddr);
            this.grpMain.Controls.Add(this.label4);
            this.grpMain.Controls.Add(this.tbPosKey);
            this.grpMain.Controls.Add(this.cbxFielsCreate);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(370, 306);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "POS服务通信地址";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 32);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "POS地址：";
            // 
            // tbPosAddr
            // 
            this.tbPosAddr.Location = new System.Drawing.Point(110, 28);
            this.tbPosAddr.Name = "tbPosAddr";
            this.tbPosAddr.Size = new System.Drawing.Size(180, 21);
            this.tbPosAddr.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 64);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "POS端口：";
            // 
            // utbPosPort
            // 
            this.utbPosPort.Location = new System.Drawing.Point(110, 60);
            this.utbPosPort.Name = "utbPosPort";
            this.utbPosPort.Size = new System.Drawing.Size(100, 21);
            this.utbPosPort.TabIndex = 4;
            this.utbPosPort.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.utbPosPort.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 96);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "显示地址：";
            // 
            // txtPosShowAddr
            // 
            this.txtPosShowAddr.Location = new System.Drawing.Point(110, 92);
            this.txtPosShowAddr.Name = "txtPosShowAddr";
            this.txtPosShowAddr.Size = new System.Drawing.Size(180, 21);
            this.txtPosShowAddr.TabIndex = 6;
            this.txtPosShowAddr.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 128);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "通信密钥：";
            // 
            // tbPosKey
            // 
            this.tbPosKey.Location = new System.Drawing.Point(110, 124);
            this.tbPosKey.Name = "tbPosKey";
            this.tbPosKey.Size = new System.Drawing.Size(180, 21);
            this.tbPosKey.TabIndex = 8;
            // 
            // cbxFielsCreate
            // 
            this.cbxFielsCreate.AutoSize = true;
            this.cbxFielsCreate.Location = new System.Drawing.Point(110, 156);
            this.cbxFielsCreate.Name = "cbxFielsCreate";
            this.cbxFielsCreate.TabIndex = 9;
            this.cbxFielsCreate.Text = "创建普通网站(不勾选为子站点)";
            // 
            // POSGrp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpMain);
            this.Name = "POSGrp";
            this.Size = new System.Drawing.Size(370, 306);
            ((System.ComponentModel.ISupportInitialize)(this.utbPosPort)).EndInit();
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox tbPosAddr;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown utbPosPort;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtPosShowAddr;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox tbPosKey;
        public System.Windows.Forms.CheckBox cbxFielsCreate;
    }
}
