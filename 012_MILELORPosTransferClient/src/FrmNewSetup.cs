/*
 * Loads the [DBINFO] keys into the dialog's controls when it opens and writes them all back
 * together on Save. Values are read through IniFile.IniReadValue, with a fallback for each key.
 * They are written through INIFile.SavePosConValue as the IniInfo list that Item builds. The
 * dialog closes with OK only after the server check and the write both succeed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MILELOR.PosTransfer.DataUtility;
using MILELOR.Utility;

namespace MILELOR.PosTransfer.Client
{
    /// <summary>
    /// Edits the [DBINFO] keys of MILELOR.Food.ini that FrmNewMenu reads at load. POSHandle is
    /// left to the till, which writes its window handle there.
    /// </summary>
    public partial class FrmNewSetup : Form
    {
        private const string Section = "DBINFO";
        private const string TimeFormat = "HH:mm:ss";

        private string DBINI = Application.StartupPath + "\\MILELOR.Food.ini";

        public FrmNewSetup()
        {
            InitializeComponent();
        }

        private void FrmNewSetup_Load(object sender, EventArgs e)
        {
            IniFile ini = new IniFile(DBINI);
            txtDBPath.Text = ini.IniReadValue(Section, "DBPath", "");
            txtServerIP.Text = ini.IniReadValue(Section, "ServerIP", "");
            txtServerPort.Text = ini.IniReadValue(Section, "ServerPort", "");
            // Bound clamps each number so that an out-of-range value in the file cannot make the
            // Value setter throw.
            nudSCTime.Value = Bound(nudSCTime, ini.IniReadValue(Section, "SCTime", "90"));
            nudXZTime.Value = Bound(nudXZTime, ini.IniReadValue(Section, "XZTime", "70"));
            nudWLTime.Value = Bound(nudWLTime, ini.IniReadValue(Section, "WLTime", "0"));
            nudWXTime.Value = Bound(nudWXTime, ini.IniReadValue(Section, "WXTime", "0"));
            // The text is trimmed and lowercased before comparing, so "True" checks the box. A
            // missing key or any other text leaves it unchecked.
            chkTransToday.Checked = ini.IniReadValue(Section, "IsTransToday", "").Trim().ToLower() == "true";
            // A missing or unparseable time falls back to 22:00 today. The yesterday picker below
            // falls back to 09:00.
            dtpTransToday.Value = ToTime(ini.IniReadValue(Section, "TransTodayTime", ""), 22);
            chkTransYesterday.Checked = ini.IniReadValue(Section, "IsTransYesterday", "").Trim().ToLower() == "true";
            dtpTransYesterday.Value = ToTime(ini.IniReadValue(Section, "TransYesterdayTime", ""), 9);
            txtConfigUrl.Text = ini.IniReadValue(Section, "ConfigUrl", "");
            txtConfigSimpleCode.Text = ini.IniReadValue(Section, "ConfigSimpleCode", "");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // FrmNewMenu needs both to reach the main service.
            if (string.IsNullOrWhiteSpace(txtServerIP.Text) || Utils.ToIntEx(txtServerPort.Text.Trim()) <= 0)
            {
                // Reached when the IP is blank or the trimmed port does not give a positive number
                // from Utils.ToIntEx. Nothing is written and the dialog stays open.
                MessageBox.Show("请填写主服务地址和端口号！");
                return;
            }
            INIFile ini = new INIFile(DBINI);
            // Every listed key is rewritten, changed or not. Times are saved in TimeFormat so that
            // ToTime can parse them again on the next load.
            var values = new List<IniInfo>
            {
                Item("DBPath", txtDBPath.Text.Trim()),
                Item("ServerIP", txtServerIP.Text.Trim()),
                Item("ServerPort", txtServerPort.Text.Trim()),
                Item("SCTime", nudSCTime.Value),
                Item("XZTime", nudXZTime.Value),
                Item("WLTime", nudWLTime.Value),
                Item("WXTime", nudWXTime.Value),
                Item("IsTransToday", chkTransToday.Checked),
                Item("TransTodayTime", dtpTransToday.Value.ToString(TimeFormat)),
                Item("IsTransYesterday", chkTransYesterday.Checked),
                Item("TransYesterdayTime", dtpTransYesterday.Value.ToString(TimeFormat)),
                Item("ConfigUrl", txtConfigUrl.Text.Trim()),
                Item("ConfigSimpleCode", txtConfigSimpleCode.Text.Trim())
            };
            if (!ini.SavePosConValue(values))
            {
                MessageBox.Show("保存配置文件失败！");
                return;
            }
            // Setting DialogResult closes a modally shown dialog. The failure branches return
            // without it, so the form stays open for another try.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private static IniInfo Item(string key, object value)
        {
            // Every entry is placed in the [DBINFO] section, and the value is passed on as a
            // decimal, bool or string object.
            return new IniInfo { section = Section, key = key, value = value };
        }

        private static decimal Bound(NumericUpDown box, string value)
        {
            // For example, with Minimum 0 and Maximum 999, a stored 5000 becomes 999 and -5
            // becomes 0.
            return Math.Max(box.Minimum, Math.Min(box.Maximum, Utils.ToIntEx(value)));
        }

        private static DateTime ToTime(string value, int defaultHour)
        {
            DateTime time;
            // A time-only string such as "22:30:00" parses to that time on today's date.
            return DateTime.TryParse(value, out time) ? time : DateTime.Today.AddHours(defaultHour);
        }
    }
}
