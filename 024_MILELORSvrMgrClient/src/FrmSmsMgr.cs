/*
 * Loads the SMS settings from sms.ini into a three-column grid and writes them back on save. Only
 * the value column can be edited. When the form loads, the grid is filled from ini.ReadSmsValue.
 * Saving rebuilds the full list from every row and hands it to ini.SaveSmsValue.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MILELOR.SvrMgr.DataUtility;

namespace MILELOR.SvrMgr.Client
{
    /// <summary>
    /// 短信服务设置: edits sms.ini beside the program (the file the SMS service reads), through
    /// INIFile's sms keys; a missing file is created with its defaults.
    /// </summary>
    public partial class FrmSmsMgr : FrmBase
    {
        /// <summary>
        /// The file path is fixed when the form is created, as sms.ini in the program folder.
        /// </summary>
        private INIFile ini = new INIFile(Path.Combine(Tl.GetBaseDirectory, "sms.ini"));

        public FrmSmsMgr()
        {
            InitializeComponent();
            // The columns are added in code with the names that the load and save handlers use to
            // read cells.
            dgvSms.Columns.Add("section", "节");
            dgvSms.Columns.Add("key", "参数");
            dgvSms.Columns.Add("value", "值");
            dgvSms.Columns["section"].ReadOnly = true;
            dgvSms.Columns["key"].ReadOnly = true;
            dgvSms.Columns["value"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void FrmSmsMgr_Load(object sender, EventArgs e)
        {
            // Clearing first means loading the form again does not add duplicate rows.
            dgvSms.Rows.Clear();
            foreach (IniInfo info in ini.ReadSmsValue())
            {
                dgvSms.Rows.Add(info.section, info.key, info.value);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so its typed value is included in the
            // save.
            dgvSms.EndEdit();
            List<IniInfo> infos = new List<IniInfo>();
            foreach (DataGridViewRow row in dgvSms.Rows)
            {
                // Every row is saved, whether or not it was changed, and cells are read by column
                // name.
                infos.Add(new IniInfo { section = Tl.ToString(row.Cells["section"].Value), key = Tl.ToString(row.Cells["key"].Value), value = Tl.ToString(row.Cells["value"].Value) });
            }
            if (ini.SaveSmsValue(infos))
                MessageBox.Show("保存成功，重启短信服务后生效！", Utils.ConfigInstance.ServiceName);
            else
                MessageBox.Show("保存失败", Utils.ConfigInstance.ServiceName);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
