namespace MILELOR.SvrMgr.Client
{
    partial class FrmBindSoft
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
            this.txtDbName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAgentNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtServerId = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSNCode = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSoftId = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtInstallCode = new System.Windows.Forms.TextBox();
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
            this.label1.Text = "帐套名称：";
            // 
            // txtDbName
            // 
            this.txtDbName.Location = new System.Drawing.Point(120, 20);
            this.txtDbName.Name = "txtDbName";
            this.txtDbName.Size = new System.Drawing.Size(180, 21);
            this.txtDbName.TabIndex = 2;
            this.txtDbName.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 54);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "代理商编号：";
            // 
            // txtAgentNo
            // 
            this.txtAgentNo.Location = new System.Drawing.Point(120, 50);
            this.txtAgentNo.Name = "txtAgentNo";
            this.txtAgentNo.Size = new System.Drawing.Size(180, 21);
            this.txtAgentNo.TabIndex = 4;
            this.txtAgentNo.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 84);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "服务器编号：";
            // 
            // txtServerId
            // 
            this.txtServerId.Location = new System.Drawing.Point(120, 80);
            this.txtServerId.Name = "txtServerId";
            this.txtServerId.Size = new System.Drawing.Size(180, 21);
            this.txtServerId.TabIndex = 6;
            this.txtServerId.ReadOnly = true;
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
            this.label5.Text = "企业ID：";
            // 
            // txtSoftId
            // 
            this.txtSoftId.Location = new System.Drawing.Point(120, 140);
            this.txtSoftId.Name = "txtSoftId";
            this.txtSoftId.Size = new System.Drawing.Size(180, 21);
            this.txtSoftId.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 174);
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            this.label6.Text = "安装码：";
            // 
            // txtInstallCode
            // 
            this.txtInstallCode.Location = new System.Drawing.Point(120, 170);
            this.txtInstallCode.Name = "txtInstallCode";
            this.txtInstallCode.Size = new System.Drawing.Size(180, 21);
            this.txtInstallCode.TabIndex = 12;
            // 
            // btnBind
            // 
            this.btnBind.Location = new System.Drawing.Point(200, 240);
            this.btnBind.Name = "btnBind";
            this.btnBind.Size = new System.Drawing.Size(75, 23);
            this.btnBind.TabIndex = 13;
            this.btnBind.Text = "绑定";
            this.btnBind.UseVisualStyleBackColor = true;
            this.btnBind.Click += new System.EventHandler(this.btnBind_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(285, 240);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmBindSoft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 280);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnBind);
            this.Controls.Add(this.txtInstallCode);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSoftId);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSNCode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtServerId);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAgentNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDbName);
            this.Controls.Add(this.label1);
            this.CancelButton = this.btnClose;
            this.Name = "FrmBindSoft";
            this.Text = "绑定企业ID";
            this.Load += new System.EventHandler(this.FrmBindSoft_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDbName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAgentNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtServerId;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSNCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSoftId;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtInstallCode;
        private System.Windows.Forms.Button btnBind;
        private System.Windows.Forms.Button btnClose;
    }
}
