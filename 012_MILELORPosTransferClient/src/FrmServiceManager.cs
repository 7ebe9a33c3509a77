/*
 * Each button calls one SvrManager operation on DataUtil.SvrName. Done then reports any failure
 * and refreshes the read-only state box.
 */
using System;
using System.Windows.Forms;
using MILELOR.PosTransfer.DataUtility;
using SvrManager = MILELOR.SvrMgr.DataUtility.SvrManager;

namespace MILELOR.PosTransfer.Client
{
    /// <summary>
    /// Installs, starts, stops and removes the transfer's Windows service (BWPosTransfer, run by
    /// MILELOR.PosTransfer.WinSvr.exe).
    /// </summary>
    public partial class FrmServiceManager : Form
    {
        /// <summary>
        /// Each SvrManager call fills this by reference, and Done shows it when that call returns
        /// false.
        /// </summary>
        private string errMsg = string.Empty;

        public FrmServiceManager()
        {
            InitializeComponent();
            txtState.ReadOnly = true;
        }

        private void FrmServiceManager_Load(object sender, EventArgs e)
        {
            ShowState();
        }

        private void ShowState()
        {
            bool isRun = false;
            try
            {
                // Only an installed service is asked for its state. Otherwise the box shows the
                // not-installed text.
                txtState.Text = SvrManager.ServiceIsExisted(DataUtil.SvrName) ? SvrManager.ServiceState(DataUtil.SvrName, ref isRun) : "服务未安装";
            }
            catch (Exception ex)
            {
                // Errors from the service lookup are shown in the state box instead of being
                // raised.
                txtState.Text = ex.Message;
            }
        }

        private void Done(bool ok)
        {
            if (!ok)
            {
                MessageBox.Show(errMsg);
            }
            // The state is refreshed after every action, whether it succeeded or not.
            ShowState();
        }

        private void btnInstall_Click(object sender, EventArgs e)
        {
            // Install and uninstall both pass the service executable path held in FrmMenu.svrExe.
            Done(SvrManager.InstallSvr(DataUtil.SvrName, FrmMenu.svrExe, ref errMsg));
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            Done(SvrManager.Runing(DataUtil.SvrName, ref errMsg));
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            Done(SvrManager.Stop(DataUtil.SvrName, ref errMsg));
        }

        private void btnUninstall_Click(object sender, EventArgs e)
        {
            Done(SvrManager.UInstallSvr(DataUtil.SvrName, FrmMenu.svrExe, ref errMsg));
        }
    }
}
