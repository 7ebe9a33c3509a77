using System;
using System.Windows.Forms;

namespace MILELOR.SvrMgr.ExControl
{
    /// <summary>
    /// Quick-mode (satellite data server) panel of FrmSetup. Its buttons raise the events that
    /// FrmSetup handles: connection test, licence import, licence download and SN read.
    /// </summary>
    public partial class SatRDAGrp : UserControl
    {
        public event Action TestConnSatRDAEvent;
        public event Action ImportSatRDAEvent;
        public event Action DownLinceseFile;
        public event Action GetSNFile;

        public SatRDAGrp()
        {
            InitializeComponent();
        }

        private void btnTestConn_Click(object sender, EventArgs e)
        {
            if (TestConnSatRDAEvent != null) TestConnSatRDAEvent();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (ImportSatRDAEvent != null) ImportSatRDAEvent();
        }

        private void btnDownLicense_Click(object sender, EventArgs e)
        {
            if (DownLinceseFile != null) DownLinceseFile();
        }

        private void btnGetSN_Click(object sender, EventArgs e)
        {
            if (GetSNFile != null) GetSNFile();
        }
    }
}
