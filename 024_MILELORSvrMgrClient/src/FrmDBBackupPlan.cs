/*
 * Loads the stored backup plan into the controls, clamping stored values into each control's
 * range. Save builds a new plan from the controls and writes it back. The plan type is the combo's
 * selected index, so the order of cmbPlanType's items must match the stored codes.
 */
using System;
using System.Windows.Forms;
using MILELOR.SvrMgr.Core.SQLite;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.Model;

namespace MILELOR.SvrMgr.Client
{
    /// <summary>
    /// 备份计划: the one backup plan in service.db that the task service runs
    /// (plan_type 0 off, 1 daily, 2 weekly, 3 monthly).
    /// </summary>
    public partial class FrmDBBackupPlan : FrmBase
    {
        private DalBackupPlan dalPlan = new DalBackupPlan();

        public FrmDBBackupPlan()
        {
            InitializeComponent();
        }

        private void FrmDBBackupPlan_Load(object sender, EventArgs e)
        {
            sys_t_backup_plan plan = dalPlan.GetBackupPlan();
            int type = Tl.ToInt(plan.plan_type);
            // A type outside the item range falls back to 0; for example, a stored "5" shows as
            // 不备份.
            cmbPlanType.SelectedIndex = type >= 0 && type < cmbPlanType.Items.Count ? type : 0;
            // The weekday is stored as the combo's display text and matched by IndexOf; a null or
            // unknown text selects the first item.
            int week = cmbWeek.Items.IndexOf(plan.week ?? string.Empty);
            cmbWeek.SelectedIndex = week >= 0 ? week : 0;
            // Clamped to 1..31 because NumericUpDown throws when Value is outside its Minimum and
            // Maximum. A stored "0" shows as 1.
            nudDay.Value = Math.Min(31, Math.Max(1, Tl.ToInt(plan.day)));
            DateTime time;
            // Only the time of day is kept and placed on today's date; unparsable text shows
            // midnight.
            dtpTime.Value = DateTime.TryParse(plan.time, out time) ? DateTime.Today.Add(time.TimeOfDay) : DateTime.Today;
            txtPrefix.Text = plan.bak_prefix;
            txtPath.Text = plan.bak_filePath;
            nudDelDay.Value = Math.Min(nudDelDay.Maximum, Math.Max(0, plan.del_day));
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtPath.Text = dlg.SelectedPath;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A path is required only when some backup type other than 不备份 is chosen.
            if (cmbPlanType.SelectedIndex > 0 && string.IsNullOrWhiteSpace(txtPath.Text))
            {
                MessageBox.Show("备份路径不能为空！", Utils.ConfigInstance.ServiceName);
                return;
            }
            sys_t_backup_plan plan = new sys_t_backup_plan
            {
                plan_type = cmbPlanType.SelectedIndex.ToString(),
                week = cmbWeek.Text,
                day = nudDay.Value.ToString(),
                time = dtpTime.Value.ToString("HH:mm:ss"),
                bak_prefix = txtPrefix.Text.Trim(),
                bak_filePath = txtPath.Text.Trim(),
                del_day = (int)nudDelDay.Value
            };
            if (dalPlan.Update(plan))
                MessageBox.Show("保存成功，重启任务服务后生效！", Utils.ConfigInstance.ServiceName);
            else
                MessageBox.Show("保存失败", Utils.ConfigInstance.ServiceName);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
