namespace MILELOR.PosTransfer.Client
{
    partial class FrmDataConversion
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
            this.lblNewDB = new System.Windows.Forms.Label();
            this.txtNewDB = new System.Windows.Forms.TextBox();
            this.lblOldDB = new System.Windows.Forms.Label();
            this.txtOldDB = new System.Windows.Forms.TextBox();
            this.chkBak = new System.Windows.Forms.CheckBox();
            this.rtbLog = new System.Windows.Forms.RichTextBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNewDB
            // 
            this.lblNewDB.AutoSize = true;
            this.lblNewDB.Location = new System.Drawing.Point(16, 20);
            this.lblNewDB.Name = "lblNewDB";
            this.lblNewDB.Text = "新数据库：";
            // 
            // txtNewDB
            // 
            this.txtNewDB.Location = new System.Drawing.Point(126, 16);
            this.txtNewDB.Name = "txtNewDB";
            this.txtNewDB.TabIndex = 0;
            this.txtNewDB.Size = new System.Drawing.Size(338, 21);
            // 
            // lblOldDB
            // 
            this.lblOldDB.AutoSize = true;
            this.lblOldDB.Location = new System.Drawing.Point(16, 51);
            this.lblOldDB.Name = "lblOldDB";
            this.lblOldDB.Text = "旧数据库：";
            // 
            // txtOldDB
            // 
            this.txtOldDB.Location = new System.Drawing.Point(126, 47);
            this.txtOldDB.Name = "txtOldDB";
            this.txtOldDB.TabIndex = 1;
            this.txtOldDB.Size = new System.Drawing.Size(338, 21);
            // 
            // chkBak
            // 
            this.chkBak.Location = new System.Drawing.Point(16, 78);
            this.chkBak.Name = "chkBak";
            this.chkBak.TabIndex = 2;
            this.chkBak.AutoSize = true;
            this.chkBak.Text = "从未完成交班的备份单据导入(_bak)";
            // 
            // rtbLog
            // 
            this.rtbLog.Location = new System.Drawing.Point(16, 109);
            this.rtbLog.Name = "rtbLog";
            this.rtbLog.TabIndex = 3;
            this.rtbLog.ReadOnly = true;
            this.rtbLog.Size = new System.Drawing.Size(448, 200);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(379, 323);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(80, 26);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "开始转换";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // FrmDataConversion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 365);
            this.Controls.Add(this.lblNewDB);
            this.Controls.Add(this.txtNewDB);
            this.Controls.Add(this.lblOldDB);
            this.Controls.Add(this.txtOldDB);
            this.Controls.Add(this.chkBak);
            this.Controls.Add(this.rtbLog);
            this.Controls.Add(this.btnImport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDataConversion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "旧数据库转新数据库";
            this.Load += new System.EventHandler(this.FrmDataConversion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblNewDB;
        private System.Windows.Forms.TextBox txtNewDB;
        private System.Windows.Forms.Label lblOldDB;
        private System.Windows.Forms.TextBox txtOldDB;
        private System.Windows.Forms.CheckBox chkBak;
        private System.Windows.Forms.RichTextBox rtbLog;
        private System.Windows.Forms.Button btnImport;
    }
}
