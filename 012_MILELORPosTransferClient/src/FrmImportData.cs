/*
 * Re-imports one day's backed-up sales from a dialog: the folder comes from the browse dialog or
 * stays empty, and the day is formatted as yyyyMMdd. The import runs on a background thread, and
 * its start, progress and end messages go to the log box.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using MILELOR.PosTransfer.BLL;
using MILELOR.PosTransfer.DataUtility;

namespace MILELOR.PosTransfer.Client
{
    /// <summary>
    /// Imports the backed-up sales text files (Master_/Detail_/Pay_*.txt) of one day again. An
    /// empty folder means each local database's own PosBackUp\yyyyMMdd folder.
    /// </summary>
    public partial class FrmImportData : Form
    {
        private BizTranferImport bizImport = new BizTranferImport();

        public FrmImportData()
        {
            InitializeComponent();
            // Read-only, so the path is only set through the folder dialog or left empty.
            txtPath.ReadOnly = true;
            bizImport.DownShowMsg += (msg, isTrue) => AppUtils.Append(isTrue, msg, rtbLog);
        }

        private void FrmImportData_Load(object sender, EventArgs e)
        {
            dtpDate.Value = DateTime.Today;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txtPath.Text = dialog.SelectedPath;
                }
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Both inputs are read here on the UI thread before the worker starts, so the thread
            // never touches the controls.
            string path = txtPath.Text;
            // Only the date part is kept; the time of day is dropped.
            string date = dtpDate.Value.ToString("yyyyMMdd");
            btnImport.Enabled = false;
            new Thread(() =>
            {
                AppUtils.Append(true, "开始导入" + date + "的销售数据......", rtbLog);
                bizImport.Import(path, date);
                AppUtils.Append(true, "导入结束。", rtbLog);
                // The re-enable runs after Import returns, so the button blocks a second run in
                // the meantime.
                BeginInvoke(new ThreadStart(() => btnImport.Enabled = true));
            }) { IsBackground = true }.Start();
        }
    }
}
