namespace MILELOR.SvrMgr.Client
{
    partial class FrmServerBinding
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
            this.txtAgentNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSerName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSNCode = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtServerId = new System.Windows.Forms.TextBox();
            this.btnBind = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "代理商编号：";
            // 
            // txtAgentNo
            // 
            this.txtAgentNo.Location = new System.Drawing.Point(120, 20);
            this.txtAgentNo.Name = "txtAgentNo";
            this.txtAgentNo.Size = new System.Drawing.Size(180, 21);
            this.txtAgentNo.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 54);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "代理商手机：";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(120, 50);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(180, 21);
            this.txtMobile.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 84);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "服务器名称：";
            // 
            // txtSerName
            // 
            this.txtSerName.Location = new System.Drawing.Point(120, 80);
            this.txtSerName.Name = "txtSerName";
            this.txtSerName.Size = new System.Drawing.Size(180, 21);
            this.txtSerName.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 114);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "SN授权码：";
            // 
            // txtSNCode
            // 
            this.txtSNCode.Location = new System.Drawing.Point(120, 110);
            this.txtSNCode.Name = "txtSNCode";
            this.txtSNCode.Size = new System.Drawing.Size(230, 21);
            this.txtSNCode.TabIndex = 8;
            this.txtSNCode.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 144);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "服务器编号：";
            // 
            // txtServerId
            // 
            this.txtServerId.Location = new System.Drawing.Point(120, 140);
            this.txtServerId.Name = "txtServerId";
            this.txtServerId.Size = new System.Drawing.Size(180, 21);
            this.txtServerId.TabIndex = 10;
            this.txtServerId.ReadOnly = true;
            // 
            // btnBind
            // 
            this.btnBind.Location = new System.Drawing.Point(200, 210);
            this.btnBind.Name = "btnBind";
            this.btnBind.Size = new System.Drawing.Size(75, 23);
            this.btnBind.TabIndex = 11;
            this.btnBind.Text = "绑定";
            this.btnBind.UseVisualStyleBackColor = true;
            this.btnBind.Click += new System.EventHandler(this.btnBind_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(285, 210);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmServerBinding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 250);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnBind);
            this.Controls.Add(this.txtServerId);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSNCode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSerName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAgentNo);
            this.Controls.Add(this.label1);
            this.CancelButton = this.btnClose;
            this.Name = "FrmServerBinding";
            this.Text = "服务器绑定";
            this.Load += new System.EventHandler(this.FrmServerBinding_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAgentNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSerName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSNCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtServerId;
        private System.Windows.Forms.Button btnBind;
        private System.Windows.Forms.Button btnClose;
    }
}
