namespace MILELOR.SvrMgr.Client
{
    partial class FrmAutoMgr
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlUser = new System.Windows.Forms.Panel();
            this.tbUser = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.rdoAllUser = new System.Windows.Forms.RadioButton();
            this.rdoUser = new System.Windows.Forms.RadioButton();
            this.rdoSvr = new System.Windows.Forms.RadioButton();
            this.chkFailMsg = new System.Windows.Forms.CheckBox();
            this.chkSucceMsg = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabMinute = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.rdoSpaceTime = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.tabDay = new System.Windows.Forms.TabPage();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpDay9 = new System.Windows.Forms.DateTimePicker();
            this.dtpDay5 = new System.Windows.Forms.DateTimePicker();
            this.dtpDay8 = new System.Windows.Forms.DateTimePicker();
            this.dtpDay4 = new System.Windows.Forms.DateTimePicker();
            this.dtpDay3 = new System.Windows.Forms.DateTimePicker();
            this.dtpDay7 = new System.Windows.Forms.DateTimePicker();
            this.dtpDay10 = new System.Windows.Forms.DateTimePicker();
            this.dtpDay6 = new System.Windows.Forms.DateTimePicker();
            this.dtpDay2 = new System.Windows.Forms.DateTimePicker();
            this.dtpDay1 = new System.Windows.Forms.DateTimePicker();
            this.tabWeek = new System.Windows.Forms.TabPage();
            this.dtpWeek3 = new System.Windows.Forms.DateTimePicker();
            this.dtpWeek5 = new System.Windows.Forms.DateTimePicker();
            this.dtpWeek4 = new System.Windows.Forms.DateTimePicker();
            this.dtpWeek6 = new System.Windows.Forms.DateTimePicker();
            this.dtpWeek7 = new System.Windows.Forms.DateTimePicker();
            this.dtpWeek2 = new System.Windows.Forms.DateTimePicker();
            this.dtpWeek1 = new System.Windows.Forms.DateTimePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tabMonth = new System.Windows.Forms.TabPage();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pnlMonthTime6 = new System.Windows.Forms.Panel();
            this.tbMonthDay6 = new System.Windows.Forms.TextBox();
            this.tbMonthTime6 = new System.Windows.Forms.DateTimePicker();
            this.chkMonthTime6 = new System.Windows.Forms.CheckBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.pnlMonthTime3 = new System.Windows.Forms.Panel();
            this.tbMonthDay3 = new System.Windows.Forms.TextBox();
            this.tbMonthTime3 = new System.Windows.Forms.DateTimePicker();
            this.chkMonthTime3 = new System.Windows.Forms.CheckBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pnlMonthTime5 = new System.Windows.Forms.Panel();
            this.tbMonthDay5 = new System.Windows.Forms.TextBox();
            this.tbMonthTime5 = new System.Windows.Forms.DateTimePicker();
            this.chkMonthTime5 = new System.Windows.Forms.CheckBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pnlMonthTime4 = new System.Windows.Forms.Panel();
            this.tbMonthDay4 = new System.Windows.Forms.TextBox();
            this.tbMonthTime4 = new System.Windows.Forms.DateTimePicker();
            this.chkMonthTime4 = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pnlMonthTime2 = new System.Windows.Forms.Panel();
            this.tbMonthDay2 = new System.Windows.Forms.TextBox();
            this.tbMonthTime2 = new System.Windows.Forms.DateTimePicker();
            this.chkMonthTime2 = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlMonthTime1 = new System.Windows.Forms.Panel();
            this.tbMonthDay1 = new System.Windows.Forms.TextBox();
            this.tbMonthTime1 = new System.Windows.Forms.DateTimePicker();
            this.chkMonthTime1 = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.task_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_cmd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_timeflag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_interval = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_weekday2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_weekday3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_weekday4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_weekday5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_weekday6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_weekday7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_weekday8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_weekday9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_weekday10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_time1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_time2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_time4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_time5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_time3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_time6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_time7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_time8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_time9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_time10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_nexttime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_ExecPass_Notify = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_ExecFail_Notify = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_Notify_UserType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task_notify_Users = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlSwtch = new System.Windows.Forms.Panel();
            this.rdoMonth = new System.Windows.Forms.RadioButton();
            this.rdoWeek = new System.Windows.Forms.RadioButton();
            this.rdoDay = new System.Windows.Forms.RadioButton();
            this.rdoMinute = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxEnabled = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.err = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlUser.SuspendLayout();
            this.panel16.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabMinute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSpaceTime)).BeginInit();
            this.tabDay.SuspendLayout();
            this.tabWeek.SuspendLayout();
            this.tabMonth.SuspendLayout();
            this.panel14.SuspendLayout();
            this.pnlMonthTime6.SuspendLayout();
            this.panel12.SuspendLayout();
            this.pnlMonthTime3.SuspendLayout();
            this.panel10.SuspendLayout();
            this.pnlMonthTime5.SuspendLayout();
            this.panel8.SuspendLayout();
            this.pnlMonthTime4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlMonthTime2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlMonthTime1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlSwtch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.err)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.dgvData);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(621, 466);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(58, 439);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(371, 12);
            this.label33.TabIndex = 4;
            this.label33.Text = "POS默认帐套设置之后，所有托管帐套都以该主帐套设置为准执行任务";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Red;
            this.label32.Location = new System.Drawing.Point(19, 438);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 12);
            this.label32.TabIndex = 3;
            this.label32.Text = "注意：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlUser);
            this.panel1.Controls.Add(this.panel16);
            this.panel1.Controls.Add(this.chkFailMsg);
            this.panel1.Controls.Add(this.chkSucceMsg);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Location = new System.Drawing.Point(3, 327);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(612, 101);
            this.panel1.TabIndex = 2;
            this.panel1.Visible = false;
            // 
            // pnlUser
            // 
            this.pnlUser.Controls.Add(this.tbUser);
            this.pnlUser.Controls.Add(this.label31);
            this.pnlUser.Controls.Add(this.label30);
            this.pnlUser.Location = new System.Drawing.Point(25, 60);
            this.pnlUser.Name = "pnlUser";
            this.pnlUser.Size = new System.Drawing.Size(554, 28);
            this.pnlUser.TabIndex = 3;
            this.pnlUser.Visible = false;
            // 
            // tbUser
            // 
            this.tbUser.Location = new System.Drawing.Point(72, 4);
            this.tbUser.Name = "tbUser";
            this.tbUser.Size = new System.Drawing.Size(229, 21);
            this.tbUser.TabIndex = 2;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(307, 7);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(131, 12);
            this.label31.TabIndex = 1;
            this.label31.Text = "多个用户用(:)冒号隔开";
            this.label31.Click += new System.EventHandler(this.label30_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(1, 7);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 1;
            this.label30.Text = "指定用户";
            this.label30.Click += new System.EventHandler(this.label30_Click);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.rdoAllUser);
            this.panel16.Controls.Add(this.rdoUser);
            this.panel16.Controls.Add(this.rdoSvr);
            this.panel16.Location = new System.Drawing.Point(99, 31);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(480, 28);
            this.panel16.TabIndex = 2;
            // 
            // rdoAllUser
            // 
            this.rdoAllUser.AutoSize = true;
            this.rdoAllUser.Location = new System.Drawing.Point(179, 2);
            this.rdoAllUser.Name = "rdoAllUser";
            this.rdoAllUser.Size = new System.Drawing.Size(71, 16);
            this.rdoAllUser.TabIndex = 0;
            this.rdoAllUser.Text = "全部用户";
            this.rdoAllUser.UseVisualStyleBackColor = true;
            this.rdoAllUser.CheckedChanged += new System.EventHandler(this.rdoAllUser_CheckedChanged);
            // 
            // rdoUser
            // 
            this.rdoUser.AutoSize = true;
            this.rdoUser.Location = new System.Drawing.Point(88, 2);
            this.rdoUser.Name = "rdoUser";
            this.rdoUser.Size = new System.Drawing.Size(71, 16);
            this.rdoUser.TabIndex = 0;
            this.rdoUser.Text = "指定用户";
            this.rdoUser.UseVisualStyleBackColor = true;
            this.rdoUser.CheckedChanged += new System.EventHandler(this.rdoUser_CheckedChanged);
            // 
            // rdoSvr
            // 
            this.rdoSvr.AutoSize = true;
            this.rdoSvr.Checked = true;
            this.rdoSvr.Location = new System.Drawing.Point(3, 2);
            this.rdoSvr.Name = "rdoSvr";
            this.rdoSvr.Size = new System.Drawing.Size(59, 16);
            this.rdoSvr.TabIndex = 0;
            this.rdoSvr.TabStop = true;
            this.rdoSvr.Text = "服务器";
            this.rdoSvr.UseVisualStyleBackColor = true;
            this.rdoSvr.CheckedChanged += new System.EventHandler(this.rdoSvr_CheckedChanged);
            // 
            // chkFailMsg
            // 
            this.chkFailMsg.AutoSize = true;
            this.chkFailMsg.Location = new System.Drawing.Point(234, 16);
            this.chkFailMsg.Name = "chkFailMsg";
            this.chkFailMsg.Size = new System.Drawing.Size(132, 16);
            this.chkFailMsg.TabIndex = 1;
            this.chkFailMsg.Text = "任务失败后进行通知";
            this.chkFailMsg.UseVisualStyleBackColor = true;
            // 
            // chkSucceMsg
            // 
            this.chkSucceMsg.AutoSize = true;
            this.chkSucceMsg.Location = new System.Drawing.Point(102, 16);
            this.chkSucceMsg.Name = "chkSucceMsg";
            this.chkSucceMsg.Size = new System.Drawing.Size(132, 16);
            this.chkSucceMsg.TabIndex = 1;
            this.chkSucceMsg.Text = "任务成功后进行通知";
            this.chkSucceMsg.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(25, 39);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 0;
            this.label29.Text = "通知对象";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(25, 18);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "任务通知方式";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(536, 434);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabMinute);
            this.tabControl1.Controls.Add(this.tabDay);
            this.tabControl1.Controls.Add(this.tabWeek);
            this.tabControl1.Controls.Add(this.tabMonth);
            this.tabControl1.Location = new System.Drawing.Point(3, 166);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(612, 159);
            this.tabControl1.TabIndex = 1;
            // 
            // tabMinute
            // 
            this.tabMinute.Controls.Add(this.label4);
            this.tabMinute.Controls.Add(this.rdoSpaceTime);
            this.tabMinute.Controls.Add(this.label3);
            this.tabMinute.Location = new System.Drawing.Point(4, 22);
            this.tabMinute.Name = "tabMinute";
            this.tabMinute.Padding = new System.Windows.Forms.Padding(3);
            this.tabMinute.Size = new System.Drawing.Size(604, 133);
            this.tabMinute.TabIndex = 0;
            this.tabMinute.Text = "分";
            this.tabMinute.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(232, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "分钟，系统自动运行一次任务";
            // 
            // rdoSpaceTime
            // 
            this.rdoSpaceTime.Location = new System.Drawing.Point(95, 61);
            this.rdoSpaceTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.rdoSpaceTime.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.rdoSpaceTime.Name = "rdoSpaceTime";
            this.rdoSpaceTime.Size = new System.Drawing.Size(120, 21);
            this.rdoSpaceTime.TabIndex = 1;
            this.rdoSpaceTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(72, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "每";
            // 
            // tabDay
            // 
            this.tabDay.Controls.Add(this.label14);
            this.tabDay.Controls.Add(this.label13);
            this.tabDay.Controls.Add(this.label12);
            this.tabDay.Controls.Add(this.label11);
            this.tabDay.Controls.Add(this.label10);
            this.tabDay.Controls.Add(this.label9);
            this.tabDay.Controls.Add(this.label8);
            this.tabDay.Controls.Add(this.label7);
            this.tabDay.Controls.Add(this.label6);
            this.tabDay.Controls.Add(this.label5);
            this.tabDay.Controls.Add(this.dtpDay9);
            this.tabDay.Controls.Add(this.dtpDay5);
            this.tabDay.Controls.Add(this.dtpDay8);
            this.tabDay.Controls.Add(this.dtpDay4);
            this.tabDay.Controls.Add(this.dtpDay3);
            this.tabDay.Controls.Add(this.dtpDay7);
            this.tabDay.Controls.Add(this.dtpDay10);
            this.tabDay.Controls.Add(this.dtpDay6);
            this.tabDay.Controls.Add(this.dtpDay2);
            this.tabDay.Controls.Add(this.dtpDay1);
            this.tabDay.Location = new System.Drawing.Point(4, 22);
            this.tabDay.Name = "tabDay";
            this.tabDay.Padding = new System.Windows.Forms.Padding(3);
            this.tabDay.Size = new System.Drawing.Size(604, 133);
            this.tabDay.TabIndex = 1;
            this.tabDay.Text = "日";
            this.tabDay.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(152, 102);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 1;
            this.label14.Text = "时间10：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 102);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "时间9：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(450, 71);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "时间8：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(301, 71);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "时间7：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(152, 71);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "时间6：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 71);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 12);
            this.label9.TabIndex = 1;
            this.label9.Text = "时间5：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(450, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "时间4：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(301, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "时间3：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(152, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "时间2：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "时间1：";
            // 
            // dtpDay9
            // 
            this.dtpDay9.Checked = false;
            this.dtpDay9.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpDay9.Location = new System.Drawing.Point(53, 98);
            this.dtpDay9.Name = "dtpDay9";
            this.dtpDay9.ShowCheckBox = true;
            this.dtpDay9.ShowUpDown = true;
            this.dtpDay9.Size = new System.Drawing.Size(96, 21);
            this.dtpDay9.TabIndex = 0;
            // 
            // dtpDay5
            // 
            this.dtpDay5.Checked = false;
            this.dtpDay5.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpDay5.Location = new System.Drawing.Point(53, 67);
            this.dtpDay5.Name = "dtpDay5";
            this.dtpDay5.ShowCheckBox = true;
            this.dtpDay5.ShowUpDown = true;
            this.dtpDay5.Size = new System.Drawing.Size(96, 21);
            this.dtpDay5.TabIndex = 0;
            // 
            // dtpDay8
            // 
            this.dtpDay8.Checked = false;
            this.dtpDay8.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpDay8.Location = new System.Drawing.Point(500, 67);
            this.dtpDay8.Name = "dtpDay8";
            this.dtpDay8.ShowCheckBox = true;
            this.dtpDay8.ShowUpDown = true;
            this.dtpDay8.Size = new System.Drawing.Size(96, 21);
            this.dtpDay8.TabIndex = 0;
            // 
            // dtpDay4
            // 
            this.dtpDay4.Checked = false;
            this.dtpDay4.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpDay4.Location = new System.Drawing.Point(500, 36);
            this.dtpDay4.Name = "dtpDay4";
            this.dtpDay4.ShowCheckBox = true;
            this.dtpDay4.ShowUpDown = true;
            this.dtpDay4.Size = new System.Drawing.Size(96, 21);
            this.dtpDay4.TabIndex = 0;
            // 
            // dtpDay3
            // 
            this.dtpDay3.Checked = false;
            this.dtpDay3.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpDay3.Location = new System.Drawing.Point(351, 36);
            this.dtpDay3.Name = "dtpDay3";
            this.dtpDay3.ShowCheckBox = true;
            this.dtpDay3.ShowUpDown = true;
            this.dtpDay3.Size = new System.Drawing.Size(96, 21);
            this.dtpDay3.TabIndex = 0;
            // 
            // dtpDay7
            // 
            this.dtpDay7.Checked = false;
            this.dtpDay7.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpDay7.Location = new System.Drawing.Point(351, 67);
            this.dtpDay7.Name = "dtpDay7";
            this.dtpDay7.ShowCheckBox = true;
            this.dtpDay7.ShowUpDown = true;
            this.dtpDay7.Size = new System.Drawing.Size(96, 21);
            this.dtpDay7.TabIndex = 0;
            // 
            // dtpDay10
            // 
            this.dtpDay10.Checked = false;
            this.dtpDay10.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpDay10.Location = new System.Drawing.Point(202, 98);
            this.dtpDay10.Name = "dtpDay10";
            this.dtpDay10.ShowCheckBox = true;
            this.dtpDay10.ShowUpDown = true;
            this.dtpDay10.Size = new System.Drawing.Size(96, 21);
            this.dtpDay10.TabIndex = 0;
            // 
            // dtpDay6
            // 
            this.dtpDay6.Checked = false;
            this.dtpDay6.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpDay6.Location = new System.Drawing.Point(202, 67);
            this.dtpDay6.Name = "dtpDay6";
            this.dtpDay6.ShowCheckBox = true;
            this.dtpDay6.ShowUpDown = true;
            this.dtpDay6.Size = new System.Drawing.Size(96, 21);
            this.dtpDay6.TabIndex = 0;
            // 
            // dtpDay2
            // 
            this.dtpDay2.Checked = false;
            this.dtpDay2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpDay2.Location = new System.Drawing.Point(202, 36);
            this.dtpDay2.Name = "dtpDay2";
            this.dtpDay2.ShowCheckBox = true;
            this.dtpDay2.ShowUpDown = true;
            this.dtpDay2.Size = new System.Drawing.Size(96, 21);
            this.dtpDay2.TabIndex = 0;
            // 
            // dtpDay1
            // 
            this.dtpDay1.Checked = false;
            this.dtpDay1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpDay1.Location = new System.Drawing.Point(53, 36);
            this.dtpDay1.Name = "dtpDay1";
            this.dtpDay1.ShowCheckBox = true;
            this.dtpDay1.ShowUpDown = true;
            this.dtpDay1.Size = new System.Drawing.Size(96, 21);
            this.dtpDay1.TabIndex = 0;
            // 
            // tabWeek
            // 
            this.tabWeek.Controls.Add(this.dtpWeek3);
            this.tabWeek.Controls.Add(this.dtpWeek5);
            this.tabWeek.Controls.Add(this.dtpWeek4);
            this.tabWeek.Controls.Add(this.dtpWeek6);
            this.tabWeek.Controls.Add(this.dtpWeek7);
            this.tabWeek.Controls.Add(this.dtpWeek2);
            this.tabWeek.Controls.Add(this.dtpWeek1);
            this.tabWeek.Controls.Add(this.label21);
            this.tabWeek.Controls.Add(this.label20);
            this.tabWeek.Controls.Add(this.label19);
            this.tabWeek.Controls.Add(this.label18);
            this.tabWeek.Controls.Add(this.label17);
            this.tabWeek.Controls.Add(this.label16);
            this.tabWeek.Controls.Add(this.label15);
            this.tabWeek.Location = new System.Drawing.Point(4, 22);
            this.tabWeek.Name = "tabWeek";
            this.tabWeek.Size = new System.Drawing.Size(604, 133);
            this.tabWeek.TabIndex = 2;
            this.tabWeek.Text = "周";
            this.tabWeek.UseVisualStyleBackColor = true;
            // 
            // dtpWeek3
            // 
            this.dtpWeek3.Checked = false;
            this.dtpWeek3.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpWeek3.Location = new System.Drawing.Point(467, 36);
            this.dtpWeek3.Name = "dtpWeek3";
            this.dtpWeek3.ShowCheckBox = true;
            this.dtpWeek3.ShowUpDown = true;
            this.dtpWeek3.Size = new System.Drawing.Size(96, 21);
            this.dtpWeek3.TabIndex = 9;
            // 
            // dtpWeek5
            // 
            this.dtpWeek5.Checked = false;
            this.dtpWeek5.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpWeek5.Location = new System.Drawing.Point(286, 71);
            this.dtpWeek5.Name = "dtpWeek5";
            this.dtpWeek5.ShowCheckBox = true;
            this.dtpWeek5.ShowUpDown = true;
            this.dtpWeek5.Size = new System.Drawing.Size(96, 21);
            this.dtpWeek5.TabIndex = 12;
            // 
            // dtpWeek4
            // 
            this.dtpWeek4.Checked = false;
            this.dtpWeek4.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpWeek4.Location = new System.Drawing.Point(105, 71);
            this.dtpWeek4.Name = "dtpWeek4";
            this.dtpWeek4.ShowCheckBox = true;
            this.dtpWeek4.ShowUpDown = true;
            this.dtpWeek4.Size = new System.Drawing.Size(96, 21);
            this.dtpWeek4.TabIndex = 11;
            // 
            // dtpWeek6
            // 
            this.dtpWeek6.Checked = false;
            this.dtpWeek6.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpWeek6.Location = new System.Drawing.Point(467, 71);
            this.dtpWeek6.Name = "dtpWeek6";
            this.dtpWeek6.ShowCheckBox = true;
            this.dtpWeek6.ShowUpDown = true;
            this.dtpWeek6.Size = new System.Drawing.Size(96, 21);
            this.dtpWeek6.TabIndex = 10;
            // 
            // dtpWeek7
            // 
            this.dtpWeek7.Checked = false;
            this.dtpWeek7.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpWeek7.Location = new System.Drawing.Point(105, 104);
            this.dtpWeek7.Name = "dtpWeek7";
            this.dtpWeek7.ShowCheckBox = true;
            this.dtpWeek7.ShowUpDown = true;
            this.dtpWeek7.Size = new System.Drawing.Size(96, 21);
            this.dtpWeek7.TabIndex = 15;
            // 
            // dtpWeek2
            // 
            this.dtpWeek2.Checked = false;
            this.dtpWeek2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpWeek2.Location = new System.Drawing.Point(286, 38);
            this.dtpWeek2.Name = "dtpWeek2";
            this.dtpWeek2.ShowCheckBox = true;
            this.dtpWeek2.ShowUpDown = true;
            this.dtpWeek2.Size = new System.Drawing.Size(96, 21);
            this.dtpWeek2.TabIndex = 14;
            // 
            // dtpWeek1
            // 
            this.dtpWeek1.Checked = false;
            this.dtpWeek1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpWeek1.Location = new System.Drawing.Point(105, 38);
            this.dtpWeek1.Name = "dtpWeek1";
            this.dtpWeek1.ShowCheckBox = true;
            this.dtpWeek1.ShowUpDown = true;
            this.dtpWeek1.Size = new System.Drawing.Size(96, 21);
            this.dtpWeek1.TabIndex = 13;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(42, 108);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 4;
            this.label21.Text = "星期日";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(404, 75);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 5;
            this.label20.Text = "星期六";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(223, 75);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 2;
            this.label19.Text = "星期五";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(42, 75);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 3;
            this.label18.Text = "星期四";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(404, 42);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 8;
            this.label17.Text = "星期三";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(223, 42);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 7;
            this.label16.Text = "星期二";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(42, 42);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 6;
            this.label15.Text = "星期一";
            // 
            // tabMonth
            // 
            this.tabMonth.Controls.Add(this.panel14);
            this.tabMonth.Controls.Add(this.panel12);
            this.tabMonth.Controls.Add(this.panel10);
            this.tabMonth.Controls.Add(this.panel8);
            this.tabMonth.Controls.Add(this.panel6);
            this.tabMonth.Controls.Add(this.panel5);
            this.tabMonth.Controls.Add(this.label27);
            this.tabMonth.Controls.Add(this.label26);
            this.tabMonth.Controls.Add(this.label25);
            this.tabMonth.Controls.Add(this.label24);
            this.tabMonth.Controls.Add(this.label23);
            this.tabMonth.Controls.Add(this.label22);
            this.tabMonth.Location = new System.Drawing.Point(4, 22);
            this.tabMonth.Name = "tabMonth";
            this.tabMonth.Size = new System.Drawing.Size(604, 133);
            this.tabMonth.TabIndex = 3;
            this.tabMonth.Text = "月";
            this.tabMonth.UseVisualStyleBackColor = true;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.pnlMonthTime6);
            this.panel14.Controls.Add(this.chkMonthTime6);
            this.panel14.Location = new System.Drawing.Point(448, 84);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(143, 24);
            this.panel14.TabIndex = 7;
            // 
            // pnlMonthTime6
            // 
            this.pnlMonthTime6.Controls.Add(this.tbMonthDay6);
            this.pnlMonthTime6.Controls.Add(this.tbMonthTime6);
            this.pnlMonthTime6.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlMonthTime6.Location = new System.Drawing.Point(20, 0);
            this.pnlMonthTime6.Name = "pnlMonthTime6";
            this.pnlMonthTime6.Size = new System.Drawing.Size(123, 24);
            this.pnlMonthTime6.TabIndex = 4;
            // 
            // tbMonthDay6
            // 
            this.tbMonthDay6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMonthDay6.Enabled = false;
            this.tbMonthDay6.Location = new System.Drawing.Point(0, 0);
            this.tbMonthDay6.MaxLength = 2;
            this.tbMonthDay6.Name = "tbMonthDay6";
            this.tbMonthDay6.Size = new System.Drawing.Size(27, 21);
            this.tbMonthDay6.TabIndex = 2;
            this.tbMonthDay6.Text = "06";
            // 
            // tbMonthTime6
            // 
            this.tbMonthTime6.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbMonthTime6.Enabled = false;
            this.tbMonthTime6.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.tbMonthTime6.Location = new System.Drawing.Point(27, 0);
            this.tbMonthTime6.Name = "tbMonthTime6";
            this.tbMonthTime6.ShowUpDown = true;
            this.tbMonthTime6.Size = new System.Drawing.Size(96, 21);
            this.tbMonthTime6.TabIndex = 1;
            // 
            // chkMonthTime6
            // 
            this.chkMonthTime6.AutoSize = true;
            this.chkMonthTime6.Location = new System.Drawing.Point(3, 3);
            this.chkMonthTime6.Name = "chkMonthTime6";
            this.chkMonthTime6.Size = new System.Drawing.Size(15, 14);
            this.chkMonthTime6.TabIndex = 3;
            this.chkMonthTime6.UseVisualStyleBackColor = true;
            this.chkMonthTime6.CheckedChanged += new System.EventHandler(this.chkMonthTime6_CheckedChanged);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.pnlMonthTime3);
            this.panel12.Controls.Add(this.chkMonthTime3);
            this.panel12.Location = new System.Drawing.Point(448, 42);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(143, 24);
            this.panel12.TabIndex = 7;
            // 
            // pnlMonthTime3
            // 
            this.pnlMonthTime3.Controls.Add(this.tbMonthDay3);
            this.pnlMonthTime3.Controls.Add(this.tbMonthTime3);
            this.pnlMonthTime3.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlMonthTime3.Location = new System.Drawing.Point(20, 0);
            this.pnlMonthTime3.Name = "pnlMonthTime3";
            this.pnlMonthTime3.Size = new System.Drawing.Size(123, 24);
            this.pnlMonthTime3.TabIndex = 4;
            // 
            // tbMonthDay3
            // 
            this.tbMonthDay3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMonthDay3.Enabled = false;
            this.tbMonthDay3.Location = new System.Drawing.Point(0, 0);
            this.tbMonthDay3.MaxLength = 2;
            this.tbMonthDay3.Name = "tbMonthDay3";
            this.tbMonthDay3.Size = new System.Drawing.Size(27, 21);
            this.tbMonthDay3.TabIndex = 2;
            this.tbMonthDay3.Text = "03";
            // 
            // tbMonthTime3
            // 
            this.tbMonthTime3.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbMonthTime3.Enabled = false;
            this.tbMonthTime3.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.tbMonthTime3.Location = new System.Drawing.Point(27, 0);
            this.tbMonthTime3.Name = "tbMonthTime3";
            this.tbMonthTime3.ShowUpDown = true;
            this.tbMonthTime3.Size = new System.Drawing.Size(96, 21);
            this.tbMonthTime3.TabIndex = 1;
            // 
            // chkMonthTime3
            // 
            this.chkMonthTime3.AutoSize = true;
            this.chkMonthTime3.Location = new System.Drawing.Point(3, 3);
            this.chkMonthTime3.Name = "chkMonthTime3";
            this.chkMonthTime3.Size = new System.Drawing.Size(15, 14);
            this.chkMonthTime3.TabIndex = 3;
            this.chkMonthTime3.UseVisualStyleBackColor = true;
            this.chkMonthTime3.CheckedChanged += new System.EventHandler(this.chkMonthTime3_CheckedChanged);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.pnlMonthTime5);
            this.panel10.Controls.Add(this.chkMonthTime5);
            this.panel10.Location = new System.Drawing.Point(252, 84);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(143, 24);
            this.panel10.TabIndex = 7;
            // 
            // pnlMonthTime5
            // 
            this.pnlMonthTime5.Controls.Add(this.tbMonthDay5);
            this.pnlMonthTime5.Controls.Add(this.tbMonthTime5);
            this.pnlMonthTime5.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlMonthTime5.Location = new System.Drawing.Point(20, 0);
            this.pnlMonthTime5.Name = "pnlMonthTime5";
            this.pnlMonthTime5.Size = new System.Drawing.Size(123, 24);
            this.pnlMonthTime5.TabIndex = 4;
            // 
            // tbMonthDay5
            // 
            this.tbMonthDay5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMonthDay5.Enabled = false;
            this.tbMonthDay5.Location = new System.Drawing.Point(0, 0);
            this.tbMonthDay5.MaxLength = 2;
            this.tbMonthDay5.Name = "tbMonthDay5";
            this.tbMonthDay5.Size = new System.Drawing.Size(27, 21);
            this.tbMonthDay5.TabIndex = 2;
            this.tbMonthDay5.Text = "05";
            // 
            // tbMonthTime5
            // 
            this.tbMonthTime5.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbMonthTime5.Enabled = false;
            this.tbMonthTime5.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.tbMonthTime5.Location = new System.Drawing.Point(27, 0);
            this.tbMonthTime5.Name = "tbMonthTime5";
            this.tbMonthTime5.ShowUpDown = true;
            this.tbMonthTime5.Size = new System.Drawing.Size(96, 21);
            this.tbMonthTime5.TabIndex = 1;
            // 
            // chkMonthTime5
            // 
            this.chkMonthTime5.AutoSize = true;
            this.chkMonthTime5.Location = new System.Drawing.Point(3, 3);
            this.chkMonthTime5.Name = "chkMonthTime5";
            this.chkMonthTime5.Size = new System.Drawing.Size(15, 14);
            this.chkMonthTime5.TabIndex = 3;
            this.chkMonthTime5.UseVisualStyleBackColor = true;
            this.chkMonthTime5.CheckedChanged += new System.EventHandler(this.chkMonthTime5_CheckedChanged);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.pnlMonthTime4);
            this.panel8.Controls.Add(this.chkMonthTime4);
            this.panel8.Location = new System.Drawing.Point(56, 84);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(143, 24);
            this.panel8.TabIndex = 7;
            // 
            // pnlMonthTime4
            // 
            this.pnlMonthTime4.Controls.Add(this.tbMonthDay4);
            this.pnlMonthTime4.Controls.Add(this.tbMonthTime4);
            this.pnlMonthTime4.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlMonthTime4.Location = new System.Drawing.Point(20, 0);
            this.pnlMonthTime4.Name = "pnlMonthTime4";
            this.pnlMonthTime4.Size = new System.Drawing.Size(123, 24);
            this.pnlMonthTime4.TabIndex = 4;
            // 
            // tbMonthDay4
            // 
            this.tbMonthDay4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMonthDay4.Enabled = false;
            this.tbMonthDay4.Location = new System.Drawing.Point(0, 0);
            this.tbMonthDay4.MaxLength = 2;
            this.tbMonthDay4.Name = "tbMonthDay4";
            this.tbMonthDay4.Size = new System.Drawing.Size(27, 21);
            this.tbMonthDay4.TabIndex = 2;
            this.tbMonthDay4.Text = "04";
            // 
            // tbMonthTime4
            // 
            this.tbMonthTime4.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbMonthTime4.Enabled = false;
            this.tbMonthTime4.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.tbMonthTime4.Location = new System.Drawing.Point(27, 0);
            this.tbMonthTime4.Name = "tbMonthTime4";
            this.tbMonthTime4.ShowUpDown = true;
            this.tbMonthTime4.Size = new System.Drawing.Size(96, 21);
            this.tbMonthTime4.TabIndex = 1;
            // 
            // chkMonthTime4
            // 
            this.chkMonthTime4.AutoSize = true;
            this.chkMonthTime4.Location = new System.Drawing.Point(3, 3);
            this.chkMonthTime4.Name = "chkMonthTime4";
            this.chkMonthTime4.Size = new System.Drawing.Size(15, 14);
            this.chkMonthTime4.TabIndex = 3;
            this.chkMonthTime4.UseVisualStyleBackColor = true;
            this.chkMonthTime4.CheckedChanged += new System.EventHandler(this.chkMonthTime4_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.pnlMonthTime2);
            this.panel6.Controls.Add(this.chkMonthTime2);
            this.panel6.Location = new System.Drawing.Point(252, 42);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(143, 24);
            this.panel6.TabIndex = 6;
            // 
            // pnlMonthTime2
            // 
            this.pnlMonthTime2.Controls.Add(this.tbMonthDay2);
            this.pnlMonthTime2.Controls.Add(this.tbMonthTime2);
            this.pnlMonthTime2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlMonthTime2.Location = new System.Drawing.Point(20, 0);
            this.pnlMonthTime2.Name = "pnlMonthTime2";
            this.pnlMonthTime2.Size = new System.Drawing.Size(123, 24);
            this.pnlMonthTime2.TabIndex = 4;
            // 
            // tbMonthDay2
            // 
            this.tbMonthDay2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMonthDay2.Enabled = false;
            this.tbMonthDay2.Location = new System.Drawing.Point(0, 0);
            this.tbMonthDay2.MaxLength = 2;
            this.tbMonthDay2.Name = "tbMonthDay2";
            this.tbMonthDay2.Size = new System.Drawing.Size(27, 21);
            this.tbMonthDay2.TabIndex = 2;
            this.tbMonthDay2.Text = "02";
            // 
            // tbMonthTime2
            // 
            this.tbMonthTime2.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbMonthTime2.Enabled = false;
            this.tbMonthTime2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.tbMonthTime2.Location = new System.Drawing.Point(27, 0);
            this.tbMonthTime2.Name = "tbMonthTime2";
            this.tbMonthTime2.ShowUpDown = true;
            this.tbMonthTime2.Size = new System.Drawing.Size(96, 21);
            this.tbMonthTime2.TabIndex = 1;
            // 
            // chkMonthTime2
            // 
            this.chkMonthTime2.AutoSize = true;
            this.chkMonthTime2.Location = new System.Drawing.Point(3, 3);
            this.chkMonthTime2.Name = "chkMonthTime2";
            this.chkMonthTime2.Size = new System.Drawing.Size(15, 14);
            this.chkMonthTime2.TabIndex = 3;
            this.chkMonthTime2.UseVisualStyleBackColor = true;
            this.chkMonthTime2.CheckedChanged += new System.EventHandler(this.chkMonthTime2_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pnlMonthTime1);
            this.panel5.Controls.Add(this.chkMonthTime1);
            this.panel5.Location = new System.Drawing.Point(56, 42);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(143, 24);
            this.panel5.TabIndex = 5;
            // 
            // pnlMonthTime1
            // 
            this.pnlMonthTime1.Controls.Add(this.tbMonthDay1);
            this.pnlMonthTime1.Controls.Add(this.tbMonthTime1);
            this.pnlMonthTime1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlMonthTime1.Enabled = false;
            this.pnlMonthTime1.Location = new System.Drawing.Point(20, 0);
            this.pnlMonthTime1.Name = "pnlMonthTime1";
            this.pnlMonthTime1.Size = new System.Drawing.Size(123, 24);
            this.pnlMonthTime1.TabIndex = 4;
            // 
            // tbMonthDay1
            // 
            this.tbMonthDay1.Enabled = false;
            this.tbMonthDay1.Location = new System.Drawing.Point(0, 0);
            this.tbMonthDay1.MaxLength = 2;
            this.tbMonthDay1.Name = "tbMonthDay1";
            this.tbMonthDay1.Size = new System.Drawing.Size(27, 21);
            this.tbMonthDay1.TabIndex = 2;
            this.tbMonthDay1.Text = "01";
            // 
            // tbMonthTime1
            // 
            this.tbMonthTime1.Enabled = false;
            this.tbMonthTime1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.tbMonthTime1.Location = new System.Drawing.Point(27, 0);
            this.tbMonthTime1.Name = "tbMonthTime1";
            this.tbMonthTime1.ShowUpDown = true;
            this.tbMonthTime1.Size = new System.Drawing.Size(96, 21);
            this.tbMonthTime1.TabIndex = 1;
            // 
            // chkMonthTime1
            // 
            this.chkMonthTime1.AutoSize = true;
            this.chkMonthTime1.Location = new System.Drawing.Point(3, 3);
            this.chkMonthTime1.Name = "chkMonthTime1";
            this.chkMonthTime1.Size = new System.Drawing.Size(15, 14);
            this.chkMonthTime1.TabIndex = 3;
            this.chkMonthTime1.UseVisualStyleBackColor = true;
            this.chkMonthTime1.Click += new System.EventHandler(this.chkMonthTime1_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(398, 90);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(47, 12);
            this.label27.TabIndex = 0;
            this.label27.Text = "时间6：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(202, 90);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(47, 12);
            this.label26.TabIndex = 0;
            this.label26.Text = "时间5：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 90);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "时间4：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(398, 48);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(47, 12);
            this.label24.TabIndex = 0;
            this.label24.Text = "时间3：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(202, 48);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "时间2：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 48);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 12);
            this.label22.TabIndex = 0;
            this.label22.Text = "时间1：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(447, 434);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.task_id,
            this.task_name,
            this.task_memo,
            this.task_type,
            this.task_cmd,
            this.task_timeflag,
            this.task_interval,
            this.task_weekday2,
            this.task_weekday3,
            this.task_weekday4,
            this.task_weekday5,
            this.task_weekday6,
            this.task_weekday7,
            this.task_weekday8,
            this.task_weekday9,
            this.task_weekday10,
            this.task_time1,
            this.task_time2,
            this.task_time4,
            this.task_time5,
            this.task_time3,
            this.task_time6,
            this.task_time7,
            this.task_time8,
            this.task_time9,
            this.task_time10,
            this.task_nexttime,
            this.task_status,
            this.task_ExecPass_Notify,
            this.task_ExecFail_Notify,
            this.task_Notify_UserType,
            this.task_notify_Users});
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvData.Location = new System.Drawing.Point(3, 17);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(615, 144);
            this.dgvData.TabIndex = 0;
            this.dgvData.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvData_MouseClick);
            // 
            // task_id
            // 
            this.task_id.DataPropertyName = "task_id";
            this.task_id.HeaderText = "任务序号";
            this.task_id.Name = "task_id";
            this.task_id.ReadOnly = true;
            // 
            // task_name
            // 
            this.task_name.DataPropertyName = "task_name";
            this.task_name.HeaderText = "任务名称";
            this.task_name.Name = "task_name";
            this.task_name.ReadOnly = true;
            this.task_name.Width = 120;
            // 
            // task_memo
            // 
            this.task_memo.DataPropertyName = "task_memo";
            this.task_memo.HeaderText = "任务描述";
            this.task_memo.Name = "task_memo";
            this.task_memo.ReadOnly = true;
            this.task_memo.Width = 200;
            // 
            // task_type
            // 
            this.task_type.DataPropertyName = "task_type";
            this.task_type.HeaderText = "task_type";
            this.task_type.Name = "task_type";
            this.task_type.ReadOnly = true;
            this.task_type.Visible = false;
            // 
            // task_cmd
            // 
            this.task_cmd.DataPropertyName = "task_cmd";
            this.task_cmd.HeaderText = "task_cmd";
            this.task_cmd.Name = "task_cmd";
            this.task_cmd.ReadOnly = true;
            this.task_cmd.Visible = false;
            // 
            // task_timeflag
            // 
            this.task_timeflag.DataPropertyName = "task_timeflag";
            this.task_timeflag.HeaderText = "任务周期(单位)";
            this.task_timeflag.Name = "task_timeflag";
            this.task_timeflag.ReadOnly = true;
            this.task_timeflag.Width = 150;
            // 
            // task_interval
            // 
            this.task_interval.DataPropertyName = "task_interval";
            this.task_interval.HeaderText = "task_interval";
            this.task_interval.Name = "task_interval";
            this.task_interval.ReadOnly = true;
            this.task_interval.Visible = false;
            // 
            // task_weekday2
            // 
            this.task_weekday2.DataPropertyName = "task_weekday2";
            this.task_weekday2.HeaderText = "task_weekday2";
            this.task_weekday2.Name = "task_weekday2";
            this.task_weekday2.ReadOnly = true;
            this.task_weekday2.Visible = false;
            // 
            // task_weekday3
            // 
            this.task_weekday3.DataPropertyName = "task_weekday3";
            this.task_weekday3.HeaderText = "task_weekday3";
            this.task_weekday3.Name = "task_weekday3";
            this.task_weekday3.ReadOnly = true;
            this.task_weekday3.Visible = false;
            // 
            // task_weekday4
            // 
            this.task_weekday4.DataPropertyName = "task_weekday4";
            this.task_weekday4.HeaderText = "task_weekday4";
            this.task_weekday4.Name = "task_weekday4";
            this.task_weekday4.ReadOnly = true;
            this.task_weekday4.Visible = false;
            // 
            // task_weekday5
            // 
            this.task_weekday5.DataPropertyName = "task_weekday5";
            this.task_weekday5.HeaderText = "task_weekday5";
            this.task_weekday5.Name = "task_weekday5";
            this.task_weekday5.ReadOnly = true;
            this.task_weekday5.Visible = false;
            // 
            // task_weekday6
            // 
            this.task_weekday6.DataPropertyName = "task_weekday6";
            this.task_weekday6.HeaderText = "task_weekday6";
            this.task_weekday6.Name = "task_weekday6";
            this.task_weekday6.ReadOnly = true;
            this.task_weekday6.Visible = false;
            // 
            // task_weekday7
            // 
            this.task_weekday7.DataPropertyName = "task_weekday7";
            this.task_weekday7.HeaderText = "task_weekday7";
            this.task_weekday7.Name = "task_weekday7";
            this.task_weekday7.ReadOnly = true;
            this.task_weekday7.Visible = false;
            // 
            // task_weekday8
            // 
            this.task_weekday8.DataPropertyName = "task_weekday8";
            this.task_weekday8.HeaderText = "task_weekday8";
            this.task_weekday8.Name = "task_weekday8";
            this.task_weekday8.ReadOnly = true;
            this.task_weekday8.Visible = false;
            // 
            // task_weekday9
            // 
            this.task_weekday9.DataPropertyName = "task_weekday9";
            this.task_weekday9.HeaderText = "task_weekday9";
            this.task_weekday9.Name = "task_weekday9";
            this.task_weekday9.ReadOnly = true;
            this.task_weekday9.Visible = false;
            // 
            // task_weekday10
            // 
            this.task_weekday10.DataPropertyName = "task_weekday10";
            this.task_weekday10.HeaderText = "task_weekday10";
            this.task_weekday10.Name = "task_weekday10";
            this.task_weekday10.ReadOnly = true;
            this.task_weekday10.Visible = false;
            // 
            // task_time1
            // 
            this.task_time1.DataPropertyName = "task_time1";
            this.task_time1.HeaderText = "task_time1";
            this.task_time1.Name = "task_time1";
            this.task_time1.ReadOnly = true;
            this.task_time1.Visible = false;
            // 
            // task_time2
            // 
            this.task_time2.DataPropertyName = "task_time2";
            this.task_time2.HeaderText = "task_time2";
            this.task_time2.Name = "task_time2";
            this.task_time2.ReadOnly = true;
            this.task_time2.Visible = false;
            // 
            // task_time4
            // 
            this.task_time4.DataPropertyName = "task_time4";
            this.task_time4.HeaderText = "task_time4";
            this.task_time4.Name = "task_time4";
            this.task_time4.ReadOnly = true;
            this.task_time4.Visible = false;
            // 
            // task_time5
            // 
            this.task_time5.DataPropertyName = "task_time5";
            this.task_time5.HeaderText = "task_time5";
            this.task_time5.Name = "task_time5";
            this.task_time5.ReadOnly = true;
            this.task_time5.Visible = false;
            // 
            // task_time3
            // 
            this.task_time3.DataPropertyName = "task_time3";
            this.task_time3.HeaderText = "task_time3";
            this.task_time3.Name = "task_time3";
            this.task_time3.ReadOnly = true;
            this.task_time3.Visible = false;
            // 
            // task_time6
            // 
            this.task_time6.DataPropertyName = "task_time6";
            this.task_time6.HeaderText = "task_time6";
            this.task_time6.Name = "task_time6";
            this.task_time6.ReadOnly = true;
            this.task_time6.Visible = false;
            // 
            // task_time7
            // 
            this.task_time7.DataPropertyName = "task_time7";
            this.task_time7.HeaderText = "task_time7";
            this.task_time7.Name = "task_time7";
            this.task_time7.ReadOnly = true;
            this.task_time7.Visible = false;
            // 
            // task_time8
            // 
            this.task_time8.DataPropertyName = "task_time8";
            this.task_time8.HeaderText = "task_time8";
            this.task_time8.Name = "task_time8";
            this.task_time8.ReadOnly = true;
            this.task_time8.Visible = false;
            // 
            // task_time9
            // 
            this.task_time9.DataPropertyName = "task_time9";
            this.task_time9.HeaderText = "task_time9";
            this.task_time9.Name = "task_time9";
            this.task_time9.ReadOnly = true;
            this.task_time9.Visible = false;
            // 
            // task_time10
            // 
            this.task_time10.DataPropertyName = "task_time10";
            this.task_time10.HeaderText = "task_time10";
            this.task_time10.Name = "task_time10";
            this.task_time10.ReadOnly = true;
            this.task_time10.Visible = false;
            // 
            // task_nexttime
            // 
            this.task_nexttime.DataPropertyName = "task_nexttime";
            this.task_nexttime.HeaderText = "task_nexttime";
            this.task_nexttime.Name = "task_nexttime";
            this.task_nexttime.ReadOnly = true;
            this.task_nexttime.Visible = false;
            // 
            // task_status
            // 
            this.task_status.DataPropertyName = "task_status";
            this.task_status.HeaderText = "task_status";
            this.task_status.Name = "task_status";
            this.task_status.ReadOnly = true;
            this.task_status.Visible = false;
            // 
            // task_ExecPass_Notify
            // 
            this.task_ExecPass_Notify.DataPropertyName = "task_ExecPass_Notify";
            this.task_ExecPass_Notify.HeaderText = "task_ExecPass_Notify";
            this.task_ExecPass_Notify.Name = "task_ExecPass_Notify";
            this.task_ExecPass_Notify.ReadOnly = true;
            this.task_ExecPass_Notify.Visible = false;
            // 
            // task_ExecFail_Notify
            // 
            this.task_ExecFail_Notify.DataPropertyName = "task_ExecFail_Notify";
            this.task_ExecFail_Notify.HeaderText = "task_ExecFail_Notify";
            this.task_ExecFail_Notify.Name = "task_ExecFail_Notify";
            this.task_ExecFail_Notify.ReadOnly = true;
            this.task_ExecFail_Notify.Visible = false;
            // 
            // task_Notify_UserType
            // 
            this.task_Notify_UserType.DataPropertyName = "task_Notify_UserType";
            this.task_Notify_UserType.HeaderText = "task_Notify_UserType";
            this.task_Notify_UserType.Name = "task_Notify_UserType";
            this.task_Notify_UserType.ReadOnly = true;
            this.task_Notify_UserType.Visible = false;
            // 
            // task_notify_Users
            // 
            this.task_notify_Users.DataPropertyName = "task_notify_Users";
            this.task_notify_Users.HeaderText = "task_notify_Users";
            this.task_notify_Users.Name = "task_notify_Users";
            this.task_notify_Users.ReadOnly = true;
            this.task_notify_Users.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pnlSwtch);
            this.panel2.Controls.Add(this.cbxEnabled);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(15, 175);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(608, 41);
            this.panel2.TabIndex = 0;
            // 
            // pnlSwtch
            // 
            this.pnlSwtch.Controls.Add(this.rdoMonth);
            this.pnlSwtch.Controls.Add(this.rdoWeek);
            this.pnlSwtch.Controls.Add(this.rdoDay);
            this.pnlSwtch.Controls.Add(this.rdoMinute);
            this.pnlSwtch.Controls.Add(this.label2);
            this.pnlSwtch.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSwtch.Location = new System.Drawing.Point(217, 0);
            this.pnlSwtch.Name = "pnlSwtch";
            this.pnlSwtch.Size = new System.Drawing.Size(391, 41);
            this.pnlSwtch.TabIndex = 2;
            // 
            // rdoMonth
            // 
            this.rdoMonth.AutoSize = true;
            this.rdoMonth.Location = new System.Drawing.Point(299, 13);
            this.rdoMonth.Name = "rdoMonth";
            this.rdoMonth.Size = new System.Drawing.Size(35, 16);
            this.rdoMonth.TabIndex = 2;
            this.rdoMonth.TabStop = true;
            this.rdoMonth.Text = "月";
            this.rdoMonth.UseVisualStyleBackColor = true;
            this.rdoMonth.CheckedChanged += new System.EventHandler(this.rdoMonth_CheckedChanged);
            // 
            // rdoWeek
            // 
            this.rdoWeek.AutoSize = true;
            this.rdoWeek.Location = new System.Drawing.Point(263, 13);
            this.rdoWeek.Name = "rdoWeek";
            this.rdoWeek.Size = new System.Drawing.Size(35, 16);
            this.rdoWeek.TabIndex = 2;
            this.rdoWeek.TabStop = true;
            this.rdoWeek.Text = "周";
            this.rdoWeek.UseVisualStyleBackColor = true;
            this.rdoWeek.CheckedChanged += new System.EventHandler(this.rdoWeek_CheckedChanged);
            // 
            // rdoDay
            // 
            this.rdoDay.AutoSize = true;
            this.rdoDay.Location = new System.Drawing.Point(227, 13);
            this.rdoDay.Name = "rdoDay";
            this.rdoDay.Size = new System.Drawing.Size(35, 16);
            this.rdoDay.TabIndex = 2;
            this.rdoDay.TabStop = true;
            this.rdoDay.Text = "日";
            this.rdoDay.UseVisualStyleBackColor = true;
            this.rdoDay.CheckedChanged += new System.EventHandler(this.rdoDay_CheckedChanged);
            // 
            // rdoMinute
            // 
            this.rdoMinute.AutoSize = true;
            this.rdoMinute.Checked = true;
            this.rdoMinute.Location = new System.Drawing.Point(191, 13);
            this.rdoMinute.Name = "rdoMinute";
            this.rdoMinute.Size = new System.Drawing.Size(35, 16);
            this.rdoMinute.TabIndex = 2;
            this.rdoMinute.TabStop = true;
            this.rdoMinute.Text = "分";
            this.rdoMinute.UseVisualStyleBackColor = true;
            this.rdoMinute.CheckedChanged += new System.EventHandler(this.rdoMinute_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(125, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "任务周期：";
            // 
            // cbxEnabled
            // 
            this.cbxEnabled.AutoSize = true;
            this.cbxEnabled.Location = new System.Drawing.Point(76, 13);
            this.cbxEnabled.Name = "cbxEnabled";
            this.cbxEnabled.Size = new System.Drawing.Size(48, 16);
            this.cbxEnabled.TabIndex = 1;
            this.cbxEnabled.Text = "启用";
            this.cbxEnabled.UseVisualStyleBackColor = true;
            this.cbxEnabled.Click += new System.EventHandler(this.cbxEnabled_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "任务状态：";
            // 
            // err
            // 
            this.err.ContainerControl = this;
            // 
            // FrmAutoMgr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 488);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmAutoMgr";
            this.Text = "自动任务管理";
            this.Load += new System.EventHandler(this.FrmAutoMgr_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlUser.ResumeLayout(false);
            this.pnlUser.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabMinute.ResumeLayout(false);
            this.tabMinute.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSpaceTime)).EndInit();
            this.tabDay.ResumeLayout(false);
            this.tabDay.PerformLayout();
            this.tabWeek.ResumeLayout(false);
            this.tabWeek.PerformLayout();
            this.tabMonth.ResumeLayout(false);
            this.tabMonth.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.pnlMonthTime6.ResumeLayout(false);
            this.pnlMonthTime6.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.pnlMonthTime3.ResumeLayout(false);
            this.pnlMonthTime3.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.pnlMonthTime5.ResumeLayout(false);
            this.pnlMonthTime5.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.pnlMonthTime4.ResumeLayout(false);
            this.pnlMonthTime4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnlMonthTime2.ResumeLayout(false);
            this.pnlMonthTime2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnlMonthTime1.ResumeLayout(false);
            this.pnlMonthTime1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlSwtch.ResumeLayout(false);
            this.pnlSwtch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.err)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlSwtch;
        private System.Windows.Forms.RadioButton rdoMonth;
        private System.Windows.Forms.RadioButton rdoWeek;
        private System.Windows.Forms.RadioButton rdoDay;
        private System.Windows.Forms.RadioButton rdoMinute;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbxEnabled;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabMinute;
        private System.Windows.Forms.TabPage tabDay;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.TabPage tabWeek;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown rdoSpaceTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabMonth;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpDay9;
        private System.Windows.Forms.DateTimePicker dtpDay5;
        private System.Windows.Forms.DateTimePicker dtpDay8;
        private System.Windows.Forms.DateTimePicker dtpDay4;
        private System.Windows.Forms.DateTimePicker dtpDay3;
        private System.Windows.Forms.DateTimePicker dtpDay7;
        private System.Windows.Forms.DateTimePicker dtpDay10;
        private System.Windows.Forms.DateTimePicker dtpDay6;
        private System.Windows.Forms.DateTimePicker dtpDay2;
        private System.Windows.Forms.DateTimePicker dtpDay1;
        private System.Windows.Forms.DateTimePicker dtpWeek3;
        private System.Windows.Forms.DateTimePicker dtpWeek5;
        private System.Windows.Forms.DateTimePicker dtpWeek4;
        private System.Windows.Forms.DateTimePicker dtpWeek6;
        private System.Windows.Forms.DateTimePicker dtpWeek7;
        private System.Windows.Forms.DateTimePicker dtpWeek2;
        private System.Windows.Forms.DateTimePicker dtpWeek1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel pnlMonthTime6;
        private System.Windows.Forms.TextBox tbMonthDay6;
        private System.Windows.Forms.DateTimePicker tbMonthTime6;
        private System.Windows.Forms.CheckBox chkMonthTime6;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel pnlMonthTime3;
        private System.Windows.Forms.TextBox tbMonthDay3;
        private System.Windows.Forms.DateTimePicker tbMonthTime3;
        private System.Windows.Forms.CheckBox chkMonthTime3;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel pnlMonthTime5;
        private System.Windows.Forms.TextBox tbMonthDay5;
        private System.Windows.Forms.DateTimePicker tbMonthTime5;
        private System.Windows.Forms.CheckBox chkMonthTime5;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel pnlMonthTime4;
        private System.Windows.Forms.TextBox tbMonthDay4;
        private System.Windows.Forms.DateTimePicker tbMonthTime4;
        private System.Windows.Forms.CheckBox chkMonthTime4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel pnlMonthTime2;
        private System.Windows.Forms.TextBox tbMonthDay2;
        private System.Windows.Forms.DateTimePicker tbMonthTime2;
        private System.Windows.Forms.CheckBox chkMonthTime2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel pnlMonthTime1;
        private System.Windows.Forms.TextBox tbMonthDay1;
        private System.Windows.Forms.DateTimePicker tbMonthTime1;
        private System.Windows.Forms.CheckBox chkMonthTime1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox chkFailMsg;
        private System.Windows.Forms.CheckBox chkSucceMsg;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.RadioButton rdoAllUser;
        private System.Windows.Forms.RadioButton rdoUser;
        private System.Windows.Forms.RadioButton rdoSvr;
        private System.Windows.Forms.Panel pnlUser;
        private System.Windows.Forms.TextBox tbUser;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_memo;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_cmd;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_timeflag;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_interval;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_weekday2;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_weekday3;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_weekday4;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_weekday5;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_weekday6;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_weekday7;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_weekday8;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_weekday9;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_weekday10;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_time1;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_time2;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_time4;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_time5;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_time3;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_time6;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_time7;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_time8;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_time9;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_time10;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_nexttime;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_ExecPass_Notify;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_ExecFail_Notify;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_Notify_UserType;
        private System.Windows.Forms.DataGridViewTextBoxColumn task_notify_Users;
        private System.Windows.Forms.ErrorProvider err;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
    }
}
