/*
 * Fills the form from this machine's SN and the saved binding, then binds on request by sending a
 * signed request and storing the reply. FrmServerBinding_Load must run before btnBind_Click,
 * because it creates configGxy, which the bind handler writes into. Each bind builds an
 * InsertTgserverInfoParam from the text boxes and local facts, serialises it to JSON, signs it
 * with an MD5 of the SN and agent number, and posts it. Only a non-empty reply whose bResult is
 * true changes the settings, which are encrypted field by field and then written to disk.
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
    /// 服务器绑定: registers this server (its quick-mode SN) with the agent at the licence
    /// server (InsertTgserverInfo at Utils.DogUrl) and keeps the answer in ConfigGXY.xml,
    /// encrypted as FrmSynchroCover reads it.
    /// </summary>
    public partial class FrmServerBinding : FrmBase
    {
        /// <summary>
        /// Holds the shared Utils.ConfigGXYInstance when there is one, or a fresh object otherwise;
        /// a successful bind writes into this same object, so the shared instance also sees the new
        /// values.
        /// </summary>
        private ConfigGXY configGxy;

        public FrmServerBinding()
        {
            InitializeComponent();
        }

        private void FrmServerBinding_Load(object sender, EventArgs e)
        {
            try
            {
                // Every CRLF pair is removed from the SN, because the SN is sent as server_guid
                // and is also part of the signature.
                txtSNCode.Text = new SatRDAServer().GetSNCode().Replace("\r\n", "");
                configGxy = Utils.ConfigGXYInstance ?? new ConfigGXY();
                txtAgentNo.Text = DEncrypt.Decrypt(configGxy.agentNo);
                txtMobile.Text = DEncrypt.Decrypt(configGxy.agentMobile);
                txtServerId.Text = DEncrypt.Decrypt(configGxy.serverId);
                txtSerName.Text = DEncrypt.Decrypt(configGxy.SerName);
            }
            catch (Exception ex)
            {
                Utils.Log("FrmServerBinding", "FrmServerBinding_Load", ex);
            }
        }

        private void btnBind_Click(object sender, EventArgs e)
        {
            // The server ID is not checked here, so a first bind can send it empty; after a
            // successful bind it is filled from the reply.
            if (string.IsNullOrWhiteSpace(txtAgentNo.Text) || string.IsNullOrWhiteSpace(txtMobile.Text) || string.IsNullOrWhiteSpace(txtSerName.Text))
            {
                MessageBox.Show("代理商编号、手机号码和服务器名称不能为空！", Utils.ConfigInstance.ServiceName);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                ConfigEx config = Utils.ConfigExInstance;
                InsertTgserverInfoParam model = new InsertTgserverInfoParam();
                model.server_id = txtServerId.Text.Trim();
                model.server_guid = txtSNCode.Text.Trim();
                model.agent_id = txtAgentNo.Text.Trim();
                model.server_name = txtSerName.Text.Trim();
                model.in_ip = Utils.GetIpAddress();
                model.out_ip = config.ServiceAddr2;
                // max_db is the number of database entries that DalDbMgr lists on this machine.
                model.max_db = new DalDbMgr().GetDbInfoList().Count;
                model.server_status = "1";
                model.oper_id = "1001";

                string reqValue = JsonHelp.ToString(model);
                // The signature takes the same trimmed SN and agent number that go into the JSON
                // body, so the two stay consistent; the whole token is upper-cased, hashed, and
                // the hash upper-cased.
                string token = "Bw" + model.server_guid + model.agent_id + "SIGN_SALT_PLACEHOLDER";
                string md5Value = Utils.GetMD5(token.ToUpper()).ToUpper();
                string result = Utils.UpData(Utils.DogUrl, reqValue, md5Value, "InsertTgserverInfo");
                // An empty or whitespace reply counts as a failure and leaves the saved binding
                // untouched.
                if (string.IsNullOrWhiteSpace(result))
                {
                    MessageBox.Show("服务器绑定失败！稍后请重试");
                    return;
                }
                GetTgserverInfoResult rs = JsonHelp.ToObject<GetTgserverInfoResult>(result);
                if (!rs.bResult)
                {
                    MessageBox.Show("服务器绑定失败 " + rs.errMsg);
                    return;
                }
                // Only now are the four settings overwritten; a refused bind returns before this
                // and keeps the old ones.
                txtServerId.Text = rs.server_id;
                configGxy.agentNo = DEncrypt.Encrypt(model.agent_id);
                configGxy.agentMobile = DEncrypt.Encrypt(txtMobile.Text.Trim());
                configGxy.serverId = DEncrypt.Encrypt(rs.server_id);
                // The name the server returns is preferred; if it is blank, the name typed here is
                // kept.
                configGxy.SerName = DEncrypt.Encrypt(string.IsNullOrWhiteSpace(rs.server_name) ? model.server_name : rs.server_name);
                // The in-memory settings have already changed even if this save fails, which is
                // why the message separates the two outcomes.
                if (Utils.SaveConfig<ConfigGXY>(configGxy, string.Empty, "ConfigGXY.xml"))
                    MessageBox.Show("服务器绑定成功");
                else
                    MessageBox.Show("服务器绑定成功，但保存绑定信息失败");
            }
            catch (Exception ex)
            {
                Utils.Log("FrmServerBinding", "btnBind_Click", ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every path, including the early returns, so the wait cursor never stays
                // on.
                Cursor = Cursors.Default;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
