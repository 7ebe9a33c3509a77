namespace MILELOR.PosTransfer.Client
{
    partial class FrmNewSetup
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
            this.lblDBPath = new System.Windows.Forms.Label();
            this.txtDBPath = new System.Windows.Forms.TextBox();
            this.lblServerIP = new System.Windows.Forms.Label();
            this.txtServerIP = new System.Windows.Forms.TextBox();
            this.lblServerPort = new System.Windows.Forms.Label();
            this.txtServerPort = new System.Windows.Forms.TextBox();
            this.lblSCTime = new System.Windows.Forms.Label();
            this.nudSCTime = new System.Windows.Forms.NumericUpDown();
            this.lblXZTime = new System.Windows.Forms.Label();
            this.nudXZTime = new System.Windows.Forms.NumericUpDown();
            this.lblWLTime = new System.Windows.Forms.Label();
            this.nudWLTime = new System.Windows.Forms.NumericUpDown();
            this.lblWXTime = new System.Windows.Forms.Label();
            this.nudWXTime = new System.Windows.Forms.NumericUpDown();
            this.chkTransToday = new System.Windows.Forms.CheckBox();
            this.dtpTransToday = new System.Windows.Forms.DateTimePicker();
            this.chkTransYesterday = new System.Windows.Forms.CheckBox();
            this.dtpTransYesterday = new System.Windows.Forms.DateTimePicker();
            this.lblConfigUrl = new System.Windows.Forms.Label();
            this.txtConfigUrl = new System.Windows.Forms.TextBox();
            this.lblConfigSimpleCode = new System.Windows.Forms.Label();
            this.txtConfigSimpleCode = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDBPath
            // 
            this.lblDBPath.AutoSize = true;
            this.lblDBPath.Location = new System.Drawing.Point(16, 20);
            this.lblDBPath.Name = "lblDBPath";
            this.lblDBPath.Text = "本地数据库：";
            // 
            // txtDBPath
            // 
            this.txtDBPath.Location = new System.Drawing.Point(126, 16);
            this.txtDBPath.Name = "txtDBPath";
            this.txtDBPath.TabIndex = 0;
            this.txtDBPath.Size = new System.Drawing.Size(278, 21);
            // 
            // lblServerIP
            // 
            this.lblServerIP.AutoSize = true;
            this.lblServerIP.Location = new System.Drawing.Point(16, 51);
            this.lblServerIP.Name = "lblServerIP";
            this.lblServerIP.Text = "主服务地址：";
            // 
            // txtServerIP
            // 
            this.txtServerIP.Location = new System.Drawing.Point(126, 47);
            this.txtServerIP.Name = "txtServerIP";
            this.txtServerIP.TabIndex = 1;
            this.txtServerIP.Size = new System.Drawing.Size(278, 21);
            // 
            // lblServerPort
            // 
            this.lblServerPort.AutoSize = true;
            this.lblServerPort.Location = new System.Drawing.Point(16, 82);
            this.lblServerPort.Name = "lblServerPort";
            this.lblServerPort.Text = "主服务端口：";
            // 
            // txtServerPort
            // 
            this.txtServerPort.Location = new System.Drawing.Point(126, 78);
            this.txtServerPort.Name = "txtServerPort";
            this.txtServerPort.TabIndex = 2;
            this.txtServerPort.Size = new System.Drawing.Size(278, 21);
            // 
            // lblSCTime
            // 
            this.lblSCTime.AutoSize = true;
            this.lblSCTime.Location = new System.Drawing.Point(16, 113);
            this.lblSCTime.Name = "lblSCTime";
            this.lblSCTime.Text = "上传间隔(秒)：";
            // 
            // nudSCTime
            // 
            this.nudSCTime.Location = new System.Drawing.Point(126, 109);
            this.nudSCTime.Name = "nudSCTime";
            this.nudSCTime.TabIndex = 3;
            this.nudSCTime.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudSCTime.Size = new System.Drawing.Size(80, 21);
            // 
            // lblXZTime
            // 
            this.lblXZTime.AutoSize = true;
            this.lblXZTime.Location = new System.Drawing.Point(16, 144);
            this.lblXZTime.Name = "lblXZTime";
            this.lblXZTime.Text = "下载间隔(秒)：";
            // 
            // nudXZTime
            // 
            this.nudXZTime.Location = new System.Drawing.Point(126, 140);
            this.nudXZTime.Name = "nudXZTime";
            this.nudXZTime.TabIndex = 4;
            this.nudXZTime.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudXZTime.Size = new System.Drawing.Size(80, 21);
            // 
            // lblWLTime
            // 
            this.lblWLTime.AutoSize = true;
            this.lblWLTime.Location = new System.Drawing.Point(16, 175);
            this.lblWLTime.Name = "lblWLTime";
            this.lblWLTime.Text = "网络消息(秒)：";
            // 
            // nudWLTime
            // 
            this.nudWLTime.Location = new System.Drawing.Point(126, 171);
            this.nudWLTime.Name = "nudWLTime";
            this.nudWLTime.TabIndex = 5;
            this.nudWLTime.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudWLTime.Size = new System.Drawing.Size(80, 21);
            // 
            // lblWXTime
            // 
            this.lblWXTime.AutoSize = true;
            this.lblWXTime.Location = new System.Drawing.Point(16, 206);
            this.lblWXTime.Name = "lblWXTime";
            this.lblWXTime.Text = "微信消息(秒)：";
            // 
            // nudWXTime
            // 
            this.nudWXTime.Location = new System.Drawing.Point(126, 202);
            this.nudWXTime.Name = "nudWXTime";
            this.nudWXTime.TabIndex = 6;
            this.nudWXTime.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudWXTime.Size = new System.Drawing.Size(80, 21);
            // 
            // chkTransToday
            // 
            this.chkTransToday.Location = new System.Drawing.Point(16, 233);
            this.chkTransToday.Name = "chkTransToday";
            this.chkTransToday.TabIndex = 7;
            this.chkTransToday.AutoSize = true;
            this.chkTransToday.Text = "定时重传今日销售";
            // 
            // dtpTransToday
            // 
            this.dtpTransToday.Location = new System.Drawing.Point(200, 233);
            this.dtpTransToday.Name = "dtpTransToday";
            this.dtpTransToday.TabIndex = 8;
            this.dtpTransToday.CustomFormat = "HH:mm:ss";
            this.dtpTransToday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransToday.ShowUpDown = true;
            this.dtpTransToday.Size = new System.Drawing.Size(110, 21);
            // 
            // chkTransYesterday
            // 
            this.chkTransYesterday.Location = new System.Drawing.Point(16, 264);
            this.chkTransYesterday.Name = "chkTransYesterday";
            this.chkTransYesterday.TabIndex = 9;
            this.chkTransYesterday.AutoSize = true;
            this.chkTransYesterday.Text = "定时重传昨日销售";
            // 
            // dtpTransYesterday
            // 
            this.dtpTransYesterday.Location = new System.Drawing.Point(200, 264);
            this.dtpTransYesterday.Name = "dtpTransYesterday";
            this.dtpTransYesterday.TabIndex = 10;
            this.dtpTransYesterday.CustomFormat = "HH:mm:ss";
            this.dtpTransYesterday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransYesterday.ShowUpDown = true;
            this.dtpTransYesterday.Size = new System.Drawing.Size(110, 21);
            // 
            // lblConfigUrl
            // 
            this.lblConfigUrl.AutoSize = true;
            this.lblConfigUrl.Location = new System.Drawing.Point(16, 299);
            this.lblConfigUrl.Name = "lblConfigUrl";
            this.lblConfigUrl.Text = "Pos服务地址：";
            // 
            // txtConfigUrl
            // 
            this.txtConfigUrl.Location = new System.Drawing.Point(126, 295);
            this.txtConfigUrl.Name = "txtConfigUrl";
            this.txtConfigUrl.TabIndex = 11;
            this.txtConfigUrl.Size = new System.Drawing.Size(278, 21);
            // 
            // lblConfigSimpleCode
            // 
            this.lblConfigSimpleCode.AutoSize = true;
            this.lblConfigSimpleCode.Location = new System.Drawing.Point(16, 330);
            this.lblConfigSimpleCode.Name = "lblConfigSimpleCode";
            this.lblConfigSimpleCode.Text = "Pos服务密钥：";
            // 
            // txtConfigSimpleCode
            // 
            this.txtConfigSimpleCode.Location = new System.Drawing.Point(126, 326);
            this.txtConfigSimpleCode.Name = "txtConfigSimpleCode";
            this.txtConfigSimpleCode.TabIndex = 12;
            this.txtConfigSimpleCode.Size = new System.Drawing.Size(278, 21);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(234, 361);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(319, 361);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmNewSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 403);
            this.Controls.Add(this.lblDBPath);
            this.Controls.Add(this.txtDBPath);
            this.Controls.Add(this.lblServerIP);
            this.Controls.Add(this.txtServerIP);
            this.Controls.Add(this.lblServerPort);
            this.Controls.Add(this.txtServerPort);
            this.Controls.Add(this.lblSCTime);
            this.Controls.Add(this.nudSCTime);
            this.Controls.Add(this.lblXZTime);
            this.Controls.Add(this.nudXZTime);
            this.Controls.Add(this.lblWLTime);
            this.Controls.Add(this.nudWLTime);
            this.Controls.Add(this.lblWXTime);
            this.Controls.Add(this.nudWXTime);
            this.Controls.Add(this.chkTransToday);
            this.Controls.Add(this.dtpTransToday);
            this.Controls.Add(this.chkTransYesterday);
            this.Controls.Add(this.dtpTransYesterday);
            this.Controls.Add(this.lblConfigUrl);
            this.Controls.Add(this.txtConfigUrl);
            this.Controls.Add(this.lblConfigSimpleCode);
            this.Controls.Add(this.txtConfigSimpleCode);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNewSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "参数设置";
            this.Load += new System.EventHandler(this.FrmNewSetup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDBPath;
        private System.Windows.Forms.TextBox txtDBPath;
        private System.Windows.Forms.Label lblServerIP;
        private System.Windows.Forms.TextBox txtServerIP;
        private System.Windows.Forms.Label lblServerPort;
        private System.Windows.Forms.TextBox txtServerPort;
        private System.Windows.Forms.Label lblSCTime;
        private System.Windows.Forms.NumericUpDown nudSCTime;
        private System.Windows.Forms.Label lblXZTime;
        private System.Windows.Forms.NumericUpDown nudXZTime;
        private System.Windows.Forms.Label lblWLTime;
        private System.Windows.Forms.NumericUpDown nudWLTime;
        private System.Windows.Forms.Label lblWXTime;
        private System.Windows.Forms.NumericUpDown nudWXTime;
        private System.Windows.Forms.CheckBox chkTransToday;
        private System.Windows.Forms.DateTimePicker dtpTransToday;
        private System.Windows.Forms.CheckBox chkTransYesterday;
        private System.Windows.Forms.DateTimePicker dtpTransYesterday;
        private System.Windows.Forms.Label lblConfigUrl;
        private System.Windows.Forms.TextBox txtConfigUrl;
        private System.Windows.Forms.Label lblConfigSimpleCode;
        private System.Windows.Forms.TextBox txtConfigSimpleCode;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
