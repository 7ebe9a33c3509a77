/*
 * Runs one of three SQL Server jobs on a database name, a connection and a path taken from the
 * form; mgrType, set before the form is shown, chooses the job. Load prepares the fields: create
 * mode gets defaults, while backup and restore get read-only values from the stored account.
 * btnOK_Click dispatches to Create, the backup command or the restore command. It catches and logs
 * any exception and reports the outcome in lblMsg. ConStr builds each connection string from the
 * current fields, pointed at master or at the account's own database.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MILELOR.SvrMgr.Core.SQLite;
using MILELOR.SvrMgr.Core.SQLServer;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.Model;

namespace MILELOR.SvrMgr.Client
{
    /// <summary>
    /// What FrmDBNew does with its account.
    /// </summary>
    public enum MgrType
    {
        /// <summary>新建帐套</summary>
        createDb,
        /// <summary>备份帐套</summary>
        backupDB,
        /// <summary>恢复帐套</summary>
        restoreDB
    }

    /// <summary>
    /// 新建 / 备份 / 恢复帐套 on SQL Server. A new account is restored from the packaged initial
    /// database, initialised and added to service.db; backup and restore work on the account
    /// named by DbName with the connection stored for it.
    /// </summary>
    public partial class FrmDBNew : FrmBase
    {
        /// <summary>
        /// Read in Load, Browse and OK; changing it after Load leaves the fields set up for the
        /// earlier job.
        /// </summary>
        public MgrType mgrType = MgrType.createDb;
        public string DbName = string.Empty;

        private DalCreateDb createDb = new DalCreateDb();
        private DalDbMgr dbMgr = new DalDbMgr();

        public FrmDBNew()
        {
            InitializeComponent();
        }

        private void FrmDBNew_Load(object sender, EventArgs e)
        {
            bool isCreate = mgrType == MgrType.createDb;
            // Alias, version and currency are used only when creating. In backup and restore the
            // connection fields are read-only, so the job uses the stored connection.
            label7.Visible = txtConName.Visible = label8.Visible = cmbVer.Visible = label9.Visible = cmbCoin.Visible = isCreate;
            txtServer.ReadOnly = txtUser.ReadOnly = txtPwd.ReadOnly = txtDbName.ReadOnly = !isCreate;
            nudPort.Enabled = isCreate;
            if (isCreate)
            {
                Text = "新建帐套";
                label6.Text = "数据文件夹：";
                txtServer.Text = Utils.GetIpAddress();
                nudPort.Value = 1433;
                txtUser.Text = "sa";
                txtDbName.Text = Utils.ConfigInstance.DbNamePre;
                cmbVer.SelectedIndex = 0;
                // cmbCoin is bound to this list, so SelectedItem holds a whole item, which Create
                // casts to CoinData.
                cmbCoin.DataSource = CoinData.GetData();
                cmbCoin.DisplayMember = "coin_name";
                return;
            }
            Text = mgrType == MgrType.backupDB ? "备份帐套" : "恢复帐套";
            label6.Text = mgrType == MgrType.backupDB ? "备份文件夹：" : "备份文件：";
            // If the name is not stored, the message says so and OK is disabled, so no job can
            // run.
            sys_t_con_info info = dbMgr.GetSingleDbInfo(DbName);
            if (info == null)
            {
                lblMsg.Text = "帐套【" + DbName + "】不存在";
                btnOK.Enabled = false;
                return;
            }
            txtServer.Text = info.dbIP;
            nudPort.Value = info.conPort ?? 1433;
            txtUser.Text = info.dbUser;
            txtPwd.Text = info.dbPwd;
            txtDbName.Text = info.dbName;
        }

        private string ConStr(string database)
        {
            // Server and port are joined with a comma, so port 1433 gives server=<address>,1433.
            return string.Format("server={0},{1};database={2};uid={3};pwd={4} ;Connection Timeout=36000", txtServer.Text.Trim(), nudPort.Value, database, txtUser.Text.Trim(), txtPwd.Text);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Restore needs a backup file, while backup and create need a folder, so each uses its
            // own dialog.
            if (mgrType == MgrType.restoreDB)
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Filter = "备份文件|*.bak|所有文件|*.*";
                    if (dlg.ShowDialog() == DialogResult.OK)
                        txtPath.Text = dlg.FileName;
                }
                return;
            }
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtPath.Text = dlg.SelectedPath;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string dbName = txtDbName.Text.Trim();
            if (string.IsNullOrWhiteSpace(txtServer.Text) || string.IsNullOrWhiteSpace(dbName) || string.IsNullOrWhiteSpace(txtPath.Text))
            {
                lblMsg.Text = "服务器地址、帐套名称和路径不能为空！";
                return;
            }
            string errMsg = string.Empty;
            bool ok = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                switch (mgrType)
                {
                    case MgrType.createDb:
                        ok = Create(dbName, ref errMsg);
                        break;
                    case MgrType.backupDB:
                        // The file name is the database name, an underscore and a 14-digit local
                        // timestamp, so backups into one folder get distinct names unless two are
                        // made in the same second.
                        string file = Path.Combine(txtPath.Text.Trim(), string.Format("{0}_{1}.bak", dbName, DateTime.Now.ToString("yyyyMMddHHmmss")));
                        ok = DalCommand.BackupDb(file, ConStr(dbName), dbName, ref errMsg);
                        break;
                    case MgrType.restoreDB:
                        ok = createDb.RestoreMSDB_new(ref errMsg, txtPath.Text.Trim(), dbName, ConStr("master"));
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception from any job becomes the shown message and is logged; ok stays
                // false.
                errMsg = ex.Message;
                Utils.Log("FrmDBNew", "btnOK_Click", ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            // The form title serves as the job name, for example 备份帐套成功！. Failures appear only in
            // the label.
            lblMsg.Text = ok ? Text + "成功！" : Text + "失败：" + errMsg;
            if (ok)
                MessageBox.Show(lblMsg.Text, Utils.ConfigInstance.ServiceName);
        }

        private bool Create(string dbName, ref string errMsg)
        {
            // This overload takes no database name, so only the server, port and login are checked
            // here.
            if (!createDb.ConnetionTest(txtUser.Text.Trim(), txtPwd.Text, nudPort.Value.ToString(), txtServer.Text.Trim()))
            {
                errMsg = "连接数据库服务器失败";
                return false;
            }
            // A name is refused if it is already a stored account or already exists on the server.
            if (dbMgr.Exists(dbName) || createDb.DbExists(ConStr("master"), dbName))
            {
                errMsg = "帐套【" + dbName + "】已经存在";
                return false;
            }
            // CreateMSDB gets the chosen folder and sets errMsg itself on failure, so no message
            // is set here.
            if (!createDb.CreateMSDB(txtPath.Text.Trim(), dbName, ConStr("master"), ref errMsg))
                return false;
            // The version index becomes softver: 单店版 gives "0" and 连锁版 gives "1".
            string softver = cmbVer.SelectedIndex.ToString();
            if (!createDb.InitSystem(ConStr(dbName), dbName, softver, (CoinData)cmbCoin.SelectedItem))
            {
                errMsg = "初始化帐套失败";
                return false;
            }
            sys_t_con_info model = new sys_t_con_info
            {
                guid = Guid.NewGuid().ToString(),
                conName = string.IsNullOrWhiteSpace(txtConName.Text) ? dbName : txtConName.Text.Trim(),
                conType = "MSSQL",
                conPort = (int)nudPort.Value,
                dbIP = txtServer.Text.Trim(),
                activate = "0",
                createDate = Tl.GetLongNowDate,
                dbName = dbName,
                dbUser = txtUser.Text.Trim(),
                dbPwd = txtPwd.Text,
                softver = softver,
                path = txtPath.Text.Trim()
            };
            // The record is saved only after the database has been created and initialised. If
            // saving fails, the database remains on the server, as the message tells the user.
            if (!dbMgr.Add(model))
            {
                errMsg = "帐套已创建，但保存帐套信息失败";
                return false;
            }
            return true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
