namespace MILELOR.SvrMgr.ExControl
{
    partial class PortsGrp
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
            this.utbDogPort = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.utbChatPort = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.utbUpPort = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.cbox_AccountLimit = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.utbDogPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbChatPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbUpPort)).BeginInit();
            this.grpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.label1);
            this.grpMain.Controls.Add(this.utbDogPort);
            this.grpMain.Controls.Add(this.label2);
            this.grpMain.Controls.Add(this.utbChatPort);
            this.grpMain.Controls.Add(this.label3);
            this.grpMain.Controls.Add(this.utbUpPort);
            this.grpMain.Controls.Add(this.label4);
            this.grpMain.Controls.Add(this.cbox_AccountLimit);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(370, 306);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "服务设置";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 32);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "加密狗端口：";
            // 
            // utbDogPort
            // 
            this.utbDogPort.Location = new System.Drawing.Point(110, 28);
            this.utbDogPort.Name = "utbDogPort";
            this.utbDogPort.Size = new System.Drawing.Size(100, 21);
            this.utbDogPort.TabIndex = 2;
            this.utbDogPort.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.utbDogPort.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 64);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "聊天端口：";
            // 
            // utbChatPort
            // 
            this.utbChatPort.Location = new System.Drawing.Point(110, 60);
            this.utbChatPort.Name = "utbChatPort";
            this.utbChatPort.Size = new System.Drawing.Size(100, 21);
            this.utbChatPort.TabIndex = 4;
            this.utbChatPort.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.utbChatPort.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 96);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "升级端口：";
            // 
            // utbUpPort
            // 
            this.utbUpPort.Location = new System.Drawing.Point(110, 92);
            this.utbUpPort.Name = "utbUpPort";
            this.utbUpPort.Size = new System.Drawing.Size(100, 21);
            this.utbUpPort.TabIndex = 6;
            this.utbUpPort.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.utbUpPort.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 128);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "试用帐套数量：";
            // 
            // cbox_AccountLimit
            // 
            this.cbox_AccountLimit.Location = new System.Drawing.Point(110, 124);
            this.cbox_AccountLimit.Name = "cbox_AccountLimit";
            this.cbox_AccountLimit.Size = new System.Drawing.Size(100, 20);
            this.cbox_AccountLimit.TabIndex = 8;
            this.cbox_AccountLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_AccountLimit.FormattingEnabled = true;
            this.cbox_AccountLimit.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            // 
            // PortsGrp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpMain);
            this.Name = "PortsGrp";
            this.Size = new System.Drawing.Size(370, 306);
            ((System.ComponentModel.ISupportInitialize)(this.utbDogPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbChatPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbUpPort)).EndInit();
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown utbDogPort;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown utbChatPort;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown utbUpPort;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox cbox_AccountLimit;
    }
}
