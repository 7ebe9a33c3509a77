/*
 * Lets a user view the scheduled server tasks in a grid and edit one task's enabled state,
 * notification settings and run schedule: every N minutes, up to ten daily times, a time per
 * weekday, or up to six monthly day-and-time slots. On Load, loadData fetches every task through
 * the DalServertaskMaster it keeps in taskSvr and binds the list. Clicking a row, or finishing a
 * load, queries that task again by id, and DataBind copies it into the editors. Saving takes the
 * selected row's id, validates the checked month days, has save build a new record from the
 * editors for taskSvr.Update, then restarts the task service and reloads the grid. The period
 * radio buttons, the tab pages and GetTimeType all reflect one period choice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.Core.SQLServer;
using MILELOR.SvrMgr.Model;

namespace MILELOR.SvrMgr.Client
{
    public partial class FrmAutoMgr : FrmBase
    {
        /// <summary>
        /// Data access object created by loadData and reused by dgvData_MouseClick and save, so a
        /// load must have run before a row can be bound or saved.
        /// </summary>
        private DalServertaskMaster taskSvr = null;
        /// <summary>
        /// Error text filled by the GetList calls in loadData and dgvData_MouseClick; btnSave_Click
        /// passes its own local string to save and Restart instead.
        /// </summary>
        private string errMsg = string.Empty;
        /// <summary>
        /// Holds the latest query result: the full list after loadData, then the single matching
        /// task after a row click. Reassigning it does not change the grid, whose DataSource keeps
        /// the list bound in loadData.
        /// </summary>
        private List<MILELOR.SvrMgr.Model.sys_t_servertask_master> TaskSvrs = null;
        /// <summary>
        /// Id of the row being saved, read from the grid's selected row when Save is clicked.
        /// </summary>
        private string taskIdOld = string.Empty;
        /// <summary>
        /// Id of the row last clicked, used only to query that task again for DataBind.
        /// </summary>
        private string taskIdNew = string.Empty;

        /// <summary>
        /// Record built from the editors by save and sent to taskSvr.Update; it is rebuilt on every
        /// save.
        /// </summary>
        private MILELOR.SvrMgr.Model.sys_t_servertask_master taskSvrOld = null;

        public FrmAutoMgr()
        {
            // Creates the controls and wires their handlers; no data is read until the Load event
            // calls loadData.
            InitializeComponent();
        }

        private void label30_Click(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in the finally block, so it also resets on the early
                // return and when an exception is logged.
                this.Cursor = Cursors.WaitCursor;
                MILELOR.SvrMgr.DataUtility.ConfigEx cfg = Utils.ConfigExInstance;
                string errMsg = string.Empty;
                // The id comes from the first selected row; the grid has MultiSelect off and
                // FullRowSelect on, so this is the one row the user picked.
                taskIdOld = Tl.ToString(dgvData.SelectedRows[0].Cells["task_id"].Value);
                if (!string.IsNullOrWhiteSpace(taskIdOld))
                {
                    // Validation comes before save so that no record with an unparsable month day
                    // reaches the database; validate also marks the offending box in red.
                    if (!validate())
                    {
                        MessageBox.Show("日期格式错误,输入两位数数字", Utils.ConfigInstance.ServiceName);
                        return;
                    }

                    // save returns false both when Update fails and when it throws; in the second
                    // case errMsg stays as it was, so the message may show no detail.
                    if (!save(taskIdOld, ref errMsg))
                    {
                        MessageBox.Show("保存失败,错误信息为：" + errMsg, Utils.ConfigInstance.ServiceName);
                    }
                    else
                    {
                        // The task service is restarted only after a successful update. The grid
                        // is reloaded and success is reported only when Restart also reports
                        // success, so a failed restart shows no message.
                        if (SvrManager.Restart(Utils.ConfigInstance.WinTaskServiceName, ref errMsg))
                        {
                            loadData();
                            MessageBox.Show("信息保存成功！", Utils.ConfigInstance.ServiceName);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("请选中一行记录进行保存", Utils.ConfigInstance.ServiceName);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failure reading the selected row, is logged rather
                // than shown, and the form stays open.
                Utils.Log("FrmAutoMgr", "btnSave_Click", ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void rdoMinute_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both checking and unchecking, so each of these four handlers
            // may run for the button that lost its check as well as the one that gained it; each
            // handler just selects its own tab.
            this.tabControl1.SelectedTab = tabMinute;
        }

        private void rdoDay_CheckedChanged(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = tabDay;
        }

        private void rdoWeek_CheckedChanged(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = tabWeek;
        }

        private void rdoMonth_CheckedChanged(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = tabMonth;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmAutoMgr_Load(object sender, EventArgs e)
        {
            // The grid starts empty; the data arrives asynchronously once loadData's work
            // completes.
            loadData();
        }

        private void loadData()
        {
            try
            {
                // The query runs inside Utils.ThreadStart; all grid updates go through
                // dgvData.Invoke, which runs them on the thread that owns the grid.
                Utils.ThreadStart(() =>
                {
                    // A fresh data access object replaces the field on every load, and later row
                    // clicks and saves use this instance.
                    taskSvr = new DalServertaskMaster();
                    TaskSvrs = taskSvr.GetList(string.Empty, ref errMsg);
                    if (taskSvr != null)
                    {
                        dgvData.Invoke(new System.Threading.ThreadStart(() =>
                        {
                            // Binding matches the designer columns by DataPropertyName, so the
                            // model's property names must stay equal to the column names for the
                            // hidden fields to fill.
                            dgvData.DataSource = TaskSvrs;
                            dgvData.Update();
                            // The handler ignores its arguments, so calling it with nulls binds
                            // the editors to whichever row is selected after the rebind, keeping
                            // the editors in step with the grid.
                            dgvData_MouseClick(null, null);
                        }));
                    }
                });
            }
            catch (Exception ex)
            {
                Utils.Log("FrmAutoMgr", "loadData", ex);
            }
        }

        private void rdoUser_CheckedChanged(object sender, EventArgs e)
        {
            // The user list panel is shown only for the specified-user choice; the other two
            // choices hide it, and DataBind shows it again when a task with type 1 is loaded.
            pnlUser.Visible = true;
        }

        private void rdoAllUser_CheckedChanged(object sender, EventArgs e)
        {
            pnlUser.Visible = false;
        }

        private void rdoSvr_CheckedChanged(object sender, EventArgs e)
        {
            pnlUser.Visible = false;
        }

        private void dgvData_MouseClick(object sender, MouseEventArgs e)
        {
            // With no selected row, for example on an empty list, the editors keep whatever they
            // showed before.
            if (dgvData.SelectedRows.Count > 0)
            {
                taskIdNew = Tl.ToString(dgvData.SelectedRows[0].Cells["task_id"].Value);
                if (!string.IsNullOrWhiteSpace(taskIdNew))
                {
                    TaskSvrs = new List<sys_t_servertask_master>();
                    // The id goes into a quoted filter with each single quote doubled, as in SQL
                    // string literals: id 7 gives " and task_id='7'". The task is read again from
                    // the database rather than taken from the grid row.
                    TaskSvrs = taskSvr.GetList(string.Format(" and task_id='{0}'", taskIdNew.Replace("'", "''")), ref errMsg);
                    if (TaskSvrs != null && TaskSvrs.Count > 0)
                    {
                        // Only the first match is bound; an empty or null result leaves the
                        // editors unchanged.
                        DataBind(TaskSvrs[0]);
                    }
                }
            }
        }

        private void DataBind(sys_t_servertask_master tasSvr)
        {
            // Minute and day are re-enabled first because task 1 disables them below; without this
            // reset they would stay disabled after task 1 had been shown.
            this.rdoMinute.Enabled = true;
            this.rdoDay.Enabled = true;
            // Status "0" disables the period tabs and the period switch so that a disabled task's
            // schedule cannot be edited. Any other status counts as enabled.
            if (tasSvr.task_status == "0")
            {
                this.tabControl1.Enabled = false;
                this.pnlSwtch.Enabled = false;
                this.cbxEnabled.Checked = false;
            }
            else
            {
                this.pnlSwtch.Enabled = true;
                this.tabControl1.Enabled = true;
                this.cbxEnabled.Checked = true;
            }

            // Only the value 1 turns a notification on; 0 or any other value leaves it off,
            // matching save, which writes 1 or 0.
            this.chkSucceMsg.Checked = (tasSvr.task_ExecPass_Notify == 1 ? true : false);
            this.chkFailMsg.Checked = (tasSvr.task_ExecFail_Notify == 1 ? true : false);
            // Notify type 0 selects the server radio and type 1 selects the specified-user radio
            // and shows the user list, as save writes them. Any other value selects all users.
            if (tasSvr.task_Notify_UserType == 0)
            {
                this.rdoSvr.Checked = true;
            }
            else if (tasSvr.task_Notify_UserType == 1)
            {
                this.rdoUser.Checked = true;
                this.pnlUser.Visible = true;
                this.tbUser.Text = tasSvr.task_notify_Users;
            }
            else
            {
                this.rdoAllUser.Checked = true;
            }

            // Task 1 may only run weekly or monthly: minute and day are locked, and if either was
            // selected the week choice is selected instead. The switch below can still select
            // minute or day if the stored period says so.
            if (tasSvr.task_id == 1)
            {
                rdoMinute.Enabled = false;
                rdoDay.Enabled = false;
                if (rdoMinute.Checked || rdoDay.Checked)
                    rdoWeek.Checked = true;

            }

            // The cases match the tab captions for minute, day, week and month; a period text that
            // matches none of them leaves the schedule editors as they were.
            switch (tasSvr.task_timeflag)
            {
                case "分":
                    tabControl1.SelectedTab = tabMinute;
                    rdoMinute.Checked = true;
                    // The spinner's range is 5 to 3600 as set in the designer; setting Value
                    // outside that range throws, which would stop the binding here.
                    rdoSpaceTime.Value = Tl.ToDecimal(tasSvr.task_interval);
                    // This changes only the in-memory record, setting its status from the enabled
                    // box that was set above.
                    tasSvr.task_status = cbxEnabled.Checked ? "1" : "0";

                    break;
                case "日":
                    tabControl1.SelectedTab = tabDay;
                    dtpDay1.Value = Tl.ToDateTime2(tasSvr.task_time1);
                    this.rdoDay.Checked = true;
                    // Each daily slot is on only when its stored time is non-null; a null slot
                    // keeps the picker's previous time but with its check box cleared, so save
                    // writes it back as null.
                    if (tasSvr.task_time1 == null)
                    {
                        dtpDay1.Checked = false;
                    }
                    else
                    {
                        dtpDay1.Checked = true;
                        dtpDay1.Value = Tl.ToDateTime2(tasSvr.task_time1);
                    }
                    if (tasSvr.task_time2 == null)
                    {
                        dtpDay2.Checked = false;
                    }
                    else
                    {
                        dtpDay2.Checked = true;
                        dtpDay2.Value = Tl.ToDateTime2(tasSvr.task_time2);
                    }
                    if (tasSvr.task_time3 == null)
                    {
                        dtpDay3.Checked = false;
                    }
                    else
                    {
                        dtpDay3.Checked = true;
                        dtpDay3.Value = Tl.ToDateTime2(tasSvr.task_time3);
                    }
                    if (tasSvr.task_time4 == null)
                    {
                        dtpDay4.Checked = false;
                    }
                    else
                    {
                        dtpDay4.Checked = true;
                        dtpDay4.Value = Tl.ToDateTime2(tasSvr.task_time4);
                    }
                    if (tasSvr.task_time5 == null)
                    {
                        dtpDay5.Checked = false;
                    }
                    else
                    {
                        dtpDay5.Checked = true;
                        dtpDay5.Value = Tl.ToDateTime2(tasSvr.task_time5);
                    }
                    if (tasSvr.task_time6 == null)
                    {
                        dtpDay6.Checked = false;
                    }
                    else
                    {
                        dtpDay6.Checked = true;
                        dtpDay6.Value = Tl.ToDateTime2(tasSvr.task_time6);
                    }
                    if (tasSvr.task_time7 == null)
                    {
                        dtpDay7.Checked = false;
                    }
                    else
                    {
                        dtpDay7.Checked = true;
                        dtpDay7.Value = Tl.ToDateTime2(tasSvr.task_time7);
                    }
                    if (tasSvr.task_time8 == null)
                    {
                        dtpDay8.Checked = false;
                    }
                    else
                    {
                        dtpDay8.Checked = true;
                        dtpDay8.Value = Tl.ToDateTime2(tasSvr.task_time8);
                    }
                    if (tasSvr.task_time9 == null)
                    {
                        dtpDay9.Checked = false;
                    }
                    else
                    {
                        dtpDay9.Checked = true;
                        dtpDay9.Value = Tl.ToDateTime2(tasSvr.task_time9);
                    }
                    if (tasSvr.task_time10 == null)
                    {
                        dtpDay10.Checked = false;
                    }
                    else
                    {
                        dtpDay10.Checked = true;
                        dtpDay10.Value = Tl.ToDateTime2(tasSvr.task_time10);
                    }
                    break;
                case "周":
                    tabControl1.SelectedTab = tabWeek;
                    this.rdoWeek.Checked = true;
                    // The week pickers run Monday to Sunday on the form, and weekday flags 2 to 8
                    // select them in that order. Each picker takes its time from the slot with the
                    // same position: flag task_weekday4 equal to 1 checks Wednesday's picker with
                    // task_time3.
                    if (tasSvr.task_weekday2 == 1)
                    {
                        dtpWeek1.Checked = true;
                        dtpWeek1.Value = Tl.ToDateTime2(tasSvr.task_time1);
                    }
                    else
                    {
                        dtpWeek1.Checked = false;
                    }
                    if (tasSvr.task_weekday3 == 1)
                    {
                        dtpWeek2.Checked = true;
                        dtpWeek2.Value = Tl.ToDateTime2(tasSvr.task_time2);
                    }
                    else
                    {
                        dtpWeek2.Checked = false;
                    }
                    if (tasSvr.task_weekday4 == 1)
                    {
                        dtpWeek3.Checked = true;
                        dtpWeek3.Value = Tl.ToDateTime2(tasSvr.task_time3);
                    }
                    else
                    {
                        dtpWeek3.Checked = false;
                    }
                    if (tasSvr.task_weekday5 == 1)
                    {
                        dtpWeek4.Checked = true;
                        dtpWeek4.Value = Tl.ToDateTime2(tasSvr.task_time4);
                    }
                    else
                    {
                        dtpWeek4.Checked = false;
                    }

                    if (tasSvr.task_weekday6 == 1)
                    {
                        dtpWeek5.Checked = true;
                        dtpWeek5.Value = Tl.ToDateTime2(tasSvr.task_time5);
                    }
                    else
                    {
                        dtpWeek5.Checked = false;
                    }
                    if (tasSvr.task_weekday7 == 1)
                    {
                        dtpWeek6.Checked = true;
                        dtpWeek6.Value = Tl.ToDateTime2(tasSvr.task_time6);
                    }
                    else
                    {
                        dtpWeek6.Checked = false;
                    }
                    if (tasSvr.task_weekday8 == 1)
                    {
                        dtpWeek7.Checked = true;
                        dtpWeek7.Value = Tl.ToDateTime2(tasSvr.task_time7);
                    }
                    else
                    {
                        dtpWeek7.Checked = false;
                    }

                    break;
                case "月":
                    tabControl1.SelectedTab = tabMonth;
                    this.rdoMonth.Checked = true;
                    // A monthly slot is on when its stored time is non-null. The day box gets the
                    // stored date's day and the time picker the whole stored value, of which only
                    // the time part is shown.
                    if (tasSvr.task_time1 == null)
                    {
                        chkMonthTime1.Checked = false;
                        // Disabling the panel is enough to block input, since a disabled parent
                        // also disables the controls inside it.
                        pnlMonthTime1.Enabled = false;
                    }
                    else
                    {
                        chkMonthTime1.Checked = true;
                        pnlMonthTime1.Enabled = true;
                        // Slot 1's check box raises Click, not CheckedChanged, and setting Checked
                        // in code does not raise Click, so its day box and time picker have to be
                        // enabled here directly. The other slots repeat this even though their
                        // CheckedChanged handlers also run.
                        tbMonthDay1.Enabled = true;
                        tbMonthTime1.Enabled = true;
                        tbMonthDay1.Text = Tl.ToString(Tl.ToDateTime2(tasSvr.task_time1).Day);
                        tbMonthTime1.Value = Tl.ToDateTime2(tasSvr.task_time1);
                    }
                    if (tasSvr.task_time2 == null)
                    {
                        chkMonthTime2.Checked = false;
                        pnlMonthTime2.Enabled = false;
                    }
                    else
                    {
                        chkMonthTime2.Checked = true;
                        pnlMonthTime2.Enabled = true;
                        tbMonthDay2.Enabled = true;
                        tbMonthTime2.Enabled = true;
                        tbMonthDay2.Text = Tl.ToString(Tl.ToDateTime2(tasSvr.task_time2).Day);
                        tbMonthTime2.Value = Tl.ToDateTime2(tasSvr.task_time2);
                    }
                    if (tasSvr.task_time3 == null)
                    {
                        chkMonthTime3.Checked = false;
                        pnlMonthTime3.Enabled = false;
                    }
                    else
                    {
                        chkMonthTime3.Checked = true;
                        pnlMonthTime3.Enabled = true;
                        tbMonthDay3.Enabled = true;
                        tbMonthTime3.Enabled = true;
                        tbMonthDay3.Text = Tl.ToString(Tl.ToDateTime2(tasSvr.task_time3).Day);
                        tbMonthTime3.Value = Tl.ToDateTime2(tasSvr.task_time3);
                    }
                    if (tasSvr.task_time4 == null)
                    {
                        chkMonthTime4.Checked = false;
                        pnlMonthTime4.Enabled = false;
                    }
                    else
                    {
                        chkMonthTime4.Checked = true;
                        pnlMonthTime4.Enabled = true;
                        tbMonthDay4.Enabled = true;
                        tbMonthTime4.Enabled = true;
                        tbMonthDay4.Text = Tl.ToString(Tl.ToDateTime2(tasSvr.task_time4).Day);
                        tbMonthTime4.Value = Tl.ToDateTime2(tasSvr.task_time4);
                    }
                    if (tasSvr.task_time5 == null)
                    {
                        chkMonthTime5.Checked = false;
                        pnlMonthTime5.Enabled = false;
                    }
                    else
                    {
                        chkMonthTime5.Checked = true;
                        pnlMonthTime5.Enabled = true;
                        tbMonthDay5.Enabled = true;
                        tbMonthTime5.Enabled = true;
                        tbMonthDay5.Text = Tl.ToString(Tl.ToDateTime2(tasSvr.task_time5).Day);
                        tbMonthTime5.Value = Tl.ToDateTime2(tasSvr.task_time5);
                    }
                    if (tasSvr.task_time6 == null)
                    {
                        chkMonthTime6.Checked = false;
                        pnlMonthTime6.Enabled = false;
                    }
                    else
                    {
                        chkMonthTime6.Checked = true;
                        pnlMonthTime6.Enabled = true;
                        tbMonthDay6.Enabled = true;
                        tbMonthTime6.Enabled = true;
                        tbMonthDay6.Text = Tl.ToString(Tl.ToDateTime2(tasSvr.task_time6).Day);
                        tbMonthTime6.Value = Tl.ToDateTime2(tasSvr.task_time6);
                    }
                    break;
                default:
                    break;
            }
        }

        private bool save(string taskId, ref string errMsg)
        {
            bool rt = false;
            try
            {
                // A new record is built from the editors alone instead of editing the loaded one;
                // fields the form does not set keep the model's defaults when passed to Update.
                taskSvrOld = new MILELOR.SvrMgr.Model.sys_t_servertask_master();
                // The id comes from the grid row's text; it identifies which task Update changes.
                taskSvrOld.task_id = Tl.ToInt(taskId);
                taskSvrOld.task_ExecPass_Notify = chkSucceMsg.Checked ? 1 : 0;
                taskSvrOld.task_ExecFail_Notify = chkFailMsg.Checked ? 1 : 0;
                // The radio-to-code mapping here is server 0, all users 2, specified users 1. A
                // user list is sent only for the specified-user choice, with users separated by
                // colons as the form's hint says and the task service splits them.
                if (rdoSvr.Checked)
                {
                    taskSvrOld.task_Notify_UserType = 0;
                }
                else if (rdoAllUser.Checked)
                {
                    taskSvrOld.task_Notify_UserType = 2;
                }
                else
                {
                    taskSvrOld.task_Notify_UserType = 1;
                    taskSvrOld.task_notify_Users = tbUser.Text;
                }
                // The enabled box alone decides the status: "1" when checked, "0" otherwise.
                if (cbxEnabled.Checked)
                {
                    taskSvrOld.task_status = "1";
                }
                else
                {
                    taskSvrOld.task_status = "0";
                }
                // Schedule fields are filled only for an enabled task, so saving a disabled task
                // sends no period, interval or times.
                if (taskSvrOld.task_status == "1")
                {
                    // GetTimeType turns the selected period radio into a one-letter code; an empty
                    // code, when no radio is checked, falls to the default case and leaves the
                    // schedule unset.
                    switch (GetTimeType())
                    {
                        case "F":
                            taskSvrOld.task_timeflag = "F";
                            // The spinner holds whole minutes between 5 and 3600, so the
                            // conversion to int loses nothing.
                            taskSvrOld.task_interval = Tl.ToInt(rdoSpaceTime.Value);
                            break;
                        case "D":
                            taskSvrOld.task_timeflag = "D";

                            // Each checked daily picker saves its full DateTime, of which the
                            // picker shows only the time part; an unchecked picker saves null, so
                            // cleared slots are removed.
                            if (dtpDay1.Checked)
                                taskSvrOld.task_time1 = dtpDay1.Value;
                            else
                                taskSvrOld.task_time1 = null;

                            if (dtpDay2.Checked)
                                taskSvrOld.task_time2 = dtpDay2.Value;
                            else
                                taskSvrOld.task_time2 = null;

                            if (dtpDay3.Checked)
                                taskSvrOld.task_time3 = dtpDay3.Value;
                            else
                                taskSvrOld.task_time3 = null;
                            if (dtpDay4.Checked)
                                taskSvrOld.task_time4 = dtpDay4.Value;
                            else
                                taskSvrOld.task_time4 = null;
                            if (dtpDay5.Checked)
                                taskSvrOld.task_time5 = dtpDay5.Value;
                            else
                                taskSvrOld.task_time5 = null;
                            if (dtpDay6.Checked)
                                taskSvrOld.task_time6 = dtpDay6.Value;
                            else
                                taskSvrOld.task_time6 = null;
                            if (dtpDay7.Checked)
                                taskSvrOld.task_time7 = dtpDay7.Value;
                            else
                                taskSvrOld.task_time7 = null;
                            if (dtpDay8.Checked)
                                taskSvrOld.task_time8 = dtpDay8.Value;
                            else
                                taskSvrOld.task_time8 = null;
                            if (dtpDay9.Checked)
                                taskSvrOld.task_time9 = dtpDay9.Value;
                            else
                                taskSvrOld.task_time9 = null;
                            if (dtpDay10.Checked)
                                taskSvrOld.task_time10 = dtpDay10.Value;
                            else
                                taskSvrOld.task_time10 = null;
                            break;
                        case "W":
                            taskSvrOld.task_timeflag = "W";
                            // Picker n saves weekday flag n+1 and time slot n, the reverse of
                            // DataBind's mapping. For example, with only Monday checked at 08:00,
                            // task_weekday2 is 1 and task_time1 holds that value, and flags 3 to 8
                            // are 0 with null times.
                            if (dtpWeek1.Checked)
                            {
                                taskSvrOld.task_weekday2 = 1;
                                taskSvrOld.task_time1 = dtpWeek1.Value;
                            }
                            else
                            {
                                taskSvrOld.task_weekday2 = 0;
                                taskSvrOld.task_time1 = null;

                            }
                            if (dtpWeek2.Checked)
                            {
                                taskSvrOld.task_weekday3 = 1;
                                taskSvrOld.task_time2 = dtpWeek2.Value;

                            }
                            else
                            {
                                taskSvrOld.task_weekday3 = 0;
                                taskSvrOld.task_time2 = null;

                            }
                            if (dtpWeek3.Checked)
                            {
                                taskSvrOld.task_weekday4 = 1;
                                taskSvrOld.task_time3 = dtpWeek3.Value;

                            }
                            else
                            {
                                taskSvrOld.task_weekday4 = 0;
                                taskSvrOld.task_time3 = null;

                            }
                            if (dtpWeek4.Checked)
                            {
                                taskSvrOld.task_weekday5 = 1;
                                taskSvrOld.task_time4 = dtpWeek4.Value;

                            }
                            else
                            {
                                taskSvrOld.task_weekday5 = 0;
                                taskSvrOld.task_time4 = null;

                            }

                            if (dtpWeek5.Checked)
                            {
                                taskSvrOld.task_weekday6 = 1;
                                taskSvrOld.task_time5 = dtpWeek5.Value;

                            }
                            else
                            {
                                taskSvrOld.task_weekday6 = 0;
                                taskSvrOld.task_time5 = null;

                            }
                            if (dtpWeek6.Checked)
                            {
                                taskSvrOld.task_weekday7 = 1;
                                taskSvrOld.task_time6 = dtpWeek6.Value;

                            }
                            else
                            {
                                taskSvrOld.task_weekday7 = 0;
                                taskSvrOld.task_time6 = null;

                            }
                            if (dtpWeek7.Checked)
                            {
                                taskSvrOld.task_weekday8 = 1;
                                taskSvrOld.task_time7 = dtpWeek7.Value;

                            }
                            else
                            {
                                taskSvrOld.task_weekday8 = 0;
                                taskSvrOld.task_time7 = null;

                            }
                            break;
                        case "M":
                            // Monthly slots are set only when checked; unchecked slots are not
                            // assigned here, so they keep the new record's defaults. A checked
                            // slot's date is built in the current month from its day box and its
                            // picker's time.
                            if (chkMonthTime1.Checked)
                                taskSvrOld.task_time1 = GetDateTime(tbMonthDay1.Text, tbMonthTime1.Value);
                            taskSvrOld.task_timeflag = "M";
                            if (chkMonthTime2.Checked)
                                taskSvrOld.task_time2 = GetDateTime(tbMonthDay2.Text, tbMonthTime2.Value);
                            if (chkMonthTime3.Checked)
                                taskSvrOld.task_time3 = GetDateTime(tbMonthDay3.Text, tbMonthTime3.Value);
                            if (chkMonthTime4.Checked)
                                taskSvrOld.task_time4 = GetDateTime(tbMonthDay4.Text, tbMonthTime4.Value);
                            if (chkMonthTime5.Checked)
                                taskSvrOld.task_time5 = GetDateTime(tbMonthDay5.Text, tbMonthTime5.Value);
                            if (chkMonthTime6.Checked)
                                taskSvrOld.task_time6 = GetDateTime(tbMonthDay6.Text, tbMonthTime6.Value);
                            break;
                        default:
                            break;
                    }
                }
                // Update runs even when the task is disabled, so a status change alone is saved.
                rt = taskSvr.Update(taskSvrOld, ref errMsg);
            }
            catch (Exception ex)
            {
                // On an exception the method returns false, and errMsg keeps whatever it held
                // before the exception.
                Utils.Log("FrmAutoMgr", "Save", ex);
            }
            return rt;
        }

        private bool validate()
        {
            // Only checked month slots are checked, whatever period is selected, so a bad day in a
            // checked month slot blocks saving a daily or weekly schedule too.
            bool rt = true;
            if (chkMonthTime1.Checked)
            {
                if (CheckDay(tbMonthDay1.Text))
                {
                    rt = true;
                    // A valid box is reset to white with its error cleared, undoing the marking
                    // from an earlier failed save.
                    tbMonthDay1.BackColor = Color.White;
                    err.SetError(tbMonthDay1, string.Empty);
                }
                else
                {
                    tbMonthDay1.BackColor = Color.Red;
                    err.SetError(tbMonthDay1, "日期格式错误!");
                    tbMonthDay1.SelectAll();

                    // Checking stops at the first bad slot: if slot 2 fails, slots 3 to 6 are not
                    // examined, and any red marking they have from an earlier attempt stays.
                    return rt = false;
                }

            }

            if (chkMonthTime2.Checked)
            {
                if (CheckDay(tbMonthDay2.Text))
                {
                    rt = true;
                    tbMonthDay2.BackColor = Color.White;
                    err.SetError(tbMonthDay2, string.Empty);
                }
                else
                {
                    tbMonthDay2.BackColor = Color.Red;
                    err.SetError(tbMonthDay2, "日期格式错误!");
                    tbMonthDay2.SelectAll();

                    return rt = false;
                }
            }
            if (chkMonthTime3.Checked)
            {
                if (CheckDay(tbMonthDay3.Text))
                {
                    rt = true;
                    tbMonthDay3.BackColor = Color.White;
                    err.SetError(tbMonthDay3, string.Empty);
                }
                else
                {
                    tbMonthDay3.BackColor = Color.Red;
                    err.SetError(tbMonthDay3, "日期格式错误!");
                    tbMonthDay3.SelectAll();

                    return rt = false;
                }
            }
            if (chkMonthTime4.Checked)
            {
                if (CheckDay(tbMonthDay4.Text))
                {
                    rt = true;
                    tbMonthDay4.BackColor = Color.White;
                    err.SetError(tbMonthDay4, string.Empty);
                }
                else
                {
                    tbMonthDay4.BackColor = Color.Red;
                    err.SetError(tbMonthDay4, "日期格式错误!");
                    tbMonthDay4.SelectAll();

                    return rt = false;
                }
            }
            if (chkMonthTime5.Checked)
            {
                if (CheckDay(tbMonthDay5.Text))
                {
                    rt = true;
                    tbMonthDay5.BackColor = Color.White;
                    err.SetError(tbMonthDay5, string.Empty);
                }
                else
                {
                    tbMonthDay5.BackColor = Color.Red;
                    err.SetError(tbMonthDay5, "日期格式错误!");
                    tbMonthDay5.SelectAll();

                    return rt = false;
                }
            }

            if (chkMonthTime6.Checked)
            {
                if (CheckDay(tbMonthDay6.Text))
                {
                    rt = true;
                    tbMonthDay6.BackColor = Color.White;
                    err.SetError(tbMonthDay6, string.Empty);

                }
                else
                {
                    tbMonthDay6.BackColor = Color.Red;
                    err.SetError(tbMonthDay6, "日期格式错误!");
                    tbMonthDay6.SelectAll();

                    return rt = false;
                }
            }

            return rt;
        }

        /// <summary>
        /// The text must be a day of the current month, the month GetDateTime builds the stored
        /// date in, so "00" or "45" fail here. MaxLength 2 on the day boxes limits input to two
        /// characters.
        /// </summary>
        private bool CheckDay(string day)
        {
            // GetDateTime parses the day itself and gives null for text that is not a day of this month.
            if (GetDateTime(day, DateTime.Now) != null)
            {
                return true;
            }
            return false;
        }

        public DateTime? GetDateTime(string day, DateTime dt)
        {
            DateTime? rt = null;
            try
            {
                // The date uses the current year and month, the given day, and the hour, minute
                // and second of dt; milliseconds are dropped. Day "05" with a time of 14:30:00
                // gives the fifth of this month at 14:30:00. An empty or non-numeric day makes
                // int.Parse throw, and a day beyond the month's length makes the constructor
                // throw; both give null. So "31" is valid only in months of 31 days.
                rt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, int.Parse(day), dt.Hour, dt.Minute, dt.Second);
            }
            catch
            {
                rt = null;
            }
            return rt;
        }

        private string GetTimeType()
        {
            string rt = string.Empty;
            // Minute, day and week are tested as one chain, but month is tested on its own and
            // wins if checked. The radios share one panel, so normally just one is checked.
            if (rdoMinute.Checked)
            {
                rt = "F";
            }
            else if (rdoDay.Checked)
            {
                rt = "D";
            }
            else if (rdoWeek.Checked)
            {
                rt = "W";
            }
            if (rdoMonth.Checked)
            {
                rt = "M";
            }

            return rt;
        }

        private void cbxEnabled_Click(object sender, EventArgs e)
        {
            // Click is raised after a user click has already toggled Checked, so this reads the
            // new state. Setting Checked in code, as DataBind does, does not raise Click, which is
            // why DataBind sets these panels itself.
            this.tabControl1.Enabled = cbxEnabled.Checked;
            pnlSwtch.Enabled = cbxEnabled.Checked;
        }

        private void chkMonthTime1_Click(object sender, EventArgs e)
        {
            // Same Click pattern as the enabled box: this runs only for user clicks, and DataBind
            // enables slot 1's controls itself.
            pnlMonthTime1.Enabled = chkMonthTime1.Checked;
            tbMonthDay1.Enabled = chkMonthTime1.Checked;
            tbMonthTime1.Enabled = chkMonthTime1.Checked;
        }

        private void chkMonthTime2_CheckedChanged(object sender, EventArgs e)
        {
            // Slots 2 to 6 use CheckedChanged, so these handlers also run when DataBind sets
            // Checked, keeping the controls' enabled state in line with the check box.
            pnlMonthTime2.Enabled = chkMonthTime2.Checked;
            tbMonthDay2.Enabled = chkMonthTime2.Checked;
            tbMonthTime2.Enabled = chkMonthTime2.Checked;
        }

        private void chkMonthTime3_CheckedChanged(object sender, EventArgs e)
        {
            pnlMonthTime3.Enabled = chkMonthTime3.Checked;
            tbMonthDay3.Enabled = chkMonthTime3.Checked;
            tbMonthTime3.Enabled = chkMonthTime3.Checked;
        }

        private void chkMonthTime4_CheckedChanged(object sender, EventArgs e)
        {
            pnlMonthTime4.Enabled = chkMonthTime4.Checked;
            tbMonthDay4.Enabled = chkMonthTime4.Checked;
            tbMonthTime4.Enabled = chkMonthTime4.Checked;
        }

        private void chkMonthTime5_CheckedChanged(object sender, EventArgs e)
        {
            pnlMonthTime5.Enabled = chkMonthTime5.Checked;
            tbMonthDay5.Enabled = chkMonthTime5.Checked;
            tbMonthTime5.Enabled = chkMonthTime5.Checked;
        }

        private void chkMonthTime6_CheckedChanged(object sender, EventArgs e)
        {
            pnlMonthTime6.Enabled = chkMonthTime6.Checked;
            tbMonthDay6.Enabled = chkMonthTime6.Checked;
            tbMonthTime6.Enabled = chkMonthTime6.Checked;
        }
    }
}
