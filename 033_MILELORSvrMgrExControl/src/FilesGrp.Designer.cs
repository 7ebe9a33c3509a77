namespace MILELOR.SvrMgr.ExControl
{
    partial class FilesGrp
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
            this.tbFileAddr = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.utbFilePort = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.tbFilePwd = new System.Windows.Forms.TextBox();
            this.cbxFielsCreate = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.utbFilePort)).BeginInit();
            this.grpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.label1);
            this.grpMain.Controls.Add(this.tbFileAddr);
            this.grpMain.Controls.Add(this.label2);
            this.grpMain.Controls.Add(this.utbFilePort);
            this.grpMain.Controls.Add(this.label3);
            this.grpMain.Controls.Add(this.tbFilePwd);
            this.grpMain.Controls.Add(this.cbxFielsCreate);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(370, 306);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "文件服务";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 32);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "文件地址：";
            // 
            // tbFileAddr
            // 
            this.tbFileAddr.Location = new System.Drawing.Point(110, 28);
            this.tbFileAddr.Name = "tbFileAddr";
            this.tbFileAddr.Size = new System.Drawing.Size(180, 21);
            this.tbFileAddr.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 64);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "文件端口：";
            // 
            // utbFilePort
            // 
            this.utbFilePort.Location = new System.Drawing.Point(110, 60);
            this.utbFilePort.Name = "utbFilePort";
            this.utbFilePort.Size = new System.Drawing.Size(100, 21);
            this.utbFilePort.TabIndex = 4;
            this.utbFilePort.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.utbFilePort.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 96);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "访问密码：";
            // 
            // tbFilePwd
            // 
            this.tbFilePwd.Location = new System.Drawing.Point(110, 92);
            this.tbFilePwd.Name = "tbFilePwd";
            this.tbFilePwd.Size = new System.Drawing.Size(180, 21);
            this.tbFilePwd.TabIndex = 6;
            this.tbFilePwd.PasswordChar = '*';
            // 
            // cbxFielsCreate
            // 
            this.cbxFielsCreate.AutoSize = true;
            this.cbxFielsCreate.Location = new System.Drawing.Point(110, 124);
            this.cbxFielsCreate.Name = "cbxFielsCreate";
            this.cbxFielsCreate.TabIndex = 7;
            this.cbxFielsCreate.Text = "创建文件服务网站";
            // 
            // FilesGrp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpMain);
            this.Name = "FilesGrp";
            this.Size = new System.Drawing.Size(370, 306);
            ((System.ComponentModel.ISupportInitialize)(this.utbFilePort)).EndInit();
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox tbFileAddr;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown utbFilePort;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox tbFilePwd;
        public System.Windows.Forms.CheckBox cbxFielsCreate;
    }
}
