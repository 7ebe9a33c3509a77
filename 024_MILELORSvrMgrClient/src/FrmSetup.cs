/*
 * Provides the settings dialog for the server manager. FrmSetup_Load copies values from
 * Utils.ConfigExInstance into several stacked panel controls inside grpDetail, and choosing a tree
 * node shows only the panel whose Tag equals that node's Name. btnSave_Click validates a few
 * fields, writes the panel values back into the config object and saves it as ConfigEx.xml. The
 * DialogResult left on the form tells the caller how it closed: Cancel without saving, or Yes/No
 * after a save depending on whether the user wants an immediate service restart. The SatRDA panel
 * raises events, wired in Load, that fetch the SN code, download or import a license file and test
 * local connections.
 */
using System;
using System.Windows.Forms;
using MILELOR.SvrMgr.Client.WebSvr;
using MILELOR.SvrMgr.ExControl;
using MILELOR.SvrMgr.Core;
using MILELOR.SvrMgr.Core.SQLite;
using MILELOR.SvrMgr.DataUtility;
using DataUtility;
using System.Collections.Generic;
using MILELOR.SvrMgr.Model;
using MILELOR.SvrMgr.SvrProxy;
using MILELOR.SvrMgr.SvrProxy.BWSatRDAService;
using System.IO;
using System.Net;


namespace MILELOR.SvrMgr.Client
{
    public partial class FrmSetup : FrmBase
    {
        public FrmSetup()
        {
            InitializeComponent();
        }
        #region 变量初始化

        /// <summary>
        /// Used only during save, to read the active database connection row for its password.
        /// </summary>
        private DalDbMgr dbMgr = new DalDbMgr();
        /// <summary>
        /// Holds the object returned by Utils.ConfigExInstance; Load reads from it and Save writes
        /// every panel value into it before serializing it.
        /// </summary>
        ConfigEx config = null;
        /// <summary>
        /// Shared by the SatRDA handlers for the SN code, local database configs, service checks
        /// and license import.
        /// </summary>
        private SatRDAServer satRDAServer = new SatRDAServer();

        #endregion
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {

            // Cancel lets the caller tell a plain close apart from the Yes/No results set after a
            // successful save.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void tvwMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Node Names match panel Tags, so the selection picks the panel. The root node is also
            // named "tvwPorts", so selecting it shows the same ports panel as its "服务设置" child.
            CtlVisible(tvwMenu.SelectedNode.Name);
            // The switch-server button and hint appear only on the communication-address node, and
            // only when MoreDataManager is not "1". This is the same rule Load applies.
            if (tvwMenu.SelectedNode.Text == "通信地址")
            {
                if (Utils.ConfigInstance.MoreDataManager == "1")
                {
                    txtShowQiehuan.Visible = false;
                    btnQieHuan.Visible = false;
                }
                else
                {
                    txtShowQiehuan.Visible = true;
                    btnQieHuan.Visible = true;
                }
            }
            else
            {
                txtShowQiehuan.Visible = false;
                btnQieHuan.Visible = false;
            }
        }
        /// <summary>
        /// 控件visible
        /// </summary>
        /// <param name="sTag"></param>
        private void CtlVisible(String sTag)
        {
            // Only UserControl children are toggled, so the text box and button that also live in
            // grpDetail keep their own visibility.
            foreach (Control c in grpDetail.Controls)
            {
                if (c is UserControl)
                {
                    // Each panel must carry a non-null Tag, because ToString is called on it for
                    // every UserControl in the group.
                    if (c.Tag.ToString() == sTag)
                    {

                        // Showing the new POS panel sets Find, which is what makes btnSave_Click
                        // copy its fields. Its address box is refreshed from the second service
                        // address each time it is shown.
                        if (c.Tag.ToString() == "tvwNewPos")
                        {
                            newPOSGrp1.Find = true;
                            NewPOSGrp obj = (NewPOSGrp)c;
                            // The null check subscribes the port-check handler only on the first
                            // selection, so repeated clicks do not stack duplicate handlers.
                            if (obj._GetAvailablePort == null)
                            {
                                obj._GetAvailablePort += new NewPOSGrp.GetAvailablePort(GetAvailablePort);
                            }
                           
                            obj.tbPosAddr.Text = SvrGrp1.tbServiceAddr2.Text;
                        
                        }
                        c.Visible = true;
                    }
                    else
                    {
                        c.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            String str = string.Empty;
            string olsSatPwd = string.Empty;
            try
            {
                // The wait cursor is restored in finally, which also covers the early return on a
                // validation message.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // An empty string means every check passed; otherwise the text is shown and
                // nothing is saved.
                str = validate();
                if (!string.IsNullOrWhiteSpace(str))
                {
                    MessageBox.Show(str, Utils.ConfigInstance.ServiceName);
                    return;
                }
                config = Utils.ConfigExInstance;
                config.AutoUri = SvrGrp1.txtUpdataUrl.Text;
                config.AccountLimit = portsGrp1.cbox_AccountLimit.SelectedIndex.ToString();
                // Numeric fields go through Tl.ToDecimal with a per-field second argument: 6000
                // for the dog port, 8809 for files, 8803 for chat, 8801 and 8811 for the two
                // service ports.
                config.DogPort = Tl.ToDecimal(portsGrp1.utbDogPort.Text, 6000);
                config.FileAddr = filesGrp1.tbFileAddr.Text;
                config.FileKey = filesGrp1.tbFilePwd.Text;
                config.FileCreate = filesGrp1.cbxFielsCreate.Checked;
                config.FilePort = Tl.ToDecimal(filesGrp1.utbFilePort.Value, 8809);
                config.PosAddr = posGrp1.tbPosAddr.Text;
                config.PosKey = posGrp1.tbPosKey.Text;
                // The POS key is stored twice, as typed and passed through DEncrypt.GetBWEncrypt.
                config.PosKey1 = DEncrypt.GetBWEncrypt(posGrp1.tbPosKey.Text);
                config.PosPort = posGrp1.utbPosPort.Value;
                // A checked box maps to 创建普通网站, otherwise 创建子站点; Load maps the enum back to the
                // checkbox the same way.
                config.PosCreateType = posGrp1.cbxFielsCreate.Checked ? WebsiteCreateType.创建普通网站 : WebsiteCreateType.创建子站点;
                config.ChatPort = Tl.ToDecimal(portsGrp1.utbChatPort.Value, 8803);
                config.VipInAddr = string.Format("http://{0}:{1}", vipGrp1.tbVipAddr.Text, vipGrp1.utbVipPort.Value);
                config.VipExAddr = string.Format("http://{0}:{1}", vipGrp1.tbVipOuterAddr.Text, vipGrp1.utbVipOuterPort.Value);
                config.VipKey = vipGrp1.tbVipKey.Text;
                config.VIPCreateType = vipGrp1.cbxVipCreate.Checked ? WebsiteCreateType.创建普通网站 : WebsiteCreateType.创建子站点;
                config.ServiceAddr = SvrGrp1.tbServiceAddr.Text;
                config.ServicePort = Tl.ToDecimal(SvrGrp1.utbServicePort.Value, 8801);
                config.ServiceAddr2 = SvrGrp1.tbServiceAddr2.Text;
                config.ServicePort2 = Tl.ToDecimal(SvrGrp1.utbServicePort2.Value, 8811);
                config.SmsEnabled = SvrGrp1.cbxSmsEnabled.Checked;
                config.isNewCon = satRDAGrp1.rbtDbNewCon.Checked;
                config.satRDAPort = satRDAGrp1.utbSatRDAPort.Value;
                config.satRDATimeout = satRDAGrp1.utbSatRDAOutTime.Value;
                olsSatPwd = config.satRdaKey;
                config.satRdaKey = satRDAGrp1.txtBwRdaKey.Text;
                // The DB password comes from the row matching activate='1'. If no row is returned,
                // the password already in config is kept.
                sys_t_con_info info = dbMgr.GetActivateDb(" and  activate='1'");
                if (info != null)
                {
                    config.DBPwd = info.dbPwd;
                }
                config.HttpDir = satRDAGrp1.txtPath.Text;
                config.UpgradePort = portsGrp1.utbUpPort.Value;
                if (config.NewPosIP != SvrGrp1.tbServiceAddr2.Text && !string.IsNullOrEmpty(config.NewPosUrl))
                {
                    config.NewPosUrl = config.NewPosUrl.Replace(config.NewPosIP, SvrGrp1.tbServiceAddr2.Text);
                }
                // Storing the new IP gives the next save the value to compare against.
                config.NewPosIP = SvrGrp1.tbServiceAddr2.Text;
                // Find is set only once the new POS panel has been shown, so without a visit its
                // four settings keep their stored values. With a visit, its URL box overrides the
                // replacement done above.
                if (newPOSGrp1.Find)
                {
                    config.NewPosType = newPOSGrp1.cmbPOSType.Text;
                    config.NewPosPort = newPOSGrp1.txtPosPort.Text.Trim();
                    config.NewPosUrl = newPOSGrp1.txtWebIPWin.Text.Trim();
                    config.NewPosToken = newPOSGrp1.txtSimpleCode.Text.Trim();
                }
                // Only a successful write turns the restart question into the form's DialogResult;
                // a failed write leaves the dialog open.
                if (Utils.SaveConfig<ConfigEx>(config, string.Empty, "ConfigEx.xml"))
                {
                    DialogResult dr = MessageBox.Show("信息保存成功，是否立刻重启服务？",
                         Utils.ConfigInstance.ServiceName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                         MessageBoxDefaultButton.Button1);
                    if (dr == DialogResult.Yes)
                    {
                        DialogResult = DialogResult.Yes;
                    }
                    else
                    {
                        DialogResult = DialogResult.No;
                    }


                    Close();
                }
                else
                {
                    MessageBox.Show("信息保存失败", Utils.ConfigInstance.ServiceName);
                }
            }
            catch (Exception ex)
            {
                // Any exception during save is shown and the dialog stays open.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the offending field. Only
        /// the main service port is range-checked, against 0 to 65535.
        /// </summary>
        private string validate()
        {
            string _result = string.Empty;

            if (string.IsNullOrWhiteSpace(portsGrp1.utbDogPort.Text))
            {
                _result = "加密狗端口号不能为空！";
                portsGrp1.utbDogPort.Focus();
                return _result;
            }

            if (string.IsNullOrWhiteSpace(SvrGrp1.tbServiceAddr.Text))
            {
                _result = "服务地址不能为空！";
                SvrGrp1.tbServiceAddr.Focus();
                SvrGrp1.tbServiceAddr.SelectAll();
                return _result;
            }

            if (SvrGrp1.utbServicePort.Value < 0 || SvrGrp1.utbServicePort.Value > 65535)
            {
                _result = "服务端口输入错误，请重新输入！";
                SvrGrp1.utbServicePort.Focus();
                return _result;
            }

            return _result;
        }
        private void FrmSetup_Load(object sender, EventArgs e)
        {
            try
            {
                if (Utils.ConfigInstance.MoreDataManager == "1")
                {
                    txtShowQiehuan.Visible = false;
                    btnQieHuan.Visible = false;
                }
                else
                {
                    txtShowQiehuan.Visible = true;
                    btnQieHuan.Visible = true;
                }
                config = Utils.ConfigExInstance;
                // Nodes[0] is the single root. The VIP and POS child nodes are removed by Name
                // when their hide flags are "1"; their panels stay in grpDetail.
                tvwMenu.Nodes[0].ExpandAll();
                //隐藏VIP服务器设置
                if (Utils.ConfigInstance.HideVIPService == "1")
                    tvwMenu.Nodes[0].Nodes["tvwVip"].Remove();
                //隐藏POS服务器设置
                if (Utils.ConfigInstance.HidePOSService == "1")
                    tvwMenu.Nodes[0].Nodes["tvwPos"].Remove();
                // With no config object, the only change made here is the news create type index.
                if (config != null)
                {
                    portsGrp1.Text = Tl.ToString(config.DogPort);
                    portsGrp1.utbDogPort.Text = Tl.ToString(config.DogPort);
                    portsGrp1.cbox_AccountLimit.SelectedIndex = Tl.ToInt(config.AccountLimit);
                    filesGrp1.tbFileAddr.Text = config.FileAddr;
                    filesGrp1.tbFilePwd.Text = config.FileKey; ;
                    filesGrp1.utbFilePort.Value = Tl.ToDecimal2(config.FilePort, 8805);

                    SvrGrp1.utbServicePort.Value = Tl.ToDecimal2(config.ServicePort, 8801);
                    SvrGrp1.tbServiceAddr.Text = config.ServiceAddr;
                    SvrGrp1.utbServicePort2.Value = Tl.ToDecimal2(config.ServicePort2, 8811);
                    // The chained assignment puts ServiceAddr2 into both the server panel and the
                    // new POS panel.
                    SvrGrp1.tbServiceAddr2.Text = newPOSGrp1.tbPosAddr.Text = config.ServiceAddr2;
                    SvrGrp1.txtUpdataUrl.Text = config.AutoUri;
                    SvrGrp1.cbxSmsEnabled.Checked = config.SmsEnabled;
                    satRDAGrp1.txtBwRdaKey.Text = config.satRdaKey;
                    portsGrp1.utbChatPort.Value = Tl.ToDecimal2(config.ChatPort, 8803);
                    // A value that Uri cannot parse throws. The catch at the end of Load logs it,
                    // so the remaining steps, including the event wiring, are skipped.
                    if (!string.IsNullOrWhiteSpace(config.VipInAddr))
                    {
                        Uri uri = new Uri(config.VipInAddr);
                        vipGrp1.tbVipAddr.Text = uri.Host;
                        vipGrp1.utbVipPort.Value = Tl.ToDecimal2(uri.Port, 8809);
                    }
                    if (!string.IsNullOrWhiteSpace(config.VipExAddr))
                    {
                        Uri uri = new Uri(config.VipExAddr);
                        vipGrp1.tbVipOuterAddr.Text = uri.Host;
                        vipGrp1.utbVipOuterPort.Value = Tl.ToDecimal2(uri.Port, 8809);
                    }
                    vipGrp1.tbVipKey.Text = config.VipKey;
                    vipGrp1.cbxVipCreate.Checked = (config.VIPCreateType == WebsiteCreateType.创建普通网站) ? true : false;
                    posGrp1.tbPosAddr.Text = config.PosAddr;
                    posGrp1.utbPosPort.Value = config.PosPort;
                    posGrp1.txtPosShowAddr.Text = string.Format("", "");
                    posGrp1.tbPosKey.Text = config.PosKey;
                    posGrp1.cbxFielsCreate.Checked = (config.PosCreateType == WebsiteCreateType.创建普通网站) ? true : false;
                    filesGrp1.cbxFielsCreate.Checked = config.FileCreate;
                    posGrp1.tbPosAddr.Text = config.PosAddr;
                    posGrp1.utbPosPort.Value = config.PosPort;
                    portsGrp1.utbUpPort.Value = Utils.ConfigExInstance.UpgradePort;

                    satRDAGrp1.txtPath.Text = config.HttpDir;

                }
                else
                {
                    newsGrp1.cmbNewsCreateType.SelectedIndex = 1;
                }
                // Address boxes still empty after loading are filled with Utils.GetIpAddress, so a
                // fresh install shows the local address.
                if (string.IsNullOrWhiteSpace(SvrGrp1.tbServiceAddr.Text))
                {
                    SvrGrp1.tbServiceAddr.Text = Utils.GetIpAddress();
                }

                if (string.IsNullOrWhiteSpace(filesGrp1.tbFileAddr.Text))
                {
                    filesGrp1.tbFileAddr.Text = Utils.GetIpAddress();
                }

                if (string.IsNullOrWhiteSpace(imGrp1.tbImAddr.Text))
                {
                    imGrp1.tbImAddr.Text = Utils.GetIpAddress();
                }

                if (string.IsNullOrWhiteSpace(newsGrp1.tbNewsAddr.Text))
                {
                    newsGrp1.tbNewsAddr.Text = Utils.GetIpAddress();
                }

                if (string.IsNullOrWhiteSpace(vipGrp1.tbVipAddr.Text))
                {
                    vipGrp1.tbVipAddr.Text = Utils.GetIpAddress();
                }

                if (string.IsNullOrWhiteSpace(vipGrp1.tbVipOuterAddr.Text))
                {
                    vipGrp1.tbVipOuterAddr.Text = Utils.GetIpAddress();
                }

                if (string.IsNullOrWhiteSpace(posGrp1.tbPosAddr.Text))
                {
                    posGrp1.tbPosAddr.Text = Utils.GetIpAddress();
                }
                // These handlers run when the SatRDA panel raises its four actions. They are
                // attached only here, once per load.
                satRDAGrp1.TestConnSatRDAEvent += new Action(satRDAGrp1_TestConnSatRDAEvent);
                satRDAGrp1.ImportSatRDAEvent += new Action(satRDAGrp1_ImportSatRDAEvent);
                satRDAGrp1.DownLinceseFile += new Action(satRDAGrp1_DownLinceseFile);
                satRDAGrp1.GetSNFile += new Action(satRDAGrp1_GetSNFile);
                // isNewCon picks which radio button is checked. The SN code and timeout are read
                // only in the new-connection mode.
                if (config.isNewCon)
                {
                    satRDAGrp1.rbtDbNewCon.Checked = true;
                    satRDAGrp1.rbtDBCon.Checked = false;
                    satRDAGrp1.txtSnCode.Text = satRDAServer.GetSNCode();
                    satRDAGrp1.utbSatRDAOutTime.Value = config.satRDATimeout;
                }
                else
                {
                    satRDAGrp1.rbtDbNewCon.Checked = false;
                    satRDAGrp1.rbtDBCon.Checked = true;
                }
                if (string.IsNullOrWhiteSpace(satRDAGrp1.txtPath.Text))
                {
                    // The default path sits under the folder that GetPath builds, with "public"
                    // appended.
                    satRDAGrp1.txtPath.Text = @"C:\EvteBex\bwRDAServer\public";
                }
                satRDAGrp1.utbSatRDAPort.Value = config.satRDAPort;
            }
            catch (Exception ex)
            {
                Utils.Log("FrmSetup", "FrmSetup_Load", ex);
            }
        }

        /// <summary>
        /// When ExecSatserver returns false, the user is asked about restarting. Yes closes the
        /// form with DialogResult.Yes, the same value the caller receives after a save. If the form
        /// was shown with ShowDialog, setting No also ends the dialog.
        /// </summary>
        void satRDAGrp1_GetSNFile()
        {
            if (!satRDAServer.ExecSatserver())
            {
                DialogResult dr = MessageBox.Show("sat服务不存在，是否重启服务后再重试？",
                     Utils.ConfigInstance.ServiceName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                     MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.Yes)
                {
                    DialogResult = DialogResult.Yes;
                    Close();
                }
                else
                {
                    DialogResult = DialogResult.No;
                }
                return;
            }
            // Line breaks are stripped before the emptiness check, so an SN code made only of
            // "\r\n" counts as empty and closes the form.
            string snStr = satRDAServer.GetSNCode().Replace("\r\n", "");
            if (string.IsNullOrWhiteSpace(snStr))
            {
                MessageBox.Show("SN授权码为空，请重启软件！");
                Close();
            }
            else
                this.satRDAGrp1.txtSnCode.Text = snStr;

        }

        /// <summary>
        /// Runs the same service and SN checks as satRDAGrp1_GetSNFile, then asks the proxy for a
        /// license for that SN. The returned buffer is written as license.sat in GetPath's folder,
        /// and the service is restarted.
        /// </summary>
        void satRDAGrp1_DownLinceseFile()
        {
            string errorMsg = string.Empty;
            try
            {
                if (!satRDAServer.ExecSatserver())
                {
                    DialogResult dr = MessageBox.Show("sat服务不存在，是否重启服务后再重试？",
                        Utils.ConfigInstance.ServiceName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1);
                    if (dr == DialogResult.Yes)
                    {
                        DialogResult = DialogResult.Yes;
                        Close();
                    }
                    else
                    {
                        DialogResult = DialogResult.No;
                    }
                    return;
                }
                string snStr = satRDAServer.GetSNCode().Replace("\r\n", "");
                if (string.IsNullOrWhiteSpace(snStr))
                {
                    MessageBox.Show("SN授权码为空，请开启快速模式，重启软件！");
                    return;
                }
                else
                {
                    this.satRDAGrp1.txtSnCode.Text = snStr;
                }

                string s = this.satRDAGrp1.txtSnCode.Text;
                // Trailing newline characters are trimmed again from the text box value, because
                // this is the string sent to GenLincese.
                snStr = s.TrimEnd('\n').TrimEnd('\r');
                BizResult result = SrvSatRDAGProxy.InstanceSrv.GenLincese(snStr, "abcd", -1);
                if (result.bResult)
                {
                    string fileName = Path.Combine(GetPath(), "license.sat");
                    // Any existing license file is deleted first, so FileManager.SaveFile writes
                    // to a fresh path.
                    if (File.Exists(fileName)) File.Delete(fileName);
                    if (FileManager.SaveFile(result.buffer, fileName))
                    {
                        // The service named by SatRDAServiceName is restarted only when the file
                        // save reports success; the restart's error text goes into errorMsg.
                        SvrManager.Restart(Utils.ConfigInstance.SatRDAServiceName, ref errorMsg);
                        MessageBox.Show("授权文件获取完成！");
                    }
                }
                else
                {
                    MessageBox.Show("获取授权文件服务端返回失败，失败原因：" + result.errMsg);
                }
            }
            catch (WebException)
            {
                MessageBox.Show("网路异常，请检查网络是否联通！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("获取授权文件失败，失败原因：" + ex.Message);
            }
        }
        /// <summary>
        /// Builds the folder on the root of the Windows drive: windir C:\Windows gives root C:\ and
        /// the path C:\EvteBex\bwRDAServer. The folder is created if it is missing.
        /// </summary>
        private string GetPath()
        {
            string _path = Path.Combine(Path.GetPathRoot(Environment.GetEnvironmentVariable("windir")), "EvteBex", "bwRDAServer"); ;
            if (!Directory.Exists(_path))
                Directory.CreateDirectory(_path);
            return _path;
        }
        void satRDAGrp1_TestConnSatRDAEvent()
        {
            try
            {
                Dictionary<string, SatRDADbCnfig> dbconfigs = satRDAServer.GetLocaDbConfig();
                // A null or empty dictionary ends the test with a message and no connection
                // attempts.
                if (dbconfigs == null || dbconfigs.Count <= 0)
                {
                    MessageBox.Show("测试失败，失败原因：\r\n  1.请检查数据库帐套是否已经增加   \r\n  2.启动快速模式后是否重启软件");
                    return;
                }
                bool ok = false;
                int iresult;
                foreach (KeyValuePair<string, SatRDADbCnfig> kp in dbconfigs)
                {
                    iresult = Core.SatRDAServer.BwSatRDATestConn("127.0.0.1:" + satRDAGrp1.utbSatRDAPort.Value, kp.Key);
                    if (iresult == 1)
                    {
                        ok = true;
                        break;
                    }
                }
                if (ok)
                {
                    MessageBox.Show("连接成功！");
                }
                else
                {
                    MessageBox.Show("连接失败，失败原因：\r\n  1.启动快速模式后是否重启软件  \r\n  2.快速连接模式端口是否设置正确");

                }
            }
            catch (Exception ex)
            {
                // Exceptions here are only logged, so the user sees no message.
                Utils.Log(ex.ToString());
            }

        }

        /// <summary>
        /// Lets the user pick a single .sat file. When ImportFile succeeds, the user is told and
        /// the "satrda" service is restarted.
        /// </summary>
        void satRDAGrp1_ImportSatRDAEvent()
        {
            string errorMsg = string.Empty;
            using (OpenFileDialog odlg = new OpenFileDialog())
            {
                odlg.FileName = "license.sat";
                odlg.Filter = "授权文件|*.sat";
                odlg.Multiselect = false;
                if (odlg.ShowDialog() == DialogResult.OK)
                {
                    if (odlg.CheckPathExists)
                    {
                        if (satRDAServer.ImportFile(odlg.FileName))
                        {
                            MessageBox.Show("导入成功！");
                            SvrManager.Restart("satrda", ref errorMsg);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Opens the server-switch dialog modally; its result is not used here.
        /// </summary>
        private void btnQieHuan_Click(object sender, EventArgs e)
        {
            FrmQieHuanSvr frm = new FrmQieHuanSvr();
            frm.ShowDialog();
        }

        /// <summary>
        /// Called back by the new POS panel with the port and IP as text. Convert.ToInt16 limits
        /// the port to 32767, and larger or non-numeric values throw and are reported by the catch.
        /// A result of 0 is reported as the port already being in use.
        /// </summary>
        private void GetAvailablePort(string Port,string IP)
        {
           
            try
            {
                int iResult = CassiniNetworkUtils.GetAvailablePort(Convert.ToInt16(Port), IPAddress.Parse(IP), true);
                if (iResult == 0)
                {
                    MessageBox.Show("端口已经被使用!");
                }
                else
                {
                    MessageBox.Show("端口可以使用!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("端口检测异常，异常原因：" + ex.Message);
            }
        }

        /// <summary>
        /// GenerateBAT runs before the firewall dialog is shown.
        /// </summary>
        private void butFirewall_Click(object sender, EventArgs e)
        {
            FrmFirewall frm = new FrmFirewall();
            frm.GenerateBAT();
            frm.ShowDialog();
        }
    }

}
