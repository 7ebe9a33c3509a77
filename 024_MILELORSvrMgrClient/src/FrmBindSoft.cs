/*
 * Shows one stored account (its guid is passed to the constructor) with its enterprise id, the
 * decrypted agent number and server id from the shared config, and this machine's serial code.
 * Load sets the account field that the Bind handler later reads, and Bind stays disabled when no
 * account matches. Bind checks the two ids, then builds a request from the account's database and
 * the configured service ports. It signs the request with an MD5 token, posts it, and on success
 * writes the softid the server returns back into the local account row.
 */
using System;
using System.Windows.Forms;
using DataUtility;
using MILELOR.SvrMgr.Core;
using MILELOR.SvrMgr.Core.SQLite;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.Model;

namespace MILELOR.SvrMgr.Client
{
    /// <summary>
    /// 绑定企业ID: binds one account to an enterprise (soft) id at the licence server
    /// (InsertBDSoftId at Utils.DogUrl) for the server bound in ConfigGXY.xml, and stores the
    /// returned softid in service.db.
    /// </summary>
    public partial class FrmBindSoft : FrmBase
    {
        /// <summary>
        /// Account key. The constructor sets it before InitializeComponent, so it is ready when
        /// Load runs.
        /// </summary>
        public string sGuid = string.Empty;

        private DalDbMgr dbMgr = new DalDbMgr();
        /// <summary>
        /// Stays null when no account has the given guid; Bind is then disabled, so the click
        /// handler never runs with it null.
        /// </summary>
        private sys_t_con_info account;

        public FrmBindSoft(string guid)
        {
            sGuid = guid;
            InitializeComponent();
        }

        private void FrmBindSoft_Load(object sender, EventArgs e)
        {
            try
            {
                account = dbMgr.GetSoDbInfoList().Find(i => i.guid == sGuid);
                if (account != null)
                {
                    txtDbName.Text = account.dbName;
                    txtSoftId.Text = account.softId;
                }
                // Falls back to a new ConfigGXY when no shared instance exists, so decryption runs
                // on that object's default values.
                ConfigGXY configGxy = Utils.ConfigGXYInstance ?? new ConfigGXY();
                txtAgentNo.Text = DEncrypt.Decrypt(configGxy.agentNo);
                txtServerId.Text = DEncrypt.Decrypt(configGxy.serverId);
                // Line breaks are removed so the code sent as server_guid is a single line.
                txtSNCode.Text = new SatRDAServer().GetSNCode().Replace("\r\n", "");
            }
            catch (Exception ex)
            {
                Utils.Log("FrmBindSoft", "FrmBindSoft_Load", ex);
            }
            // Sits outside the try, so the button state is still set when loading throws; it then
            // depends only on whether the account was found.
            btnBind.Enabled = account != null;
        }

        private void btnBind_Click(object sender, EventArgs e)
        {
            // An empty server id means the server binding step has not been done yet.
            if (string.IsNullOrWhiteSpace(txtServerId.Text))
            {
                MessageBox.Show("请先在【共享云】菜单【服务器绑定】绑定服务器！");
                return;
            }
            if (string.IsNullOrWhiteSpace(txtSoftId.Text))
            {
                MessageBox.Show("企业ID不能为空！");
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                ConfigEx config = Utils.ConfigExInstance;
                InsertTgdbInfo dbobj = new InsertTgdbInfo();
                dbobj.db_name = account.dbName;
                dbobj.db_port = Tl.ToInt(config.ServicePort2);
                dbobj.db_status = "1";
                dbobj.dog_no = string.Empty;
                dbobj.port_2 = Tl.ToInt(config.satRDAPort);
                dbobj.port_3 = Tl.ToInt(config.UpgradePort);
                dbobj.cust_memo = account.conName;
                dbobj.server_id = Tl.ToInt(txtServerId.Text.Trim());
                dbobj.oper_id = "1001";

                InsertBDSoftIdParam model = new InsertBDSoftIdParam();
                model.server_id = txtServerId.Text.Trim();
                model.agent_id = txtAgentNo.Text.Trim();
                model.soft_id = txtSoftId.Text.Trim();
                model.install_code = txtInstallCode.Text.Trim();
                model.server_guid = txtSNCode.Text.Trim();
                model.insTgdbList = dbobj;

                string reqValue = JsonHelp.ToString(model);
                // Signature input: "Bw", then the server, agent and soft ids concatenated, then a
                // fixed suffix. For example, server 12, agent 7 and soft 300 give "Bw127300" plus
                // the suffix; this is uppercased, hashed, and the hex digest uppercased.
                string token = "Bw" + model.server_id + model.agent_id + model.soft_id + "SIGN_SALT_PLACEHOLDER";
                string md5Value = Utils.GetMD5(token.ToUpper()).ToUpper();
                // An empty reply counts as a failed call and is reported without being parsed.
                string result = Utils.UpData(Utils.DogUrl, reqValue, md5Value, "InsertBDSoftId");
                if (string.IsNullOrWhiteSpace(result))
                {
                    MessageBox.Show("绑定企业ID失败！稍后请重试");
                    return;
                }
                InsertDBSoftIdResult rs = JsonHelp.ToObject<InsertDBSoftIdResult>(result);
                if (!rs.bResult)
                {
                    MessageBox.Show("绑定企业ID失败 " + rs.errMsg);
                    return;
                }
                // Saved locally only after the server accepts. The text box then shows the
                // server's softid, which may differ from what was typed.
                if (dbMgr.UpdateSoftId(sGuid, rs.softid))
                {
                    txtSoftId.Text = rs.softid;
                    MessageBox.Show("绑定企业ID成功");
                }
                else
                {
                    MessageBox.Show("绑定企业ID成功，但保存到帐套信息失败");
                }
            }
            catch (Exception ex)
            {
                Utils.Log("FrmBindSoft", "btnBind_Click", ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every exit from the try, including the early returns, so the wait cursor
                // is always reset.
                Cursor = Cursors.Default;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
