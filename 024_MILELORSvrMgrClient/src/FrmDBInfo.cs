using System;
using System.Data;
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
            DataSet ds = dbMgr.GetList(string.Format(" and guid='{0}'", (sGuid ?? string.Empty).Replace("'", "''")));
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                btnOK.Enabled = false;
                return;
            }
            DataRow row = ds.Tables[0].Rows[0];
            info = new sys_t_con_info
            {
                guid = Tl.ToString(row["guid"]),
                conName = Tl.ToString(row["conName"]),
                conType = Tl.ToString(row["conType"]),
                conPort = Tl.ToInt(row["conPort"]),
                dbIP = Tl.ToString(row["dbIP"]),
                activate = Tl.ToString(row["activate"]),
                createDate = Tl.ToString(row["createDate"]),
                dbName = Tl.ToString(row["dbName"]),
                dbUser = Tl.ToString(row["dbUser"]),
                dbPwd = Tl.ToString(row["dbPwd"]),
                dbUser1 = Tl.ToString(row["dbUser1"]),
                dbPwd1 = Tl.ToString(row["dbPwd1"]),
                meno = Tl.ToString(row["meno"])
            };
            txtConName.Text = info.conName;
            txtServer.Text = info.dbIP;
            nudPort.Value = info.conPort ?? 1433;
            txtUser.Text = info.dbUser;
            txtPwd.Text = info.dbPwd;
            txtDbName.Text = info.dbName;
            txtMeno.Text = info.meno;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bool conChanged = txtServer.Text.Trim() != info.dbIP || (int)nudPort.Value != info.conPort || txtUser.Text.Trim() != info.dbUser
                || txtPwd.Text != info.dbPwd || txtDbName.Text.Trim() != info.dbName;
            info.conName = txtConName.Text.Trim();
            info.meno = txtMeno.Text;
            bool ok;
            if (!conChanged)
            {
                ok = dbMgr.UpdateConName(info);
            }
            else
            {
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
