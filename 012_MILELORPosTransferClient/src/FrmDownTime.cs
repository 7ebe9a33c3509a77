using System;
using System.Windows.Forms;

namespace MILELOR.PosTransfer.Client
{
    /// <summary>
    /// Asks for the time range of a sales resend or an offline import. StartTime and StopTime are
    /// "yyyy-MM-dd HH:mm:ss" texts, as the sales tables compare oper_date with them.
    /// </summary>
    public partial class FrmDownTime : Form
    {
        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";

        public FrmDownTime()
        {
            InitializeComponent();
            dtpStart.Value = DateTime.Today;
            dtpStop.Value = DateTime.Now;
        }

        public string StartTime
        {
            get { return dtpStart.Value.ToString(TimeFormat); }
        }

        public string StopTime
        {
            get { return dtpStop.Value.ToString(TimeFormat); }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dtpStart.Value > dtpStop.Value)
            {
                MessageBox.Show("开始时间不能大于结束时间！");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
