/*
 * Builds a batch script that, for each distinct valid TCP port found in the service configuration,
 * deletes and re-adds a named inbound netsh allow rule, shows it in the read-only box and writes
 * it beside the program. GetPorts gathers the candidate ports, GenerateBAT turns them into script
 * lines and saves the file, and the run button executes that file, generating it first only when
 * it does not exist yet.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MILELOR.SvrMgr.DataUtility;

namespace MILELOR.SvrMgr.Client
{
    /// <summary>
    /// 防火墙端口操作: a batch file beside the program that opens the Windows firewall for every
    /// port the configured services listen on (netsh), shown and run from here.
    /// </summary>
    public partial class FrmFirewall : FrmBase
    {
        public string BatPath
        {
            get { return Path.Combine(Tl.GetBaseDirectory, "防火墙端口.bat"); }
        }

        public FrmFirewall()
        {
            InitializeComponent();
        }

        private void FrmFirewall_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The ports that ConfigEx.xml gives the services: interface, POS, VIP, chat, dongle,
        /// files, upgrade, and the quick-mode and new POS ports when those are on.
        /// </summary>
        private static List<int> GetPorts(ConfigEx config)
        {
            // Kept as decimals so config values and URI ports share one list; each is truncated to
            // int below.
            List<decimal> values = new List<decimal> { config.ServicePort, config.ServicePort2, config.PosPort, config.ChatPort, config.DogPort, config.FilePort, config.UpgradePort };
            foreach (string addr in new[] { config.VipInAddr, config.VipExAddr })
            {
                Uri uri;
                // An address that is not an absolute URI adds nothing; a URI without an explicit
                // port yields its scheme's default, such as 80 for http.
                if (Uri.TryCreate(addr, UriKind.Absolute, out uri))
                    values.Add(uri.Port);
            }
            if (config.isNewCon)
                values.Add(config.satRDAPort);
            // A port text that does not parse becomes 0 and is dropped by the range check below.
            if (!string.IsNullOrWhiteSpace(config.NewPosType) && config.NewPosType != "无通道")
                values.Add(Tl.ToDecimal(config.NewPosPort, 0));
            List<int> ports = new List<int>();
            foreach (decimal v in values)
            {
                int port = (int)v;
                // Keeps the first occurrence of each port in 1..65535, so values 8080, 8080, 0 and
                // 70000 give just [8080].
                if (port > 0 && port <= 65535 && !ports.Contains(port))
                    ports.Add(port);
            }
            return ports;
        }

        public void GenerateBAT()
        {
            try
            {
                ConfigEx config = Utils.ConfigExInstance;
                string name = Utils.ConfigInstance.ServiceName;
                StringBuilder bat = new StringBuilder();
                bat.AppendLine("@echo off");
                if (config != null)
                {
                    foreach (int port in GetPorts(config))
                    {
                        // Deleting the same-named rule first keeps reruns from piling up duplicate
                        // rules, for example a service name plus 8080; >nul hides the message when
                        // no such rule exists.
                        bat.AppendFormat("netsh advfirewall firewall delete rule name=\"{0}_{1}\" >nul\r\n", name, port);
                        bat.AppendFormat("netsh advfirewall firewall add rule name=\"{0}_{1}\" dir=in action=allow protocol=TCP localport={1}\r\n", name, port);
                    }
                }
                bat.AppendLine("echo 防火墙端口设置完成");
                txtBat.Text = bat.ToString();
                // Encoding.Default writes the system ANSI code page, which cmd reads for the
                // Chinese echo line.
                File.WriteAllText(BatPath, txtBat.Text, Encoding.Default);
            }
            catch (Exception ex)
            {
                Utils.Log("FrmFirewall", "GenerateBAT", ex);
                // On failure the box shows the error instead of a script, and the file may not
                // have been written.
                txtBat.Text = "生成批处理失败：" + ex.Message;
            }
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            if (!File.Exists(BatPath))
                GenerateBAT();
            // The path is quoted so a space in the program directory does not split the command.
            if (SvrManager.ExecuteDOS("\"" + BatPath + "\"", 60000))
                MessageBox.Show("防火墙端口设置已执行！", Utils.ConfigInstance.ServiceName);
            else
                MessageBox.Show("执行失败，请以管理员身份手动运行：" + BatPath, Utils.ConfigInstance.ServiceName);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
