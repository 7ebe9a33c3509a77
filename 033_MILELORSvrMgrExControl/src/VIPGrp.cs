using System.Windows.Forms;

namespace MILELOR.SvrMgr.ExControl
{
    /// <summary>
    /// Settings panel of FrmSetup; FrmSetup reads and writes its public controls.
    /// </summary>
    public partial class VIPGrp : UserControl
    {
        public VIPGrp()
        {
            InitializeComponent();
        }
    }
}
