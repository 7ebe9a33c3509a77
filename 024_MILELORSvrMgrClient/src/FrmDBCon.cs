/*
 * Links an existing SQL Server database as an account. The user enters the server, port, login and
 * database, and can test the connection at any time. On OK the entry is validated, checked against
 * the stored accounts, tested and then saved. TestConnection is the single path to the server for
 * both buttons: an empty or whitespace result means failure, and any other string is kept as the
 * account's version. A failed save leaves the dialog open for another try.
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
    /// 关联现有帐套: adds an existing SQL Server database to service.db once a test connection
    /// to it answers; the version it reports (Is_Distributed) is stored as softver.
    /// </summary>
    public partial class FrmDBCon : FrmBase
    {
        /// <summary>
        /// dbMgr reads and writes the stored account list, and createDb reaches the SQL Server
        /// being linked.
        /// </summary>
        private DalDbMgr dbMgr = new DalDbMgr();
        private DalCreateDb createDb = new DalCreateDb();

        public FrmDBCon()
        {
            InitializeComponent();
        }

        private void FrmDBCon_Load(object sender, EventArgs e)
        {
            // Prefills the local machine's address, SQL Server's default port 1433 and the sa
            // login; the password and database fields start empty.
            txtServer.Text = Utils.GetIpAddress();
            nudPort.Value = 1433;
            txtUser.Text = "sa";
        }

        private string TestConnection()
        {
            // Server, login and database name are trimmed, but the password is passed exactly as
            // typed, so leading or trailing spaces count as part of it.
            return createDb.ConnetionTest(txtUser.Text.Trim(), txtPwd.Text, txtDbName.Text.Trim(), nudPort.Value.ToString(), txtServer.Text.Trim());
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            string ver = TestConnection();
            Cursor = Cursors.Default;
            MessageBox.Show(string.IsNullOrWhiteSpace(ver) ? "连接失败！" : "连接成功！", Utils.ConfigInstance.ServiceName);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the server and the database name are required; an empty login or password still
            // goes on to the connection test.
            if (string.IsNullOrWhiteSpace(txtServer.Text) || string.IsNullOrWhiteSpace(txtDbName.Text))
            {
                MessageBox.Show("服务器地址和数据库名称不能为空！", Utils.ConfigInstance.ServiceName);
                return;
            }
            // The duplicate check runs before the connection test, so a database that is already
            // linked is refused without contacting the server; the name is matched after trimming.
            if (dbMgr.Exists(txtDbName.Text.Trim()))
            {
                MessageBox.Show("该帐套已经关联！", Utils.ConfigInstance.ServiceName);
                return;
            }
            Cursor = Cursors.WaitCursor;
            string ver = TestConnection();
            Cursor = Cursors.Default;
            if (string.IsNullOrWhiteSpace(ver))
            {
                MessageBox.Show("连接数据库失败，请检查服务器地址、端口、用户名、密码和数据库名称！", Utils.ConfigInstance.ServiceName);
                return;
            }
            if (AddAccount(ver))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("保存帐套信息失败", Utils.ConfigInstance.ServiceName);
            }
        }

        /// <summary>
        /// Stores the form's connection as a new, not yet default account.
        /// </summary>
        private bool AddAccount(string softver)
        {
            // A blank alias falls back to the database name: with no alias and database abc,
            // conName becomes abc.
            sys_t_con_info model = new sys_t_con_info
            {
                guid = Guid.NewGuid().ToString(),
                conName = string.IsNullOrWhiteSpace(txtConName.Text) ? txtDbName.Text.Trim() : txtConName.Text.Trim(),
                conType = "MSSQL",
                conPort = (int)nudPort.Value,
                dbIP = txtServer.Text.Trim(),
                activate = "0",
                createDate = Tl.GetLongNowDate,
                dbName = txtDbName.Text.Trim(),
                dbUser = txtUser.Text.Trim(),
                dbPwd = txtPwd.Text,
                softver = softver,
                meno = txtMeno.Text
            };
            return dbMgr.Add(model);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
