/*
 * Settings flow one way on Load, from the file into the controls, and the other way on Save, from
 * the controls back to the file. Stored numbers are clamped to each box's range, and unset times
 * get default hours. Test and Save both read the same connection-mode index. Save builds a fresh
 * Config from the controls and closes the dialog with OK only after the write succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MILELOR.PosTransfer.BLL;
using MILELOR.PosTransfer.DataUtility;
using MILELOR.PosTransfer.Model;
using LocalDB = MILELOR.PosTransfer.DataUtility.Config.LocalDB;

namespace MILELOR.PosTransfer.Client
{
    /// <summary>
    /// Edits Config.xml of the older client (FrmMenu) through DataUtil.SaveConfig, which writes the
    /// database fields encrypted; tests the POS server or the database before saving.
    /// </summary>
    public partial class FrmSetup : Form
    {
        /// <summary>
        /// An address that contains this suffix anywhere is used as typed; any other address has it
        /// appended before the connection test.
        /// </summary>
        private const string POSService = "/BWPOSService.asmx";

        public FrmSetup()
        {
            InitializeComponent();
            // The order of these items matters: index 0 means POS server mode and index 1 means
            // direct database mode, and every SelectedIndex check below relies on that.
            cboConType.Items.AddRange(new object[] { "POS服务器方式", "直接连接数据库方式" });
        }

        private void FrmSetup_Load(object sender, EventArgs e)
        {
            // A copy read from the file, so the running program's cached settings stay as loaded.
            Config config = DataUtil.LoadCoinfig<Config>() ?? DataUtil.InstanceConfig ?? new Config();
            txtSupAddress.Text = config.SupAddress;
            cboConType.SelectedIndex = config.ConType == SvrConType.DIRECT ? 1 : 0;
            txtDBAddress.Text = config.DBAddress;
            txtDatabase.Text = config.Database;
            txtDBUser.Text = config.DBUser;
            txtDBPwd.Text = config.DBPwd;
            // Setting NumericUpDown.Value outside Minimum..Maximum throws, so stored numbers are
            // clamped first.
            nudTransUpTime.Value = Bound(nudTransUpTime, config.TransUpTime);
            nudTransPosTime.Value = Bound(nudTransPosTime, config.TransPosTime);
            nudTransVipTime.Value = Bound(nudTransVipTime, config.TransVipTime);
            chkTransToday.Checked = config.IsTransToday;
            // Unset times show as today at 22:00 for today's transfer and 09:00 for yesterday's.
            dtpTransToday.Value = ToTime(config.TransTodayTime, 22);
            chkTransYesterday.Checked = config.IsTransYesterday;
            dtpTransYesterday.Value = ToTime(config.TransYesterdayTime, 9);
            nudDelDay.Value = Bound(nudDelDay, config.DelDay);
            if (config.LocalCon != null)
            {
                // Each local connection becomes one line of the text box, and Save reads them back
                // the same way.
                txtLocalCon.Lines = config.LocalCon.Select(l => l.LocalPathStr).ToArray();
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            string errMsg = string.Empty;
            bool ok;
            if (cboConType.SelectedIndex == 1)
            {
                // The direct test uses the typed database fields, so they can be tried before
                // anything is saved.
                ok = BizCommand.TestConnetion(GetConnectionString());
            }
            else
            {
                string url = txtSupAddress.Text.Trim();
                if (url.LastIndexOf(POSService) < 0)
                    url += POSService;
                ok = BWSvrProxy.ConnetionTest(url, ref errMsg);
            }
            // errMsg is filled only by the server test, so a failed database test shows the bare
            // message.
            MessageBox.Show(ok ? "连接成功！" : "连接失败！" + errMsg);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The server address is required only in POS mode; direct mode may leave it empty.
            if (string.IsNullOrWhiteSpace(txtSupAddress.Text) && cboConType.SelectedIndex == 0)
            {
                MessageBox.Show("请填写POS服务器地址！");
                return;
            }
            // The password is kept untrimmed here and in GetConnectionString. Blank local-path
            // lines are dropped and the rest are trimmed.
            Config config = new Config
            {
                SupAddress = txtSupAddress.Text.Trim(),
                ConType = cboConType.SelectedIndex == 1 ? SvrConType.DIRECT : SvrConType.POS,
                DBAddress = txtDBAddress.Text.Trim(),
                Database = txtDatabase.Text.Trim(),
                DBUser = txtDBUser.Text.Trim(),
                DBPwd = txtDBPwd.Text,
                TransUpTime = nudTransUpTime.Value,
                TransPosTime = nudTransPosTime.Value,
                TransVipTime = nudTransVipTime.Value,
                IsTransToday = chkTransToday.Checked,
                TransTodayTime = dtpTransToday.Value,
                IsTransYesterday = chkTransYesterday.Checked,
                TransYesterdayTime = dtpTransYesterday.Value,
                DelDay = nudDelDay.Value,
                LocalCon = txtLocalCon.Lines.Where(l => !string.IsNullOrWhiteSpace(l))
                    .Select(l => new LocalDB { LocalPathStr = l.Trim() }).ToList()
            };
            if (!DataUtil.SaveConfig(config))
            {
                MessageBox.Show("保存配置文件失败！");
                return;
            }
            // Setting DialogResult closes the modal form; after a failed save it stays open with
            // the user's edits.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private string GetConnectionString()
        {
            return string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3}",
                txtDBAddress.Text.Trim(), txtDatabase.Text.Trim(), txtDBUser.Text.Trim(), txtDBPwd.Text);
        }

        private static decimal Bound(NumericUpDown box, decimal value)
        {
            // For a box with range 1..60, a stored 0 becomes 1 and a stored 90 becomes 60.
            return Math.Max(box.Minimum, Math.Min(box.Maximum, value));
        }

        private static DateTime ToTime(DateTime value, int defaultHour)
        {
            // DateTime.MinValue is the default value of an unset DateTime, so it stands for "no
            // time stored".
            return value == DateTime.MinValue ? DateTime.Today.AddHours(defaultHour) : value;
        }
    }
}
