/*
 * Manages a grid of database account sets kept through DalDbMgr, where an activate flag of "1"
 * marks the set used by the POS and card services. DataBind loads the list, adds a status icon per
 * row and binds it to the grid. RowEnter copies the entered row's guid, activate flag and database
 * name into sGuid, sActivate and sDbName, and enables or disables menu items to match. Every
 * action handler works on those fields, so one that runs before any row is entered sees empty
 * strings. Most changing actions end with DataBind to reload from storage. Closing goes through
 * CloseForm, which decides isExit, and OnClosing cancels the close while isExit is false.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using MILELOR.SvrMgr.Core;
using MILELOR.SvrMgr.Core.SQLite;
using MILELOR.SvrMgr.DataUtility;
using System.Data.Sql;
using MILELOR.SvrMgr.Model;

namespace MILELOR.SvrMgr.Client
{
    /// <summary>
    /// FrmDBMgr
    /// </summary>
    public partial class FrmDBMgr : FrmBase
    {

        /// <summary>
        /// FrmDBMgr
        /// </summary>
        public FrmDBMgr()
        {
            // Builds the controls and wires every menu and grid handler; the grid itself is filled
            // later, by the Load handler.
            InitializeComponent();
        }

        /// <summary>
        /// 新建帐套
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnsNewDb_Click(object sender, EventArgs e)
        {
            // createDb mode; the grid is reloaded whatever the dialog returns, unlike the link and
            // info handlers, which reload only on OK.
            FrmDBNew frmDBNew = new FrmDBNew();
            frmDBNew.mgrType = MgrType.createDb;
            frmDBNew.ShowDialog();
            DataBind();
        }

        /// <summary>
        /// 关联现有帐套
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnsDBCon_Click(object sender, EventArgs e)
        {
            FrmDBCon frmDBCon = new FrmDBCon();
            // Reload only when the link dialog returns OK; a cancelled dialog leaves the grid as
            // it was.
            if (frmDBCon.ShowDialog() == DialogResult.OK)
            {
                DataBind();
            }
        }

        /// <summary>
        /// 删除帐套关联
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnsDBDrop_Click(object sender, EventArgs e)
        {
            if (dgrMgrList != null)
            {
                // The delete acts on sGuid from the last RowEnter and reloads only if
                // localMgr.Delete reports success. RowEnter disables both delete items for an
                // active row, so the POS default set cannot be removed from these menus.
                if (MessageBox.Show("是否确定删除该帐套信息?", Utils.ConfigInstance.ServiceName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    if (localMgr.Delete(sGuid))
                    {
                        DataBind();
                    }
                }
            }
        }

        /// <summary>
        /// 帐套信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnsDBInfo_Click(object sender, EventArgs e)
        {
            if (dgrMgrList != null)
            {
                // The selected guid is given both to the constructor and to the sGuid property
                // before the dialog opens.
                FrmDBInfo frmDBInfo = new FrmDBInfo(sGuid);
                frmDBInfo.sGuid = sGuid;
                if (frmDBInfo.ShowDialog() == DialogResult.OK)
                {
                    DataBind();
                }
            }
        }

        /// <summary>
        /// 激活帐套
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnsDBActivate_Click(object sender, EventArgs e)
        {
            // The No button is the default, so pressing Enter does not change the POS default. The
            // flag is written as the string "1", matching the activate column's TrueValue.
            if (MessageBox.Show("POS服务，金卡服务只能使用POS默认帐套，是否确定默认此帐套！",
                    Utils.ConfigInstance.ServiceName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                    == DialogResult.Yes)
            {
                if (dgrMgrList != null)
                {
                    if (localMgr.Activation(sGuid, "1"))
                    {
                        DataBind();
                    }
                }
            }
        }

        /// <summary>
        /// 去除激活
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msnDBCanActivate_Click(object sender, EventArgs e)
        {
            // Same flow as activation, but it writes "0", the column's FalseValue; the grid
            // reloads only when Activation returns true.
            if (MessageBox.Show("POS服务，金卡服务只能使用默认POS帐套，是否确定取消默认此帐套！", Utils.ConfigInstance.ServiceName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (dgrMgrList != null)
                {
                    if (localMgr.Activation(sGuid, "0"))
                    {
                        DataBind();
                    }
                }
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnsExit_Click(object sender, EventArgs e)
        {
            // Close raises OnClosing, so the checks in CloseForm still decide whether the form
            // really closes.
            Close();
        }

        /// <summary>
        /// CloseForm
        /// </summary>
        private void CloseForm()
        {
            // Sets isExit to true, and never back to false, when the form may close. Example:
            // three rows with activate "0", "1", "0" stop the loop at i = 1 and allow the close
            // with no prompt. If no row is active, the user is asked. If there are no rows at all,
            // a different question is asked.
            bool isActivate = false;

            sys_t_con_info con = null;
            if (dgrMgrList != null && dgrMgrList.Rows.Count > 0)
            {
                for (int i = 0; i < dgrMgrList.Rows.Count; i++)
                {
                    // The value is compared as a string, so only exactly "1" counts as the active
                    // set.
                    if (Tl.ToString(dgrMgrList.Rows[i].Cells["activate"].Value) == "1")
                    {
                        con = new sys_t_con_info();
                        con.dbName = Tl.ToString(dgrMgrList.Rows[i].Cells["dbName"].Value);
                        con.dbPwd = Tl.ToString(dgrMgrList.Rows[i].Cells["dbPwd"].Value);
                        con.dbUser = Tl.ToString(dgrMgrList.Rows[i].Cells["dbUser"].Value);
                        con.dbIP = Tl.ToString(dgrMgrList.Rows[i].Cells["dbIP"].Value);
                        con.conPort = Tl.ToInt(dgrMgrList.Rows[i].Cells["conPort"].Value);
                        isActivate = true;
                        break;
                    }
                }
                if (!isActivate)
                {
                    if (MessageBox.Show("目前还没有默认POS的帐套，是否继续关闭数据库帐套管理？",
                        Utils.ConfigInstance.ServiceName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.isExit = true;
                    }
                }
                else
                {
                    this.isExit = true;
                }
            }
            else
            {
                if (MessageBox.Show("还没有帐套信息，是否继续关闭数据库帐套管理？",
                    Utils.ConfigInstance.ServiceName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.isExit = true;
                }
            }
        }

        /// <summary>
        /// 备份帐套
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnsDBBackup_Click(object sender, EventArgs e)
        {
            // Backup needs a selected database name; with no row entered, sDbName is empty and
            // nothing happens.
            if (!string.IsNullOrWhiteSpace(sDbName))
            {
                FrmDBNew frmDBNew = new FrmDBNew();
                frmDBNew.mgrType = MgrType.backupDB;
                frmDBNew.DbName = sDbName;
                frmDBNew.ShowDialog();
            }
        }

        /// <summary>
        /// 备份计划
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnsDBBackupPlan_Click(object sender, EventArgs e)
        {
            // The backup plan dialog does not use the selected row.
            FrmDBBackupPlan frm = new FrmDBBackupPlan();
            frm.ShowDialog();
        }

        private void FrmDBMgr_Load(object sender, EventArgs e)
        {
            // The first load of the grid; the menu visibility that depends on the config is also
            // set there.
            DataBind();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // CloseForm must run before the test, because it is the only place that sets isExit.
            // Setting Cancel keeps the form open, and base.OnClosing still runs so Closing
            // subscribers see that choice.
            CloseForm();
            if (!isExit)
            {
                e.Cancel = true;
            }
            base.OnClosing(e);
        }

        /// <summary>
        /// DataBind
        /// </summary>
        private void DataBind()
        {
            try
            {
                // The body runs through Invoke on the grid's UI thread. Any exception is logged,
                // not shown, and the grid keeps whatever it bound last.
                dgrMgrList.Invoke(new ThreadStart(() =>
                {
                    // A MoreDataManager value of "1" selects GetConInfoList and shows the
                    // enterprise ID column and bind items. Any other value uses GetList and hides
                    // them.
                    if (Utils.ConfigInstance.MoreDataManager != "1")
                    {
                        dts = localMgr.GetList(string.Empty);
                        this.tsmbindSoftid.Enabled = false;
                        this.ToolStripMenuItemID.Visible = false;
                        this.tsmbindSoftid.Visible = false;
                        this.softId.Visible = false;
                    }
                    else
                    {
                        dts = localMgr.GetConInfoList(string.Empty);
                        this.tsmbindSoftid.Visible = true;
                        this.ToolStripMenuItemID.Visible = true;
                        this.softId.Visible = true;
                    }

                    //添加图标
                    dts.Tables[0].Columns.Add(new DataColumn("image", typeof(System.Drawing.Image)));

                    //更新图标
                    for (int i = 0; i < dts.Tables[0].Rows.Count; i++)
                    {
                        // Rows with activate "1" get the Success icon and all others get Fail. The
                        // softver code is then replaced by its display name, so a stored "1" shows
                        // as 连锁版.
                        if (Tl.ToString(dts.Tables[0].Rows[i]["activate"]) == "1")
                            dts.Tables[0].Rows[i]["image"] = global::MILELOR.SvrMgr.Client.Properties.Resources.Success;
                        else
                            dts.Tables[0].Rows[i]["image"] = global::MILELOR.SvrMgr.Client.Properties.Resources.Fail;

                        dts.Tables[0].Rows[i]["softver"] = GetSysVer(dts.Tables[0].Rows[i]["softver"].ToString());
                    }

                    // With column generation off, only the designer's columns appear, bound by
                    // DataPropertyName. The hidden ones (guid, activate and the connection fields)
                    // still hold the values that RowEnter and CloseForm read.
                    dgrMgrList.AutoGenerateColumns = false;
                    dgrMgrList.DataSource = dts.Tables[0];
                    dgrMgrList.Update();

                    //帐套管理为空时，，菜单为灰色
                    if (dts.Tables[0].Rows.Count == 0)
                    {
                        // With no rows, every item that acts on a selected set is disabled,
                        // because sGuid and sDbName would then hold nothing to act on.
                        this.cmsDBActivate.Enabled = false;
                        this.cmsDBCanActivate.Enabled = false;
                        this.msnDBCanActivate.Enabled = false;
                        this.删除帐套关联DToolStripMenuItem.Enabled = false;
                        this.升级帐套ToolStripMenuItem.Enabled = false;
                        mnsDBDrop.Enabled = false;
                        mnsDBInfo.Enabled = false;
                        mnsDBActivate.Enabled = false;
                        msnDBCanActivate.Enabled = false;
                        this.升级帐套ToolStripMenuItem1.Enabled = false;
                        this.tsmbindSoftid.Enabled = false;
                    }
                    // Processes pending window messages so the rebound grid repaints before the
                    // Invoke call returns.
                    Application.DoEvents();
                }));
            }
            catch (Exception ex)
            {
                Utils.Log("FrmDBMgr", "DataBind", ex);
            }
        }

        /// <summary>
        /// 获取系统版本
        /// </summary>
        /// <param name="softVer"></param>
        /// <returns></returns>
        public string GetSysVer(string softVer)
        {
            // Maps the stored version code to a display name: "0" gives 单店版 and "1" gives 连锁版. Any
            // other code, including an empty one, yields an empty string.
            string softVerName = string.Empty;
            switch (softVer)
            {
                case "0":
                    softVerName = "单店版";
                    break;
                case "1":
                    softVerName = "连锁版";
                    break;
            }
            return softVerName;
        }

        /// <summary>
        /// 数据绑定中获取GUID
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgrMgrList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgrMgrList != null)
            {
                // Hidden cells are read by column name, which works because those columns exist
                // even when they are not visible.
                sGuid = Tl.ToString(dgrMgrList["guid", e.RowIndex].Value);
                sActivate = Tl.ToString(dgrMgrList["activate", e.RowIndex].Value);
                sDbName = Tl.ToString(dgrMgrList["dbName", e.RowIndex].Value);
                //根据激活状态禁用菜单
                if (sActivate == "1")
                {
                    this.cmsDBActivate.Enabled = false;
                    this.mnsDBActivate.Enabled = false;
                    this.cmsDBCanActivate.Enabled = true;
                    this.msnDBCanActivate.Enabled = true;
                    this.mnsRestore.Enabled = false;
                    this.mnsDBDrop.Enabled = false;
                    this.删除帐套关联DToolStripMenuItem.Enabled = false;
                }
                else if (sActivate == "0")
                {
                    this.cmsDBCanActivate.Enabled = false;
                    this.msnDBCanActivate.Enabled = false;
                    this.cmsDBActivate.Enabled = true;
                    this.mnsDBActivate.Enabled = true;
                    this.mnsRestore.Enabled = true;
                    this.mnsDBDrop.Enabled = true;
                    this.删除帐套关联DToolStripMenuItem.Enabled = true;
                }

            }
            else
            {
                sGuid = string.Empty;
                sActivate = string.Empty;
            }
        }

        /// <summary>
        /// 恢复帐套
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnsRestore_Click(object sender, EventArgs e)
        {
            // The name shown is the selected row's database, and No is the default. On Yes,
            // FrmDBNew performs the restore in restoreDB mode, and the grid is not reloaded
            // afterwards.
            if (MessageBox.Show("恢复的帐套名称为【" + sDbName + "】,请确认是否正确！",
                   Utils.ConfigInstance.ServiceName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                FrmDBNew frmDBNew = new FrmDBNew();
                frmDBNew.mgrType = MgrType.restoreDB;
                frmDBNew.DbName = sDbName;
                frmDBNew.ShowDialog();
            }
        }

        /// <summary>
        /// 升级帐套
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 升级帐套ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgrMgrList != null)
            {
                try
                {
                    // This local dts hides the field, so the grid's data set is untouched. It
                    // re-reads the selected set by guid, with single quotes doubled so the guid
                    // stays inside the SQL string literal.
                    DataSet dts = localMgr.GetList(string.Format(" and guid='{0}'", (sGuid ?? string.Empty).Replace("'", "''")));
                    if (dts != null && dts.Tables.Count > 0)
                    {
                        // The SqlClient server part takes the form "ip,port". The application name
                        // and workstation ID end with the database name. The timeout of 36000 is
                        // in seconds, for a long-running upgrade.
                        string conStr = string.Format("server={0},{1};database={2};uid={3};pwd={4} ;Application Name=BWServiceUpgrade{2};Workstation ID=BWServiceUpgrade{2};Connection Timeout=36000",
                           dts.Tables[0].Rows[0]["dbip"], dts.Tables[0].Rows[0]["conport"],
                           dts.Tables[0].Rows[0]["dbname"], dts.Tables[0].Rows[0]["dbuser"], dts.Tables[0].Rows[0]["dbpwd"]);


                        // The wait cursor covers the synchronous upgrade, and finally puts the
                        // default cursor back even when Upgrade throws. The result message is
                        // shown whether the upgrade succeeded or failed.
                        Cursor.Current = Cursors.WaitCursor;
                        DalUpgrade obj = new DalUpgrade();
                        BizResult result = obj.Upgrade(conStr, dts.Tables[0].Rows[0]["dbname"].ToString());

                        MessageBox.Show(result.sMsg);
                    }
                }
                catch (Exception ex)
                {
                    Utils.Log("FrmDBMgr", "升级帐套", ex);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// 关联绑定企业id，跟进sn码拆线软件id
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmbindSoftid_Click(object sender, EventArgs e)
        {
            try
            {
                ConfigEx objConfig = Utils.ConfigExInstance;
                // Binding needs isNewCon in the extended config; without it the user is told how
                // to enable it, and nothing else happens.
                if (objConfig.isNewCon)
                {
                    SatRDAServer objdalSat = new SatRDAServer();
                    // Line breaks are removed first, so a code that is only a CRLF counts as blank
                    // and stops the binding.
                    string code = objdalSat.GetSNCode().Replace("\r\n", "");
                    if (string.IsNullOrWhiteSpace(code))
                    {
                        MessageBox.Show("SN授权码为空，请先在【数据】菜单【通信信息配置】启用快速模式，并重启软件！");
                        return;
                    }
                    // The dialog gets the selected guid. The grid is reloaded afterwards whatever
                    // the dialog returns, so a new enterprise ID shows in the softId column.
                    FrmBindSoft frm = new FrmBindSoft(sGuid);
                    frm.sGuid = sGuid;
                    frm.ShowDialog();
                    DataBind();
                }
                else
                {
                    MessageBox.Show("请先在【数据】菜单【通信信息配置】启用快速模式，并重启软件！");
                    return;
                }

            }
            catch (Exception ex)
            {
                // Failures in the config lookup, the SN query or the dialog are only logged; the
                // user sees no message.
                Utils.Log("FrmDBMgr", "关联绑定企业id", ex);
            }
        }
    }
}
