using System.Windows.Forms;

namespace MILELOR.PosTransfer.Client
{
    /// <summary>
    /// Modal "please wait" box shown while a worker runs; the worker closes it (FrmNewMenu.CloseWait).
    /// </summary>
    public partial class FrmWait : Form
    {
        public FrmWait(string text)
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(text))
            {
                lblText.Text = text;
            }
        }
    }
}
