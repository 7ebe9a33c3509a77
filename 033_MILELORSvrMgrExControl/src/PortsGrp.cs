using System.Windows.Forms;

namespace MILELOR.SvrMgr.ExControl
{
    /// <summary>
    /// Settings panel of FrmSetup; FrmSetup reads and writes its public controls.
    /// </summary>
    public partial class PortsGrp : UserControl
    {
        public PortsGrp()
        {
            InitializeComponent();
        }
    }
}
