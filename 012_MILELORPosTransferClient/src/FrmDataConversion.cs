/*
 * Converts an old database into the new one from a dialog: Load prefills the new path from the
 * first local connection, the button starts the import on a background thread, and the
 * conversion's messages go to the log box.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using MILELOR.PosTransfer.BLL;
using MILELOR.PosTransfer.DataUtility;

namespace MILELOR.PosTransfer.Client
{
    /// <summary>
    /// Moves the sales documents of an old till database into the new one (BizDataConversion);
    /// with the box ticked, the documents of the unfinished shift come from the _bak tables.
    /// </summary>
    public partial class FrmDataConversion : Form
    {
        private BizDataConversion conversion = new BizDataConversion();

        public FrmDataConversion()
        {
            InitializeComponent();
            // Subscribed once here rather than per click, so repeated runs share one handler and
            // log lines are not doubled.
            conversion.DownShowMsg += (msg, isTrue) => AppUtils.Append(isTrue, msg, rtbLog);
        }

        private void FrmDataConversion_Load(object sender, EventArgs e)
        {
            var config = DataUtil.InstanceConfig;
            if (config != null && config.LocalCon != null && config.LocalCon.Count > 0)
            {
                txtNewDB.Text = config.LocalCon[0].LocalPathStr;
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtNewDB.Text) || string.IsNullOrWhiteSpace(txtOldDB.Text))
            {
                MessageBox.Show("请填写新旧数据库！");
                return;
            }
            string newDB = txtNewDB.Text.Trim(), oldDB = txtOldDB.Text.Trim();
            // Ticked gives "_bak", otherwise empty.
            string sBak = chkBak.Checked ? "_bak" : string.Empty;
            btnImport.Enabled = false;
            new Thread(() =>
            {
                conversion.Import(newDB, oldDB, sBak);
                AppUtils.Append(true, "转换结束。", rtbLog);
                // BeginInvoke moves the re-enable onto the UI thread; the button stays off until
                // Import returns, so two runs cannot overlap from this form.
                BeginInvoke(new ThreadStart(() => btnImport.Enabled = true));
            }) { IsBackground = true }.Start();
        }
    }
}
