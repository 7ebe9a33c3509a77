using System.Windows.Forms;

namespace MILELOR.SvrMgr.ExControl
{
    /// <summary>
    /// Settings panel of FrmSetup; FrmSetup reads and writes its public controls.
    /// </summary>
    public partial class FilesGrp : UserControl
    {
        public FilesGrp()
        {
            InitializeComponent();
        }
    }
}
