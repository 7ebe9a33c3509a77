/*
 * The guid passed to the constructor selects the account when the form loads. The loaded object is
 * then edited in place and handed back to the store on save, so Load must find it before Save can
 * do anything.
 */
using System;
using System.Windows.Forms;
using MILELOR.SvrMgr.Core.SQLite;
using MILELOR.SvrMgr.Core.SQLServer;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.Model;

namespace MILELOR.SvrMgr.Client
{
    /// <summary>
    /// 帐套信息: shows one account of service.db. A changed name or note is saved as it is
    /// (UpdateConName); a changed connection is saved only once it connects (Update).
    /// </summary>
    public partial class FrmDBInfo : FrmBase
    {
        public string sGuid = string.Empty;

        private DalDbMgr dbMgr = new DalDbMgr();
        private sys_t_con_info info;

        public FrmDBInfo(string guid)
        {
            sGuid = guid;
            InitializeComponent();
        }

        private void FrmDBInfo_Load(object sender, EventArgs e)
        {
            // Searches the whole list for the guid. With no match the save button is disabled,
            // which keeps btnOK_Click from running while info is null.
            info = dbMgr.GetDbInfoList().Find(i => i.guid == sGuid);
            if (info == null)
            {
                btnOK.Enabled = false;
                return;
            }
            txtConName.Text = info.conName;
            txtServer.Text = info.dbIP;
            // A stored port of null is shown as 1433.
            nudPort.Value = info.conPort ?? 1433;
            txtUser.Text = info.dbUser;
            txtPwd.Text = info.dbPwd;
            txtDbName.Text = info.dbName;
            txtMeno.Text = info.meno;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The port is compared with the nullable stored value, so when conPort is null any
            // port counts as changed: even an untouched form showing 1433 goes through the
            // connection test. The password is compared untrimmed and the other fields trimmed.
            bool conChanged = txtServer.Text.Trim() != info.dbIP || (int)nudPort.Value != info.conPort || txtUser.Text.Trim() != info.dbUser
                || txtPwd.Text != info.dbPwd || txtDbName.Text.Trim() != info.dbName;
            // Name and note are copied before the branch, so both save paths write them.
            info.conName = txtConName.Text.Trim();
            info.meno = txtMeno.Text;
            bool ok;
            if (!conChanged)
            {
                ok = dbMgr.UpdateConName(info);
            }
            else
            {
                // The stored connection fields are assigned only after this test passes, so on
                // failure they keep their old values.
                string ver = new DalCreateDb().ConnetionTest(txtUser.Text.Trim(), txtPwd.Text, txtDbName.Text.Trim(), nudPort.Value.ToString(), txtServer.Text.Trim());
                if (string.IsNullOrWhiteSpace(ver))
                {
                    MessageBox.Show("连接数据库失败，请检查服务器地址、端口、用户名、密码和数据库名称！", Utils.ConfigInstance.ServiceName);
                    return;
                }
                info.dbIP = txtServer.Text.Trim();
                info.conPort = (int)nudPort.Value;
                info.dbUser = txtUser.Text.Trim();
                info.dbPwd = txtPwd.Text;
                info.dbName = txtDbName.Text.Trim();
                // && stops at a failed Update, so UpdateConName is not called and the dialog stays
                // open with the error message.
                ok = dbMgr.Update(info) && dbMgr.UpdateConName(info);
            }
            if (ok)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("保存帐套信息失败", Utils.ConfigInstance.ServiceName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
