namespace MILELOR.PosTransfer.Client
{
    partial class FrmImportData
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
            this.lblPath = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.rtbLog = new System.Windows.Forms.RichTextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new System.Drawing.Point(16, 20);
            this.lblPath.Name = "lblPath";
            this.lblPath.Text = "备份文件夹：";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(126, 16);
            this.txtPath.Name = "txtPath";
            this.txtPath.TabIndex = 0;
            this.txtPath.Size = new System.Drawing.Size(338, 21);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(16, 51);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "销售日期：";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(126, 47);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.TabIndex = 1;
            this.dtpDate.CustomFormat = "yyyy-MM-dd";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Size = new System.Drawing.Size(110, 21);
            // 
            // rtbLog
            // 
            this.rtbLog.Location = new System.Drawing.Point(16, 78);
            this.rtbLog.Name = "rtbLog";
            this.rtbLog.TabIndex = 2;
            this.rtbLog.ReadOnly = true;
            this.rtbLog.Size = new System.Drawing.Size(448, 200);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(294, 292);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(80, 26);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "选择文件夹";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(379, 292);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(80, 26);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // FrmImportData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 334);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.rtbLog);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnImport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImportData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "手动数据导入";
            this.Load += new System.EventHandler(this.FrmImportData_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.RichTextBox rtbLog;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnImport;
    }
}
