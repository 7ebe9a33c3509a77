/*
 * Lets a user confirm agent details, request a verification code and then push the list of local
 * account sets (帐套) to a remote service. On Load, the form closes early unless config.isNewCon is
 * set and an SN code can be read; otherwise it fills read-only fields from decrypted ConfigGXY
 * values. btnCode_Click posts the agent number and mobile to Utils.DogUrl under
 * "SendMessageByAgent". btnSynchro_Click first checks every field, including the typed code, then
 * posts "ExecTgserverInfo", builds one InsertTgdbInfo per local database, posts "InsertTgdbRetId"
 * and writes the returned softid list back through DalDbMgr.UpdateSoftId. Each request is signed
 * with the upper-cased MD5 of an upper-cased token: "Bw", then request fields, then a fixed
 * suffix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MILELOR.Utility;
using MILELOR.SvrMgr.Core;
using MILELOR.SvrMgr.DataUtility;
using System.Drawing.Text;
using MILELOR.SvrMgr.Core.SQLite;
using MILELOR.SvrMgr.Core.SQLServer;
using MILELOR.SvrMgr.Model;
using MILELOR.SvrMgr.ExControl;
// MILELOR.Utility is imported for ToIntEx; its own Utils, JsonHelp and DEncrypt are not the ones meant here.
using Utils = MILELOR.SvrMgr.DataUtility.Utils;
using JsonHelp = MILELOR.SvrMgr.DataUtility.JsonHelp;
using DEncrypt = DataUtility.DEncrypt;

namespace MILELOR.SvrMgr.Client
{
    /// <summary>
    /// 同步帐套
    /// </summary>
    public class FrmSynchroCover : Form
    {
        private Label lbConStr;
        /// <summary>
        /// Set in Load and read again in btnSynchro_Click for the port values, so it is null until
        /// Load has run.
        /// </summary>
        ConfigEx config = null;
        /// <summary>
        /// Falls back to a new ConfigGXY when the shared instance is null, so the decrypt calls
        /// below get that object's default field values.
        /// </summary>
        ConfigGXY configGxy = null;
        private Button btnSynchro;
        private GroupBox groupBox1;
        private TextBox txtServerId;
        private Label label4;
        private TextBox txtSNCode;
        private Label label3;
        private TextBox txtMobile;
        private Label label2;
        private TextBox txtAgentNo;
        private Label label1;
        private Label label5;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label lblMsg;
        private ErrorProvider err;
        private Button btnCode;
        private TextBox txtCode;
        private Label label8;
        private TextBox txtSerName;
        private Label label6;
        private IContainer components = null;

        public FrmSynchroCover()
        {
            InitializeComponent();
        }

        #region 界面

                /// <summary>
                /// Leaves the form open with whatever fields were already filled if an exception is
                /// thrown, because the catch only logs.
                /// </summary>
                private void FrmSynchroCover_Load(object sender, EventArgs e)
                {
                    try
                    {
                        config = Utils.ConfigExInstance;
                        if (config.isNewCon)
                        {
                            // Removing CRLF pairs keeps line breaks out of the SN text, which
                            // later goes into server_guid and the signing token.
                            string snCode = new SatRDAServer().GetSNCode().Replace("\r\n", "");
                            if (string.IsNullOrWhiteSpace(snCode))
                            {
                                MessageBox.Show("SN授权码为空，请开启快速模式，重启软件！");
                                // Returning right after Close skips filling the fields, so the
                                // form never shows a partial binding.
                                this.Close();
                                return;
                            }
                            else
                            {
                              
                                configGxy = Utils.ConfigGXYInstance;
                                if (configGxy == null)
                                {
                                    configGxy = new ConfigGXY();
                                }

                                // The agent number, mobile, server ID and server name are each
                                // stored encrypted and decrypted one by one into read-only boxes.
                                txtAgentNo.Text = DEncrypt.Decrypt(configGxy.agentNo);

                                txtMobile.Text = DEncrypt.Decrypt(configGxy.agentMobile);

                                txtServerId.Text = DEncrypt.Decrypt(configGxy.serverId);

                                txtSNCode.Text = snCode;

                                txtSerName.Text = DEncrypt.Decrypt(configGxy.SerName);
                            }
                        }
                        else
                        {
                            MessageBox.Show("请先在【数据】菜单【通信信息配置】启用快速模式！");
                            this.Close();
                            return;
                        }

                    }
                    catch (Exception ex)
                    {
                        Utils.Log("FrmSynchroCover", "FrmSynchroCover_Load", ex);
                    }
                }
                #endregion

                /// <summary>
                /// Requests a verification code for the mobile bound to the agent number; the typed
                /// code is checked later in btnSynchro_Click.
                /// </summary>
                private void btnCode_Click(object sender, EventArgs e)
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;

                        if (validate())
                        {
                            // Switches to the progress page and forces a repaint now, because the
                            // UpData call below returns its string synchronously and holds the UI
                            // thread until it finishes.
                            tabControl1.SelectedTab = tabPage2;
                            tabControl1.Update();

                            lblMsg.Text = "正在获取验证，请稍等...";
                            lblMsg.Update();


                            sendMessageParam model = new sendMessageParam();

                            model.softId =  txtAgentNo.Text.Trim();
                            model.telNo = txtMobile.Text.Trim();
                            string reqValue = JsonHelp.ToString(model);
                            // The token signs only softId and telNo; for softId a1 and telNo 138
                            // the hashed text starts with BWA1138, since the whole token is
                            // upper-cased before hashing.
                            string token = "Bw" + model.softId + model.telNo + "SIGN_SALT_PLACEHOLDER";
                            string md5Value = Utils.GetMD5(token.ToUpper()).ToUpper();
                            string url = Utils.DogUrl;
                            string result = Utils.UpData(url, reqValue, md5Value, "SendMessageByAgent");
                            // An empty reply counts as failure; the return still runs finally,
                            // which restores the first page and cursor.
                            if (string.IsNullOrWhiteSpace(result))
                            {
                                MessageBox.Show("验证码获取失败！稍后请重试");
                                return;
                            }
                            DogResult rs = JsonHelp.ToObject<DogResult>(result);
                            if (rs.bResult)
                            {
                                MessageBox.Show("验证码获取成功,请在手机上查看验证码");
                            }
                            else
                            {
                                MessageBox.Show(rs.errMsg);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Utils.Log("FrmSynchroCover", "btnCode_Click", ex);
                        MessageBox.Show(ex.Message);
                    }
                    finally {
                        // Runs on every path, including the early returns, so the form never stays
                        // stuck on the progress page.
                        tabControl1.SelectedTab = tabPage1;
                        this.Cursor = Cursors.Default;
                    }
                }

                /// <summary>
                /// Checks only the two fields the code request needs, stopping at the first empty
                /// one; a later field keeps whatever error text it showed before.
                /// </summary>
                private bool validate()
                {
                    bool result = false;

                    if (string.IsNullOrWhiteSpace(txtAgentNo.Text))
                    {
                        err.SetError(txtAgentNo, "【代理商编号】为空，请在【服务器绑定】界面设置");
                        txtAgentNo.SelectAll();
                        return result = false;
                    }
                    else
                    {
                        err.SetError(txtAgentNo, string.Empty);
                        result = true;


                        if (string.IsNullOrWhiteSpace(txtMobile.Text))
                        {
                            err.SetError(txtMobile, "【手机号码】为空，请在【服务器绑定】界面设置");
                            txtMobile.SelectAll();
                            return result = false;
                        }
                        else
                        {
                            err.SetError(txtMobile, string.Empty);
                            result = true;
                          
                        }
                    }

                    return result;
                }

                /// <summary>
                /// Checks agent number, mobile, SN code, server ID and typed code in that order.
                /// The first empty field gets the error and returns false; each field that passes
                /// has its error cleared.
                /// </summary>
                private bool Verification()
                {
                    bool result = false;

                    if (string.IsNullOrWhiteSpace(txtAgentNo.Text))
                    {
                        err.SetError(txtAgentNo, "【代理商编号】为空，请在【服务器绑定】界面设置");
                        txtAgentNo.SelectAll();
                        return result = false;
                    }
                    else
                    {
                        err.SetError(txtAgentNo, string.Empty);
                        result = true;


                        if (string.IsNullOrWhiteSpace(txtMobile.Text))
                        {
                            err.SetError(txtMobile, "【手机号码】为空，请在【服务器绑定】界面设置");
                            txtMobile.SelectAll();
                            return result = false;
                        }
                        else
                        {
                            err.SetError(txtMobile, string.Empty);
                            result = true;

                            if (string.IsNullOrWhiteSpace(txtSNCode.Text))
                            {
                                err.SetError(txtSNCode, "未获取到【SN码】，请先打开快速模式");
                                txtSNCode.SelectAll();
                                return result = false;
                            }
                            else
                            {
                                err.SetError(txtSNCode, string.Empty);
                                result = true;

                                if (string.IsNullOrWhiteSpace(txtServerId.Text))
                                {
                                    err.SetError(txtServerId, "未获取到【服务器ID】，请先在【共享云】主菜单下的子菜单【服务器绑定】中验证获取【服务器ID】");
                                    txtServerId.SelectAll();
                                    return result = false;
                                }
                                else
                                {
                                    err.SetError(txtServerId, string.Empty);
                                    result = true;

                                    if (string.IsNullOrWhiteSpace(txtCode.Text))
                                    {
                                        err.SetError(txtCode, "请输入【验证码】");
                                        txtCode.SelectAll();
                                        return result = false;
                                    }
                                    else
                                    {
                                        err.SetError(txtCode, string.Empty);
                                        result = true;

                                       
                                    }
                                }
                            }
                        }
                    }

                    return result;
                }
               
                /// <summary>
                /// Runs three steps in order, stopping at the first failure: agent check, reading
                /// each local database's upgrade flag, and the insert request. Nothing is sent for
                /// the insert unless every database has a flag.
                /// </summary>
                private void btnSynchro_Click(object sender, EventArgs e)
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        if (Verification())
                        {
                            tabControl1.SelectedTab = tabPage2;
                            tabControl1.Update();

                            //点击同步按钮首先验证代理商信息
                            ExecTgserverInfoParam model = new ExecTgserverInfoParam();

                            model.server_id = txtServerId.Text.Trim();
                            model.agent_id = txtAgentNo.Text.Trim();
                            model.server_guid = txtSNCode.Text.Trim();
                            model.checkNum = txtCode.Text.Trim();
                            model.telNo = txtMobile.Text.Trim();

                            string reqValue = JsonHelp.ToString(model);
                            // The signature covers the typed code as well, in the order server_id,
                            // agent_id, server_guid, checkNum, telNo, so a changed code changes
                            // the hash.
                            string token = "Bw" + model.server_id + model.agent_id + model.server_guid+model.checkNum + model.telNo + "SIGN_SALT_PLACEHOLDER";
                            string md5Value = Utils.GetMD5(token.ToUpper()).ToUpper();
                            string url = Utils.DogUrl;
                            string result = Utils.UpData(url, reqValue, md5Value, "ExecTgserverInfo");
                            if (string.IsNullOrWhiteSpace(result))
                            {
                                MessageBox.Show("代理商信息验证失败");
                                return;
                            }
                            DogResult rs = JsonHelp.ToObject<DogResult>(result);
                            // Stops before any local database is read when the service rejects the
                            // agent details.
                            if (!rs.bResult)
                            {
                                MessageBox.Show("代理商信息验证失败 " + rs.errMsg);
                                return;
                            }
                            lblMsg.Text = "正在同步帐套，请稍等...";
                            lblMsg.Update();

                            DalDbMgr db = new DalDbMgr();
                            // The comment says these are the account-set connections read locally;
                            // each one becomes one InsertTgdbInfo below.
                            List<sys_t_con_info>  dblist = db.GetDbInfoList();//本地获取的帐套信息

                            InsertTgdbInfoParam insPa = new InsertTgdbInfoParam();
                            insPa.server_id = txtServerId.Text.Trim();
                            insPa.agent_id = txtAgentNo.Text.Trim();

                            List<InsertTgdbInfo> rtList = new List<InsertTgdbInfo>();

                            Config Configs = Utils.ConfigInstance;
                            // Starts at 109, and any service name matched by no case keeps it. The
                            // name is trimmed and lower-cased first, so " BWShopFZYunWinService "
                            // maps to 113.
                            int itemid = 109;
                            switch (Configs.WinServiceName.Trim().ToLower())
                            {
                                case "bwshopsyyunwinservice":
                                    itemid = 109;
                                    break;
                                case "bwshopfzyunwinservice":
                                    itemid = 113;
                                    break;
                                case "bwshopgsyunwinservice":
                                    itemid = 114;
                                    break;
                                case "bwshopmyyunwinservice":
                                    itemid = 115;
                                    break;
                                case "bwposwityunwinservice":
                                    itemid = 123;
                                    break;
                            }
                            // When the list is null or empty, the loop is skipped and insPa is
                            // still sent with an empty insTgdbList.
                            if (dblist != null && dblist.Count > 0)
                            {
                                foreach (sys_t_con_info item in dblist)
                                {
                                    // Index {2}, the database name, appears three times: as the
                                    // database and in both the application name and the
                                    // workstation ID.
                                    string strConn = string.Format(("server={0},{1};database={2};uid={3};pwd={4} ;Application Name=BWServiceUpgrade{2};Workstation ID=BWServiceUpgrade{2};Connection Timeout=36000"), item.dbIP, item.conPort, item.dbName, item.dbUser, item.dbPwd);
                                    string dbClearRoundVal = string.Empty;
                                    if (!string.IsNullOrWhiteSpace(strConn))
                                    {
                                        dbClearRoundVal = DalCommand.GetDBClearround(strConn); //获取数据库升级标识

                                    }
                                    // One database without an upgrade flag aborts the whole sync;
                                    // entries already built are dropped and nothing is sent.
                                    if (string.IsNullOrWhiteSpace(dbClearRoundVal))
                                    {
                                        MessageBox.Show("帐套同步失败,由于帐套["+item.dbName+"]未升级，请升级后重试！");
                                        return;
                                    }

                                    InsertTgdbInfo dbobj = new InsertTgdbInfo();
                                    dbobj.db_id = 0;
                                    dbobj.db_name = item.dbName;
                                    // Port values come from the form-level config loaded in Load,
                                    // not from the per-database entry, so every entry carries the
                                    // same ports.
                                    dbobj.db_port = config.ServicePort2.ToIntEx();
                                    dbobj.db_status = "1";
                                    dbobj.item_id = itemid;
                                    dbobj.db_flag = dbClearRoundVal;
                                    dbobj.dog_no = string.Empty;
                                    dbobj.port_2 = config.satRDAPort.ToIntEx();
                                    dbobj.port_3 = config.UpgradePort.ToIntEx();
                                    dbobj.port_4 = 0;
                                    dbobj.port_5 = 0;
                                    dbobj.cust_memo = item.conName;
                                    // Taken from the read-only box filled in Load, as a number
                                    // here, although the agent request sent it as text.
                                    dbobj.server_id = txtServerId.Text.Trim().ToIntEx();
                                    dbobj.oper_id = "1001";

                                    rtList.Add(dbobj);

                                }
                             
                            }
                            insPa.insTgdbList = rtList;

                            string reqValueIns = JsonHelp.ToString(insPa);
                            // The insert token signs only server_id and agent_id; it reuses
                            // model's values, which were read from the same boxes as insPa's.
                            string tokenIns = "Bw" + model.server_id + model.agent_id + "SIGN_SALT_PLACEHOLDER";
                            string md5ValueIns = Utils.GetMD5(tokenIns.ToUpper()).ToUpper();

                            string resultIns = Utils.UpData(url, reqValueIns, md5ValueIns, "InsertTgdbRetId");
                            if (string.IsNullOrWhiteSpace(resultIns))
                            {
                                MessageBox.Show("帐套同步失败");
                                return;
                            }
                            InsertTgdbInfoResult rsIns = JsonHelp.ToObject<InsertTgdbInfoResult>(resultIns);
                            if (!rsIns.bResult)
                            {
                                MessageBox.Show("帐套同步失败  " + rsIns.errMsg);
                                return;
                            }
                            else
                            {

                                // The boolean from UpdateSoftId is only logged; the success
                                // message is shown either way.
                                bool ss = db.UpdateSoftId(rsIns.returnSoftidList);
                                Utils.Log("upsoftid:" + ss + " , 同步成功之后将softId更新到数据库:" + JsonHelp.ToString(rsIns.returnSoftidList));
                                MessageBox.Show("帐套同步成功");
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any exception, including one from JSON parsing or database access, is
                        // logged and its message shown; finally then resets the form.
                        Utils.Log("FrmSynchroCover", "btnSynchro_Click", ex);
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        tabControl1.SelectedTab = tabPage1;
                        this.Cursor = Cursors.Default;
                    }
                }

        /// <summary>
        /// components owns the ErrorProvider created in InitializeComponent, so disposing it
        /// releases err as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both tab pages occupy the same area: tabPage1 holds the input group and tabPage2 only
        /// lblMsg, which is why the handlers switch SelectedTab to show progress. The Load, btnCode
        /// and btnSynchro handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.lbConStr = new Label();
            this.btnSynchro = new Button();
            this.groupBox1 = new GroupBox();
            this.txtSerName = new TextBox();
            this.label6 = new Label();
            this.btnCode = new Button();
            this.txtCode = new TextBox();
            this.label8 = new Label();
            this.txtServerId = new TextBox();
            this.label4 = new Label();
            this.txtSNCode = new TextBox();
            this.label3 = new Label();
            this.txtMobile = new TextBox();
            this.label2 = new Label();
            this.txtAgentNo = new TextBox();
            this.label1 = new Label();
            this.label5 = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.lblMsg = new Label();
            this.err = new ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)(this.err)).BeginInit();
            this.SuspendLayout();
            // 
            // lbConStr
            // 
            this.lbConStr.Location = new Point(3, 281);
            this.lbConStr.Name = "lbConStr";
            this.lbConStr.Size = new Size(269, 50);
            this.lbConStr.TabIndex = 14;
            this.lbConStr.Text = " ";
            // 
            // btnSynchro
            // 
            this.btnSynchro.Location = new Point(286, 297);
            this.btnSynchro.Name = "btnSynchro";
            this.btnSynchro.Size = new Size(75, 23);
            this.btnSynchro.TabIndex = 13;
            this.btnSynchro.Text = "同步帐套";
            this.btnSynchro.UseVisualStyleBackColor = true;
            this.btnSynchro.Click += new EventHandler(this.btnSynchro_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSerName);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.btnCode);
            this.groupBox1.Controls.Add(this.txtCode);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtServerId);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtSNCode);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtMobile);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtAgentNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(5, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(357, 212);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // txtSerName
            // 
            this.txtSerName.BackColor = Color.Gainsboro;
            this.txtSerName.Location = new Point(84, 184);
            this.txtSerName.Name = "txtSerName";
            this.txtSerName.ReadOnly = true;
            this.txtSerName.Size = new Size(248, 21);
            this.txtSerName.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(11, 187);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 12);
            this.label6.TabIndex = 15;
            this.label6.Text = "服务器名称";
            // 
            // btnCode
            // 
            this.btnCode.Location = new Point(244, 80);
            this.btnCode.Name = "btnCode";
            this.btnCode.Size = new Size(88, 23);
            this.btnCode.TabIndex = 12;
            this.btnCode.Text = "获取验证码";
            this.btnCode.UseVisualStyleBackColor = true;
            this.btnCode.Click += new EventHandler(this.btnCode_Click);
            // 
            // txtCode
            // 
            this.txtCode.BackColor = Color.White;
            this.txtCode.Location = new Point(83, 82);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(137, 21);
            this.txtCode.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(35, 85);
            this.label8.Name = "label8";
            this.label8.Size = new Size(41, 12);
            this.label8.TabIndex = 10;
            this.label8.Text = "验证码";
            // 
            // txtServerId
            // 
            this.txtServerId.BackColor = Color.Gainsboro;
            this.txtServerId.Location = new Point(83, 152);
            this.txtServerId.Name = "txtServerId";
            this.txtServerId.ReadOnly = true;
            this.txtServerId.Size = new Size(249, 21);
            this.txtServerId.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(23, 155);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "服务器ID";
            // 
            // txtSNCode
            // 
            this.txtSNCode.BackColor = Color.Gainsboro;
            this.txtSNCode.Location = new Point(83, 116);
            this.txtSNCode.Name = "txtSNCode";
            this.txtSNCode.ReadOnly = true;
            this.txtSNCode.Size = new Size(249, 21);
            this.txtSNCode.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(46, 119);
            this.label3.Name = "label3";
            this.label3.Size = new Size(29, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "SN码";
            // 
            // txtMobile
            // 
            this.txtMobile.BackColor = Color.Gainsboro;
            this.txtMobile.Location = new Point(83, 49);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.ReadOnly = true;
            this.txtMobile.Size = new Size(249, 21);
            this.txtMobile.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(23, 52);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "手机号码";
            // 
            // txtAgentNo
            // 
            this.txtAgentNo.BackColor = Color.Gainsboro;
            this.txtAgentNo.Location = new Point(83, 17);
            this.txtAgentNo.Name = "txtAgentNo";
            this.txtAgentNo.ReadOnly = true;
            this.txtAgentNo.Size = new Size(248, 21);
            this.txtAgentNo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "代理商编号";
            // 
            // label5
            // 
            this.label5.BackColor = Color.White;
            this.label5.BorderStyle = BorderStyle.FixedSingle;
            this.label5.Font = new Font("宋体", 16.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = Color.Blue;
            this.label5.Location = new Point(3, 7);
            this.label5.Name = "label5";
            this.label5.Size = new Size(374, 38);
            this.label5.TabIndex = 15;
            this.label5.Text = "同步帐套";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(4, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(373, 254);
            this.tabControl1.TabIndex = 16;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(365, 228);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lblMsg);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(365, 228);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lblMsg
            // 
            this.lblMsg.FlatStyle = FlatStyle.Flat;
            this.lblMsg.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.Location = new Point(52, 81);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(284, 42);
            this.lblMsg.TabIndex = 1;
            this.lblMsg.Text = "正在验证代理商信息，请稍等...";
            // 
            // err
            // 
            this.err.ContainerControl = this;
            // 
            // FrmSynchroCover
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(380, 332);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lbConStr);
            this.Controls.Add(this.btnSynchro);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSynchroCover";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "同步帐套";
            this.Load += new EventHandler(this.FrmSynchroCover_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((ISupportInitialize)(this.err)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
