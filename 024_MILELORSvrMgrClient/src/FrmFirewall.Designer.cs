namespace MILELOR.SvrMgr.Client
{
    partial class FrmFirewall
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtBat = new System.Windows.Forms.TextBox();
            this.btnRun = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "以下批处理为服务所用端口开放 Windows 防火墙入站规则：";
            // 
            // txtBat
            // 
            this.txtBat.Location = new System.Drawing.Point(12, 32);
            this.txtBat.Name = "txtBat";
            this.txtBat.Size = new System.Drawing.Size(496, 21);
            this.txtBat.TabIndex = 2;
            this.txtBat.Multiline = true;
            this.txtBat.ReadOnly = true;
            this.txtBat.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBat.WordWrap = false;
            this.txtBat.Size = new System.Drawing.Size(496, 280);
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(352, 325);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(75, 23);
            this.btnRun.TabIndex = 3;
            this.btnRun.Text = "执行";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(433, 325);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmFirewall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 360);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.txtBat);
            this.Controls.Add(this.label1);
            this.CancelButton = this.btnClose;
            this.Name = "FrmFirewall";
            this.Text = "防火墙端口操作";
            this.Load += new System.EventHandler(this.FrmFirewall_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBat;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.Button btnClose;
    }
}
