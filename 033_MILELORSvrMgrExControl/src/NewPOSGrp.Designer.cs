namespace MILELOR.SvrMgr.ExControl
{
    partial class NewPOSGrp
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
            this.cmbPOSType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbPosAddr = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPosPort = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtWebIPWin = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSimpleCode = new System.Windows.Forms.TextBox();
            this.btnCheckPort = new System.Windows.Forms.Button();
            this.grpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.label1);
            this.grpMain.Controls.Add(this.cmbPOSType);
            this.grpMain.Controls.Add(this.label2);
            this.grpMain.Controls.Add(this.tbPosAddr);
            this.grpMain.Controls.Add(this.label3);
            this.grpMain.Controls.Add(this.txtPosPort);
            this.grpMain.Controls.Add(this.label4);
            this.grpMain.Controls.Add(this.txtWebIPWin);
            this.grpMain.Controls.Add(this.label5);
            this.grpMain.Controls.Add(this.txtSimpleCode);
            this.grpMain.Controls.Add(this.btnCheckPort);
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
            this.label1.Text = "通道类型：";
            // 
            // cmbPOSType
            // 
            this.cmbPOSType.Location = new System.Drawing.Point(110, 28);
            this.cmbPOSType.Name = "cmbPOSType";
            this.cmbPOSType.Size = new System.Drawing.Size(180, 20);
            this.cmbPOSType.TabIndex = 2;
            this.cmbPOSType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPOSType.FormattingEnabled = true;
            this.cmbPOSType.Items.AddRange(new object[] { "windows通道", "IIS通道", "无通道" });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 64);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "服务地址：";
            // 
            // tbPosAddr
            // 
            this.tbPosAddr.Location = new System.Drawing.Point(110, 60);
            this.tbPosAddr.Name = "tbPosAddr";
            this.tbPosAddr.Size = new System.Drawing.Size(180, 21);
            this.tbPosAddr.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 96);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "服务端口：";
            // 
            // txtPosPort
            // 
            this.txtPosPort.Location = new System.Drawing.Point(110, 92);
            this.txtPosPort.Name = "txtPosPort";
            this.txtPosPort.Size = new System.Drawing.Size(100, 21);
            this.txtPosPort.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 128);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "接口地址：";
            // 
            // txtWebIPWin
            // 
            this.txtWebIPWin.Location = new System.Drawing.Point(110, 124);
            this.txtWebIPWin.Name = "txtWebIPWin";
            this.txtWebIPWin.Size = new System.Drawing.Size(240, 21);
            this.txtWebIPWin.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 160);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "接入码：";
            // 
            // txtSimpleCode
            // 
            this.txtSimpleCode.Location = new System.Drawing.Point(110, 156);
            this.txtSimpleCode.Name = "txtSimpleCode";
            this.txtSimpleCode.Size = new System.Drawing.Size(180, 21);
            this.txtSimpleCode.TabIndex = 10;
            // 
            // btnCheckPort
            // 
            this.btnCheckPort.Location = new System.Drawing.Point(215, 91);
            this.btnCheckPort.Name = "btnCheckPort";
            this.btnCheckPort.Size = new System.Drawing.Size(75, 23);
            this.btnCheckPort.TabIndex = 11;
            this.btnCheckPort.Text = "端口检测";
            this.btnCheckPort.UseVisualStyleBackColor = true;
            this.btnCheckPort.Click += new System.EventHandler(this.btnCheckPort_Click);
            // 
            // NewPOSGrp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpMain);
            this.Name = "NewPOSGrp";
            this.Size = new System.Drawing.Size(370, 306);
            this.Load += new System.EventHandler(this.NewPOSGrp_Load);
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cmbPOSType;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox tbPosAddr;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtPosPort;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtWebIPWin;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtSimpleCode;
        private System.Windows.Forms.Button btnCheckPort;
    }
}
