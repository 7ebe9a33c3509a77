/*
 * Password prompt that closes with DialogResult.OK only when DalMonthSum.UserPwdSuccess accepts
 * the typed text, so callers branch on the dialog result.
 */
using System;
using System.Windows.Forms;
using MILELOR.SvrMgr.Core.SQL_Server;
using MILELOR.SvrMgr.DataUtility;

namespace MILELOR.SvrMgr.Client
{
    /// <summary>
    /// Asks for the administrator's (employee 0000) password before a locked or back-office
    /// action; OK only when DalMonthSum.UserPwdSuccess accepts it.
    /// </summary>
    public partial class FrmConfirmPwd : FrmBase
    {
        public FrmConfirmPwd()
        {
            InitializeComponent();
        }

        private void FrmConfirmPwd_Load(object sender, EventArgs e)
        {
            txtPwd.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (DalMonthSum.UserPwdSuccess(txtPwd.Text))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                MessageBox.Show("密码错误！", Utils.ConfigInstance.ServiceName);
            }
            catch (Exception ex)
            {
                Utils.Log("FrmConfirmPwd", "btnOK_Click", ex);
                // An exception is reported separately rather than counted as a wrong password, and
                // the dialog stays open.
                MessageBox.Show("密码验证失败，失败原因：" + ex.Message, Utils.ConfigInstance.ServiceName);
            }
            // Reached only after a wrong password or an error. Selecting the text lets the user
            // retype at once.
            txtPwd.SelectAll();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
