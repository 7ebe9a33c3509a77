/*
 * Fills the About dialog from the company info and the local version when it loads, and closes on
 * OK.
 */
using System;
using System.Windows.Forms;
using MILELOR.PosTransfer.DataUtility;

namespace MILELOR.PosTransfer.Client
{
    /// <summary>
    /// Shows the product and company lines of MILELOR.PosTransfer.ini (DataUtil.GetCompanyInfo)
    /// and the program's version.
    /// </summary>
    public partial class FrmAbout : Form
    {
        public FrmAbout()
        {
            InitializeComponent();
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            var info = DataUtil.GetCompanyInfo;
            Text = "关于 " + info.ProName;
            // Assigning Lines replaces all the text, one array entry per line, so reopening never
            // duplicates lines; the first line joins the product name and version with two spaces.
            rtbInfo.Lines = new[]
            {
                info.ProName + "  " + DataUtil.GetLocalVersion(),
                "公司：" + info.Inc,
                "地址：" + info.Address,
                "电话：" + info.Tel,
                "网址：" + info.Web
            };
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
