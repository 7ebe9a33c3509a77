namespace MILELOR.PosTransfer.Client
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
            this.lblSupAddress = new System.Windows.Forms.Label();
            this.txtSupAddress = new System.Windows.Forms.TextBox();
            this.lblConType = new System.Windows.Forms.Label();
            this.cboConType = new System.Windows.Forms.ComboBox();
            this.lblDBAddress = new System.Windows.Forms.Label();
            this.txtDBAddress = new System.Windows.Forms.TextBox();
            this.lblDatabase = new System.Windows.Forms.Label();
            this.txtDatabase = new System.Windows.Forms.TextBox();
            this.lblDBUser = new System.Windows.Forms.Label();
            this.txtDBUser = new System.Windows.Forms.TextBox();
            this.lblDBPwd = new System.Windows.Forms.Label();
            this.txtDBPwd = new System.Windows.Forms.TextBox();
            this.lblTransUpTime = new System.Windows.Forms.Label();
            this.nudTransUpTime = new System.Windows.Forms.NumericUpDown();
            this.lblTransPosTime = new System.Windows.Forms.Label();
            this.nudTransPosTime = new System.Windows.Forms.NumericUpDown();
            this.lblTransVipTime = new System.Windows.Forms.Label();
            this.nudTransVipTime = new System.Windows.Forms.NumericUpDown();
            this.chkTransToday = new System.Windows.Forms.CheckBox();
            this.dtpTransToday = new System.Windows.Forms.DateTimePicker();
            this.chkTransYesterday = new System.Windows.Forms.CheckBox();
            this.dtpTransYesterday = new System.Windows.Forms.DateTimePicker();
            this.lblDelDay = new System.Windows.Forms.Label();
            this.nudDelDay = new System.Windows.Forms.NumericUpDown();
            this.lblLocalCon = new System.Windows.Forms.Label();
            this.txtLocalCon = new System.Windows.Forms.TextBox();
            this.btnTest = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSupAddress
            // 
            this.lblSupAddress.AutoSize = true;
            this.lblSupAddress.Location = new System.Drawing.Point(16, 20);
            this.lblSupAddress.Name = "lblSupAddress";
            this.lblSupAddress.Text = "POS服务器地址：";
            // 
            // txtSupAddress
            // 
            this.txtSupAddress.Location = new System.Drawing.Point(126, 16);
            this.txtSupAddress.Name = "txtSupAddress";
            this.txtSupAddress.TabIndex = 0;
            this.txtSupAddress.Size = new System.Drawing.Size(298, 21);
            // 
            // lblConType
            // 
            this.lblConType.AutoSize = true;
            this.lblConType.Location = new System.Drawing.Point(16, 51);
            this.lblConType.Name = "lblConType";
            this.lblConType.Text = "连接方式：";
            // 
            // cboConType
            // 
            this.cboConType.Location = new System.Drawing.Point(126, 47);
            this.cboConType.Name = "cboConType";
            this.cboConType.TabIndex = 1;
            this.cboConType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConType.Size = new System.Drawing.Size(298, 21);
            // 
            // lblDBAddress
            // 
            this.lblDBAddress.AutoSize = true;
            this.lblDBAddress.Location = new System.Drawing.Point(16, 82);
            this.lblDBAddress.Name = "lblDBAddress";
            this.lblDBAddress.Text = "数据库地址：";
            // 
            // txtDBAddress
            // 
            this.txtDBAddress.Location = new System.Drawing.Point(126, 78);
            this.txtDBAddress.Name = "txtDBAddress";
            this.txtDBAddress.TabIndex = 2;
            this.txtDBAddress.Size = new System.Drawing.Size(298, 21);
            // 
            // lblDatabase
            // 
            this.lblDatabase.AutoSize = true;
            this.lblDatabase.Location = new System.Drawing.Point(16, 113);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Text = "数据库名称：";
            // 
            // txtDatabase
            // 
            this.txtDatabase.Location = new System.Drawing.Point(126, 109);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.TabIndex = 3;
            this.txtDatabase.Size = new System.Drawing.Size(298, 21);
            // 
            // lblDBUser
            // 
            this.lblDBUser.AutoSize = true;
            this.lblDBUser.Location = new System.Drawing.Point(16, 144);
            this.lblDBUser.Name = "lblDBUser";
            this.lblDBUser.Text = "数据库用户：";
            // 
            // txtDBUser
            // 
            this.txtDBUser.Location = new System.Drawing.Point(126, 140);
            this.txtDBUser.Name = "txtDBUser";
            this.txtDBUser.TabIndex = 4;
            this.txtDBUser.Size = new System.Drawing.Size(298, 21);
            // 
            // lblDBPwd
            // 
            this.lblDBPwd.AutoSize = true;
            this.lblDBPwd.Location = new System.Drawing.Point(16, 175);
            this.lblDBPwd.Name = "lblDBPwd";
            this.lblDBPwd.Text = "数据库密码：";
            // 
            // txtDBPwd
            // 
            this.txtDBPwd.Location = new System.Drawing.Point(126, 171);
            this.txtDBPwd.Name = "txtDBPwd";
            this.txtDBPwd.TabIndex = 5;
            this.txtDBPwd.PasswordChar = '*';
            this.txtDBPwd.Size = new System.Drawing.Size(298, 21);
            // 
            // lblTransUpTime
            // 
            this.lblTransUpTime.AutoSize = true;
            this.lblTransUpTime.Location = new System.Drawing.Point(16, 206);
            this.lblTransUpTime.Name = "lblTransUpTime";
            this.lblTransUpTime.Text = "上传间隔(秒)：";
            // 
            // nudTransUpTime
            // 
            this.nudTransUpTime.Location = new System.Drawing.Point(126, 202);
            this.nudTransUpTime.Name = "nudTransUpTime";
            this.nudTransUpTime.TabIndex = 6;
            this.nudTransUpTime.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudTransUpTime.Size = new System.Drawing.Size(80, 21);
            // 
            // lblTransPosTime
            // 
            this.lblTransPosTime.AutoSize = true;
            this.lblTransPosTime.Location = new System.Drawing.Point(16, 237);
            this.lblTransPosTime.Name = "lblTransPosTime";
            this.lblTransPosTime.Text = "POS下载(秒)：";
            // 
            // nudTransPosTime
            // 
            this.nudTransPosTime.Location = new System.Drawing.Point(126, 233);
            this.nudTransPosTime.Name = "nudTransPosTime";
            this.nudTransPosTime.TabIndex = 7;
            this.nudTransPosTime.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudTransPosTime.Size = new System.Drawing.Size(80, 21);
            // 
            // lblTransVipTime
            // 
            this.lblTransVipTime.AutoSize = true;
            this.lblTransVipTime.Location = new System.Drawing.Point(16, 268);
            this.lblTransVipTime.Name = "lblTransVipTime";
            this.lblTransVipTime.Text = "会员下载(秒)：";
            // 
            // nudTransVipTime
            // 
            this.nudTransVipTime.Location = new System.Drawing.Point(126, 264);
            this.nudTransVipTime.Name = "nudTransVipTime";
            this.nudTransVipTime.TabIndex = 8;
            this.nudTransVipTime.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudTransVipTime.Size = new System.Drawing.Size(80, 21);
            // 
            // chkTransToday
            // 
            this.chkTransToday.Location = new System.Drawing.Point(16, 295);
            this.chkTransToday.Name = "chkTransToday";
            this.chkTransToday.TabIndex = 9;
            this.chkTransToday.AutoSize = true;
            this.chkTransToday.Text = "定时重传今日销售";
            // 
            // dtpTransToday
            // 
            this.dtpTransToday.Location = new System.Drawing.Point(200, 295);
            this.dtpTransToday.Name = "dtpTransToday";
            this.dtpTransToday.TabIndex = 10;
            this.dtpTransToday.CustomFormat = "HH:mm:ss";
            this.dtpTransToday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransToday.ShowUpDown = true;
            this.dtpTransToday.Size = new System.Drawing.Size(110, 21);
            // 
            // chkTransYesterday
            // 
            this.chkTransYesterday.Location = new System.Drawing.Point(16, 326);
            this.chkTransYesterday.Name = "chkTransYesterday";
            this.chkTransYesterday.TabIndex = 11;
            this.chkTransYesterday.AutoSize = true;
            this.chkTransYesterday.Text = "定时重传昨日销售";
            // 
            // dtpTransYesterday
            // 
            this.dtpTransYesterday.Location = new System.Drawing.Point(200, 326);
            this.dtpTransYesterday.Name = "dtpTransYesterday";
            this.dtpTransYesterday.TabIndex = 12;
            this.dtpTransYesterday.CustomFormat = "HH:mm:ss";
            this.dtpTransYesterday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransYesterday.ShowUpDown = true;
            this.dtpTransYesterday.Size = new System.Drawing.Size(110, 21);
            // 
            // lblDelDay
            // 
            this.lblDelDay.AutoSize = true;
            this.lblDelDay.Location = new System.Drawing.Point(16, 361);
            this.lblDelDay.Name = "lblDelDay";
            this.lblDelDay.Text = "备份保留(天)：";
            // 
            // nudDelDay
            // 
            this.nudDelDay.Location = new System.Drawing.Point(126, 357);
            this.nudDelDay.Name = "nudDelDay";
            this.nudDelDay.TabIndex = 13;
            this.nudDelDay.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudDelDay.Size = new System.Drawing.Size(80, 21);
            // 
            // lblLocalCon
            // 
            this.lblLocalCon.AutoSize = true;
            this.lblLocalCon.Location = new System.Drawing.Point(16, 392);
            this.lblLocalCon.Name = "lblLocalCon";
            this.lblLocalCon.Text = "本地数据库：";
            // 
            // txtLocalCon
            // 
            this.txtLocalCon.Location = new System.Drawing.Point(126, 388);
            this.txtLocalCon.Name = "txtLocalCon";
            this.txtLocalCon.TabIndex = 14;
            this.txtLocalCon.Multiline = true;
            this.txtLocalCon.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLocalCon.Size = new System.Drawing.Size(298, 50);
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(169, 452);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(80, 26);
            this.btnTest.TabIndex = 15;
            this.btnTest.Text = "测试连接";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(254, 452);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(339, 452);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 494);
            this.Controls.Add(this.lblSupAddress);
            this.Controls.Add(this.txtSupAddress);
            this.Controls.Add(this.lblConType);
            this.Controls.Add(this.cboConType);
            this.Controls.Add(this.lblDBAddress);
            this.Controls.Add(this.txtDBAddress);
            this.Controls.Add(this.lblDatabase);
            this.Controls.Add(this.txtDatabase);
            this.Controls.Add(this.lblDBUser);
            this.Controls.Add(this.txtDBUser);
            this.Controls.Add(this.lblDBPwd);
            this.Controls.Add(this.txtDBPwd);
            this.Controls.Add(this.lblTransUpTime);
            this.Controls.Add(this.nudTransUpTime);
            this.Controls.Add(this.lblTransPosTime);
            this.Controls.Add(this.nudTransPosTime);
            this.Controls.Add(this.lblTransVipTime);
            this.Controls.Add(this.nudTransVipTime);
            this.Controls.Add(this.chkTransToday);
            this.Controls.Add(this.dtpTransToday);
            this.Controls.Add(this.chkTransYesterday);
            this.Controls.Add(this.dtpTransYesterday);
            this.Controls.Add(this.lblDelDay);
            this.Controls.Add(this.nudDelDay);
            this.Controls.Add(this.lblLocalCon);
            this.Controls.Add(this.txtLocalCon);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统参数设置";
            this.Load += new System.EventHandler(this.FrmSetup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblSupAddress;
        private System.Windows.Forms.TextBox txtSupAddress;
        private System.Windows.Forms.Label lblConType;
        private System.Windows.Forms.ComboBox cboConType;
        private System.Windows.Forms.Label lblDBAddress;
        private System.Windows.Forms.TextBox txtDBAddress;
        private System.Windows.Forms.Label lblDatabase;
        private System.Windows.Forms.TextBox txtDatabase;
        private System.Windows.Forms.Label lblDBUser;
        private System.Windows.Forms.TextBox txtDBUser;
        private System.Windows.Forms.Label lblDBPwd;
        private System.Windows.Forms.TextBox txtDBPwd;
        private System.Windows.Forms.Label lblTransUpTime;
        private System.Windows.Forms.NumericUpDown nudTransUpTime;
        private System.Windows.Forms.Label lblTransPosTime;
        private System.Windows.Forms.NumericUpDown nudTransPosTime;
        private System.Windows.Forms.Label lblTransVipTime;
        private System.Windows.Forms.NumericUpDown nudTransVipTime;
        private System.Windows.Forms.CheckBox chkTransToday;
        private System.Windows.Forms.DateTimePicker dtpTransToday;
        private System.Windows.Forms.CheckBox chkTransYesterday;
        private System.Windows.Forms.DateTimePicker dtpTransYesterday;
        private System.Windows.Forms.Label lblDelDay;
        private System.Windows.Forms.NumericUpDown nudDelDay;
        private System.Windows.Forms.Label lblLocalCon;
        private System.Windows.Forms.TextBox txtLocalCon;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
