namespace MILELOR.SvrMgr.Client
{
    partial class FrmAbout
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
            this.lblName = new System.Windows.Forms.Label();
            this.lblVer = new System.Windows.Forms.Label();
            this.lblInc = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblTel = new System.Windows.Forms.Label();
            this.lblWeb = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(20, 20);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 1;
            this.lblName.Text = "";
            this.lblName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            // 
            // lblVer
            // 
            this.lblVer.AutoSize = true;
            this.lblVer.Location = new System.Drawing.Point(20, 55);
            this.lblVer.Name = "lblVer";
            this.lblVer.TabIndex = 2;
            this.lblVer.Text = "";
            // 
            // lblInc
            // 
            this.lblInc.AutoSize = true;
            this.lblInc.Location = new System.Drawing.Point(20, 80);
            this.lblInc.Name = "lblInc";
            this.lblInc.TabIndex = 3;
            this.lblInc.Text = "";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(20, 105);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.TabIndex = 4;
            this.lblAddress.Text = "";
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(20, 130);
            this.lblTel.Name = "lblTel";
            this.lblTel.TabIndex = 5;
            this.lblTel.Text = "";
            // 
            // lblWeb
            // 
            this.lblWeb.AutoSize = true;
            this.lblWeb.Location = new System.Drawing.Point(20, 155);
            this.lblWeb.Name = "lblWeb";
            this.lblWeb.TabIndex = 6;
            this.lblWeb.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(265, 185);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 220);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblWeb);
            this.Controls.Add(this.lblTel);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblInc);
            this.Controls.Add(this.lblVer);
            this.Controls.Add(this.lblName);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.Name = "FrmAbout";
            this.Text = "关于";
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblVer;
        private System.Windows.Forms.Label lblInc;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblTel;
        private System.Windows.Forms.Label lblWeb;
        private System.Windows.Forms.Button btnOK;
    }
}
