using System;
using System.Windows.Forms;
using MILELOR.SvrMgr.DataUtility;

namespace MILELOR.SvrMgr.ExControl
{
    /// <summary>
    /// New POS channel panel of FrmSetup. It loads its own values from ConfigEx.xml when first
    /// shown; FrmSetup saves them only when Find is set, and hands in the port check through
    /// _GetAvailablePort.
    /// </summary>
    public partial class NewPOSGrp : UserControl
    {
        public delegate void GetAvailablePort(string Port, string IP);

        /// <summary>
        /// Port check of the owning form, called by the 端口检测 button.
        /// </summary>
        public GetAvailablePort _GetAvailablePort;

        /// <summary>
        /// Set by FrmSetup when this page has been shown.
        /// </summary>
        public bool Find;

        public NewPOSGrp()
        {
            InitializeComponent();
        }

        private void NewPOSGrp_Load(object sender, EventArgs e)
        {
            ConfigEx config = Utils.ConfigExInstance;
            if (config == null)
                return;
            // An unset or unknown type shows as 无通道, the channel that needs no service.
            int type = cmbPOSType.Items.IndexOf(config.NewPosType ?? string.Empty);
            cmbPOSType.SelectedIndex = type >= 0 ? type : cmbPOSType.Items.IndexOf("无通道");
            txtPosPort.Text = config.NewPosPort;
            txtWebIPWin.Text = config.NewPosUrl;
            txtSimpleCode.Text = config.NewPosToken;
        }

        private void btnCheckPort_Click(object sender, EventArgs e)
        {
            if (_GetAvailablePort != null)
                _GetAvailablePort(txtPosPort.Text.Trim(), tbPosAddr.Text.Trim());
        }
    }
}
