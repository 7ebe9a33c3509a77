using System.Windows.Forms;

namespace MILELOR.SvrMgr.Client
{
    /// <summary>
    /// Common base of the manager's dialogs (FrmSetup, FrmDBMgr, FrmAutoMgr): a fixed dialog
    /// centred on its owner.
    /// </summary>
    public class FrmBase : Form
    {
        public FrmBase()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }
    }
}
