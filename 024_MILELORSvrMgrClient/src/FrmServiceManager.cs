/*
 * Shows the services in a read-only grid and acts on the row that is currently selected. Start,
 * stop, restart and uninstall all work the same way: read Selected, return quietly when no row is
 * selected, call SvrManager with a ref errMsg, then pass the outcome to Report. Report writes the
 * message and reloads the grid through LoadList, so the shown state always comes from a fresh
 * GetSvrInfo call after each action.
 */
using System;
using System.Windows.Forms;
using MILELOR.SvrMgr.DataUtility;

namespace MILELOR.SvrMgr.Client
{
    /// <summary>
    /// 服务器管理: the program's Windows services (SvrManager.GetSvrInfo) with start, stop,
    /// restart and uninstall of the selected one.
    /// </summary>
    public partial class FrmServiceManager : FrmBase
    {
        public FrmServiceManager()
        {
            InitializeComponent();
        }

        private void FrmServiceManager_Load(object sender, EventArgs e)
        {
            LoadList();
        }

        private void LoadList()
        {
            try
            {
                // The grid binds straight to the list that is returned; on success the label is
                // cleared, so an earlier message disappears on refresh.
                dgvSvr.DataSource = SvrManager.GetSvrInfo();
                lblMsg.Text = string.Empty;
            }
            catch (Exception ex)
            {
                // If loading fails, the old rows stay in the grid and the label shows why.
                lblMsg.Text = "读取服务信息失败：" + ex.Message;
                Utils.Log("FrmServiceManager", "LoadList", ex);
            }
        }

        private SvrInfomation Selected
        {
            // This is null when there is no current row or when the row is not bound to an
            // SvrInfomation.
            get { return dgvSvr.CurrentRow == null ? null : dgvSvr.CurrentRow.DataBoundItem as SvrInfomation; }
        }

        private void Report(bool ok, string action, string errMsg)
        {
            // The message is written before LoadList runs; a failed reload then replaces it with
            // the load error.
            lblMsg.Text = ok ? action + "成功" : action + "失败：" + errMsg;
            LoadList();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadList();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            SvrInfomation svr = Selected;
            if (svr == null) return;
            string errMsg = string.Empty;
            // errMsg starts empty and is shown only when the call returns false.
            Report(SvrManager.Runing(svr.SvrName, ref errMsg), "启动" + svr.SvrName, errMsg);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            SvrInfomation svr = Selected;
            if (svr == null) return;
            string errMsg = string.Empty;
            Report(SvrManager.Stop(svr.SvrName, ref errMsg), "停止" + svr.SvrName, errMsg);
        }

        private void btnRestart_Click(object sender, EventArgs e)
        {
            SvrInfomation svr = Selected;
            if (svr == null) return;
            string errMsg = string.Empty;
            Report(SvrManager.Restart(svr.SvrName, ref errMsg), "重启" + svr.SvrName, errMsg);
        }

        /// <summary>
        /// The SMS and upgrade services are Delphi programs that uninstall themselves; the others
        /// are .NET service programs.
        /// </summary>
        private void btnUninstall_Click(object sender, EventArgs e)
        {
            SvrInfomation svr = Selected;
            if (svr == null) return;
            // No is the default button, so pressing Enter does not uninstall; anything but Yes
            // cancels.
            if (MessageBox.Show("是否确定卸载服务【" + svr.SvrName + "】?", Utils.ConfigInstance.ServiceName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            string errMsg = string.Empty;
            bool ok;
            // The choice depends only on the service name matching one of the two configured names
            // in Utils.
            if (svr.SvrName == Utils.SMsSvrName || svr.SvrName == Utils.BWUpgradeServerName)
                ok = SvrManager.UInstallSvrForDelphi(svr.SvrName, svr.SvrPath, ref errMsg);
            else
                ok = SvrManager.UInstallSvr(svr.SvrName, svr.SvrPath, ref errMsg);
            Report(ok, "卸载" + svr.SvrName, errMsg);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
