namespace MILELOR.SvrMgr.ExControl
{
    partial class NewsGrp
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
            this.cmbNewsCreateType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbNewsAddr = new System.Windows.Forms.TextBox();
            this.grpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.label1);
            this.grpMain.Controls.Add(this.cmbNewsCreateType);
            this.grpMain.Controls.Add(this.label2);
            this.grpMain.Controls.Add(this.tbNewsAddr);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(370, 306);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "新闻服务";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 32);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "创建方式：";
            // 
            // cmbNewsCreateType
            // 
            this.cmbNewsCreateType.Location = new System.Drawing.Point(110, 28);
            this.cmbNewsCreateType.Name = "cmbNewsCreateType";
            this.cmbNewsCreateType.Size = new System.Drawing.Size(180, 20);
            this.cmbNewsCreateType.TabIndex = 2;
            this.cmbNewsCreateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNewsCreateType.FormattingEnabled = true;
            this.cmbNewsCreateType.Items.AddRange(new object[] { "手动创建", "自动创建" });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 64);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "新闻地址：";
            // 
            // tbNewsAddr
            // 
            this.tbNewsAddr.Location = new System.Drawing.Point(110, 60);
            this.tbNewsAddr.Name = "tbNewsAddr";
            this.tbNewsAddr.Size = new System.Drawing.Size(180, 21);
            this.tbNewsAddr.TabIndex = 4;
            // 
            // NewsGrp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpMain);
            this.Name = "NewsGrp";
            this.Size = new System.Drawing.Size(370, 306);
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cmbNewsCreateType;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox tbNewsAddr;
    }
}
