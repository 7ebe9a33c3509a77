using System;
using System.Windows.Forms;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.Model;

namespace MILELOR.SvrMgr.Client
{
    /// <summary>
    /// 关于: the program name and version, and the company that MILELOR.SvrMgr.ini names.
    /// </summary>
    public partial class FrmAbout : FrmBase
    {
        public FrmAbout()
        {
            InitializeComponent();
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            try
            {
                lblName.Text = Utils.ConfigInstance.ServiceName;
                lblVer.Text = "版本：" + Utils.GetLocalVersion();
                CompanyInfo info = Utils.GetCompanyInfo;
                lblInc.Text = "公司：" + info.Inc;
                // Address and Tel carry their own labels (CompanyInfo).
                lblAddress.Text = info.Address;
                lblTel.Text = info.Tel;
                lblWeb.Text = "网址：" + info.Web;
            }
            catch (Exception ex)
            {
                Utils.Log("FrmAbout", "FrmAbout_Load", ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
