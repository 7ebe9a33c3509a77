/*
 * Edits the cut-server settings (server IP, POS port, POS address) and saves them to
 * ConfigCutSer.xml. Load fills the fields from the saved settings or defaults, and Save validates,
 * writes the file and closes with OK.
 */
using System;
using System.Windows.Forms;
using MILELOR.SvrMgr.DataUtility;

namespace MILELOR.SvrMgr.Client
{
    /// <summary>
    /// 切换服务器: writes ConfigCutSer.xml, the server that POS clients are moved to (the
    /// service hands PosAddr out through GetBwCutServiceAddr).
    /// </summary>
    public partial class FrmQieHuanSvr : FrmBase
    {
        private ConfigCutSer config;

        public FrmQieHuanSvr()
        {
            InitializeComponent();
        }

        private void FrmQieHuanSvr_Load(object sender, EventArgs e)
        {
            config = Utils.ConfigCutSerInstance;
            // Without saved cut-server settings, the defaults come from ConfigEx's second service
            // address and POS port, or stay empty when ConfigEx is also missing.
            if (config == null)
            {
                ConfigEx configEx = Utils.ConfigExInstance;
                config = new ConfigCutSer();
                if (configEx != null)
                {
                    config.serverIP = configEx.ServiceAddr2;
                    config.PosPort = configEx.PosPort;
                }
            }
            txtServerIP.Text = config.serverIP;
            // Clamped to the control's 0..65535 range, since setting Value outside it throws
            // ArgumentOutOfRangeException.
            nudPosPort.Value = Math.Min(nudPosPort.Maximum, Math.Max(nudPosPort.Minimum, config.PosPort));
            txtPosAddr.Text = config.PosAddr;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtServerIP.Text))
            {
                MessageBox.Show("服务器IP不能为空！", Utils.ConfigInstance.ServiceName);
                txtServerIP.Focus();
                return;
            }
            config.serverIP = txtServerIP.Text.Trim();
            config.PosPort = nudPosPort.Value;
            // Left empty, the POS address is the server's IP.
            config.PosAddr = string.IsNullOrWhiteSpace(txtPosAddr.Text) ? config.serverIP : txtPosAddr.Text.Trim();
            if (Utils.SaveConfig<ConfigCutSer>(config, string.Empty, "ConfigCutSer.xml"))
            {
                MessageBox.Show("保存成功，重启服务后生效！", Utils.ConfigInstance.ServiceName);
                // OK tells the caller that the settings were saved.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("保存失败", Utils.ConfigInstance.ServiceName);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
