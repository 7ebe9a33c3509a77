namespace MILELOR.SvrMgr.ExControl
{
    partial class IMGrp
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
            this.tbImAddr = new System.Windows.Forms.TextBox();
            this.grpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.label1);
            this.grpMain.Controls.Add(this.tbImAddr);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(370, 306);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "即时通讯";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 32);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "通讯地址：";
            // 
            // tbImAddr
            // 
            this.tbImAddr.Location = new System.Drawing.Point(110, 28);
            this.tbImAddr.Name = "tbImAddr";
            this.tbImAddr.Size = new System.Drawing.Size(180, 21);
            this.tbImAddr.TabIndex = 2;
            // 
            // IMGrp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpMain);
            this.Name = "IMGrp";
            this.Size = new System.Drawing.Size(370, 306);
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox tbImAddr;
    }
}
