/*
 * Drives the transfer client's windows inside the test process through the Forms helpers, against
 * loopback servers that each test starts itself. Covered are which main form Program builds, the
 * monitor lights following two WCF hosts, the settings dialogs writing the ini and Config.xml,
 * menu resets and the SQL console over ODBC, and a till command delivered as a window message.
 * Tests run one at a time because they share the ini, Config.xml and ConfigEx.xml beside the
 * binaries and DataUtil's cached configuration, which tests reset by clearing config_ before and
 * after use.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Windows.Forms;
using MILELOR.PB.POSSrv;
using MILELOR.PosTransfer.Client;
using MILELOR.PosTransfer.DataUtility;
using MILELOR.PosTransfer.Model;
using MILELOR.SvrMgr.Core;
using MILELOR.SvrMgr.WcfSvr;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PosTransfer.Client.Tests
{
    /// <summary>
    /// The jobs of the transfer client through its two windows as Program starts them. SQL Anywhere
    /// does not exist here: the local database's jobs end at its ODBC boundary.
    /// </summary>
    public class ClientTests
    {
        private static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;

        public ClientTests()
        {
            // Runs before every test so an entry assembly exists before any form is built.
            Forms.Start();
        }

        [Fact]
        public void Program_starts_the_new_client_beside_its_ini_and_the_older_one_without()
        {
            // Program is not public, so it is found by name; Forms.Call treats a Type target as a
            // static call.
            Type program = typeof(FrmMenu).Assembly.GetType("MILELOR.PosTransfer.Client.Program");
            // With the ini present CreateMainForm builds FrmNewMenu; once the file is deleted it
            // builds FrmMenu.
            Forms.WriteIni("8089");
            // The empty array is cast to object so it reaches CreateMainForm as its single
            // argument instead of being taken as the params array itself.
            using (var form = (Form)Forms.Call(program, "CreateMainForm", (object)new string[0]))
            {
                Assert.IsType<FrmNewMenu>(form);
            }
            File.Delete(Forms.Ini);
            using (var form = (Form)Forms.Call(program, "CreateMainForm", (object)new string[0]))
            {
                Assert.IsType<FrmMenu>(form);
            }
        }

        [Fact]
        public void Monitor_lights_follow_the_main_service_and_the_PB_service()
        {
            int bwPort = Forms.FreePort(), pbPort = Forms.FreePort();
            // The main service answers GetBwNewPosServiceAddr from its ConfigEx.xml.
            File.WriteAllText(Path.Combine(Base, "ConfigEx.xml"), "<?xml version=\"1.0\"?><ConfigEx><NewPosType>PB</NewPosType><NewPosUrl>http://127.0.0.1:" +
                pbPort + "/Bwshop</NewPosUrl><NewPosToken>PB-TEST</NewPosToken></ConfigEx>");
            // Drops the cached ConfigEx so BWService reads the file just written, with the PB URL
            // on pbPort.
            MILELOR.SvrMgr.DataUtility.Utils.ClearConfigEx();
            var mainHost = new ServiceHost(typeof(BWService));
            mainHost.AddServiceEndpoint(typeof(IBWService), new BasicHttpBinding(), "http://127.0.0.1:" + bwPort + "/BWService");
            var pbHost = new ServiceHost(typeof(PosSrv));
            // PosSrv is a web-style endpoint, so WebHttpBinding needs WebHttpBehavior added before
            // the host opens.
            pbHost.AddServiceEndpoint(typeof(IPosSrv), new WebHttpBinding(), "http://127.0.0.1:" + pbPort + "/Bwshop").Behaviors.Add(new WebHttpBehavior());
            mainHost.Open();
            pbHost.Open();
            // The ini's ServerPort points the client's main-service check at bwPort.
            Forms.WriteIni(bwPort.ToString());
            using (var form = new FrmNewMenu(new string[0]))
            {
                // Reading Handle creates the window, so Invoke calls from the background checks
                // can be delivered when Forms.Until pumps messages.
                IntPtr handle = form.Handle;
                Forms.Click(form, "FrmMenu_Load");
                var main = Forms.Get<ToolStripItem>(form, "tlMainState");
                var pos = Forms.Get<ToolStripItem>(form, "tlPosState");
                try
                {
                    // Until pumps messages for up to 30 seconds; while both hosts answer, the
                    // labels show their plain names.
                    Assert.True(Forms.Until(() => main.Text == "主服务" && pos.Text == "Pos服务", 30), main.Text + " " + pos.Text);
                    Assert.True(StaticDelegate.IsNetwork);
                }
                finally
                {
                    mainHost.Close();
                    pbHost.Close();
                }
                // After both hosts close, each label gains the unreachable suffix and IsNetwork
                // turns false.
                Assert.True(Forms.Until(() => main.Text == "主服务[不通]" && pos.Text == "Pos服务[不通]", 30), main.Text + " " + pos.Text);
                Assert.False(StaticDelegate.IsNetwork);
                Forms.Set(form, "isExit", true);
            }
        }

        [Fact]
        public void Settings_dialog_writes_the_ini_keys_that_the_new_client_loads()
        {
            Forms.WriteIni("8089");
            using (var setup = new FrmNewSetup())
            {
                Forms.Click(setup, "FrmNewSetup_Load");
                // Load fills the port box from the ini that WriteIni just wrote.
                Assert.Equal("8089", Forms.Get<TextBox>(setup, "txtServerPort").Text);
                Forms.Get<TextBox>(setup, "txtServerPort").Text = "9001";
                Forms.Get<NumericUpDown>(setup, "nudSCTime").Value = 120;
                Forms.Get<CheckBox>(setup, "chkTransToday").Checked = true;
                // 21.5 hours after midnight is 21:30, read back below as TimeSpan(21, 30, 0).
                Forms.Get<DateTimePicker>(setup, "dtpTransToday").Value = DateTime.Today.AddHours(21.5);
                Forms.Get<TextBox>(setup, "txtConfigUrl").Text = "http://127.0.0.1:9002/Bwshop";
                Forms.Click(setup, "btnSave_Click");
                Assert.Equal(DialogResult.OK, setup.DialogResult);
            }
            using (var form = new FrmNewMenu(new string[0]))
            {
                IntPtr handle = form.Handle;
                Forms.Click(form, "FrmMenu_Load");
                Forms.Set(form, "isExit", true);
                // The main form reads the saved ini; DBPath is still the value WriteIni wrote,
                // because the dialog changed only the other keys.
                var config = Forms.Get<TransferConfig>(form, "config");
                Assert.Equal("ERPDB.db", config.DBPath);
                Assert.Equal("9001", config.ServerPort);
                Assert.Equal(120, config.SCTime);
                Assert.True(config.IsTransToday);
                Assert.Equal(new TimeSpan(21, 30, 0), config.TransTodayTime.TimeOfDay);
                Assert.Equal("http://127.0.0.1:9002/Bwshop", config.ConfigUrl);
            }
        }

        [Fact]
        public void Download_and_sales_resets_reach_the_local_database()
        {
            // A free port, so nothing answers at the main service during this test.
            Forms.WriteIni(Forms.FreePort().ToString());
            using (var form = new FrmNewMenu(new string[0]))
            {
                IntPtr handle = form.Handle;
                Forms.Click(form, "FrmMenu_Load");
                Forms.Set(form, "isExit", true);
                var rtb = Forms.Get<RichTextBox>(form, "rtbInfo");
                foreach (string item in new[] { "促销信息ToolStripMenuItem", "重传今日销售ToolStripMenuItem" })
                {
                    // Answering closes each confirmation box with Yes, so the handler goes on to
                    // run its statement.
                    Forms.Answering(DialogResult.Yes, () => Forms.Call(form, "ToolStripMenu_Click", Forms.Get<ToolStripMenuItem>(form, item), EventArgs.Empty));
                }
                // Both statements went to the till's database, which is not there: the menu says so
                // instead of reporting a reset that never ran.
                Assert.True(Forms.Until(() => rtb.Text.Contains("重置【促销信息】传输标志失败") && rtb.Text.Contains("设置重新上传销售数据失败"), 10), rtb.Text);
            }
        }

        [Fact]
        public void Sql_console_runs_statements_on_the_local_database()
        {
            // The till's database through an ODBC DSN, here served by the SQLite ODBC driver.
            string dir = Path.Combine(Path.GetTempPath(), "ptsql_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The system driver list is copied so the SQLite3 driver named in odbc.ini can be
            // resolved from the new directory.
            File.Copy("/etc/odbcinst.ini", Path.Combine(dir, "odbcinst.ini"));
            File.WriteAllText(Path.Combine(dir, "odbc.ini"), "[PTSQL]\nDriver=SQLite3\nDatabase=" + Path.Combine(dir, "erp.db") + "\n");
            // ODBCSYSINI makes unixODBC read both ini files from this directory, so the DSN PTSQL
            // exists only for this test.
            Environment.SetEnvironmentVariable("ODBCSYSINI", dir);
            // DBPath carries the DSN name that the console opens.
            using (var frm = new FrmSQL { Config = new TransferConfig { DBPath = "PTSQL" } })
            {
                var sql = Forms.Get<TextBox>(frm, "txtSql");
                var msg = Forms.Get<Label>(frm, "lblMsg");
                foreach (string statement in new[] { "create table t(a int)", "insert into t values(7)" })
                {
                    sql.Text = statement;
                    Forms.Click(frm, "btnExec_Click");
                    // Each statement that returns no rows leaves the success text in the label.
                    Assert.Equal("执行成功。", msg.Text);
                }
                sql.Text = "select a from t";
                Forms.Click(frm, "btnExec_Click");
                // A select binds its result as a DataTable to the grid.
                var rows = (System.Data.DataTable)Forms.Get<DataGridView>(frm, "dgvResult").DataSource;
                Assert.Equal(7, Convert.ToInt32(rows.Rows[0][0]));
                sql.Text = "insert into missing values(1)";
                Forms.Click(frm, "btnExec_Click");
                // A failing statement shows the failure prefix followed by the error instead of
                // throwing out of the handler.
                Assert.StartsWith("执行失败：", msg.Text);
            }
        }

        [Fact]
        public void Till_command_up_runs_the_upload()
        {
            File.Delete(Forms.Ini);
            // The POS server: records the SOAP operations asked of it and answers none.
            int port = Forms.FreePort();
            // A concurrent queue because the listener thread adds entries while the test thread
            // reads them.
            var asked = new ConcurrentQueue<string>();
            var server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var context = server.GetContext();
                        asked.Enqueue(context.Request.Headers["SOAPAction"]);
                        // Every request is answered 500 after its SOAPAction is recorded, so the
                        // client's call fails.
                        context.Response.StatusCode = 500;
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
            // Clears DataUtil's cached configuration so InstanceConfig reloads, then points
            // SupAddress at the recording server.
            Forms.Set(typeof(DataUtil), "config_", null);
            DataUtil.InstanceConfig.SupAddress = "http://127.0.0.1:" + port;
            try
            {
                using (var form = new FrmMenu(new string[0]))
                {
                    IntPtr handle = form.Handle;
                    Forms.Click(form, "FrmMenu_Load");
                    // The command travels in a COPYDATASTRUCT, the way another process would send
                    // it.
                    var data = new COPYDATASTRUCT { dwData = IntPtr.Zero, cbData = 3, lpData = "up" };
                    // The message carries a pointer in LParam, so the structure is copied into
                    // unmanaged memory and freed only after the handler has returned.
                    IntPtr block = Marshal.AllocHGlobal(Marshal.SizeOf(data));
                    Marshal.StructureToPtr(data, block, false);
                    try
                    {
                        // Message 74 is WM_COPYDATA; the form's DefWndProc is invoked by name to
                        // handle it as if it came from another window.
                        Forms.Call(form, "DefWndProc", Message.Create(handle, 74, IntPtr.Zero, block));
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(block);
                    }
                    var rtb = Forms.Get<RichTextBox>(form, "rtbInfo");
                    // The upload asks the POS server for the branch's member-server address first.
                    Assert.True(Forms.Until(() => asked.Any(a => a != null && a.Contains("GetVipAddr")), 20), rtb.Text + string.Join(",", asked));
                    Assert.Contains("接收前台命令:up", rtb.Text);
                }
            }
            finally
            {
                server.Close();
                // Reset again so later tests load Config.xml fresh instead of this test's address.
                Forms.Set(typeof(DataUtil), "config_", null);
            }
        }

        [Fact]
        public void Setup_saves_Config_xml_encrypted_and_the_client_reads_it_back()
        {
            string path = Path.Combine(Base, "Config.xml");
            // The shipped Config.xml is kept so it can be written back whatever happens.
            string sample = File.ReadAllText(path);
            try
            {
                using (var setup = new FrmSetup())
                {
                    Forms.Click(setup, "FrmSetup_Load");
                    Forms.Get<TextBox>(setup, "txtSupAddress").Text = "http://127.0.0.1:9003";
                    Forms.Get<TextBox>(setup, "txtDBAddress").Text = "127.0.0.1,9004";
                    Forms.Get<TextBox>(setup, "txtDBPwd").Text = "secret";
                    // Two lines here become two LocalCon entries in the reloaded config.
                    Forms.Get<TextBox>(setup, "txtLocalCon").Lines = new[] { "ERPDB.db", "ERPDB2.db" };
                    Forms.Click(setup, "btnSave_Click");
                    Assert.Equal(DialogResult.OK, setup.DialogResult);
                }
                string xml = File.ReadAllText(path);
                // The password does not appear in plain text, while SupAddress is stored readable.
                Assert.DoesNotContain("secret", xml);
                Assert.Contains("<SupAddress>http://127.0.0.1:9003</SupAddress>", xml);
                // With the cache cleared InstanceConfig reads the saved file and hands back the
                // decrypted password.
                Forms.Set(typeof(DataUtil), "config_", null);
                var config = DataUtil.InstanceConfig;
                Assert.Equal("secret", config.DBPwd);
                Assert.Equal("127.0.0.1,9004", config.DBAddress);
                Assert.Equal(SvrConType.POS, config.ConType);
                Assert.Equal(2, config.LocalCon.Count);
            }
            finally
            {
                // Restores the shipped file so other tests see it unchanged.
                File.WriteAllText(path, sample);
                Forms.Set(typeof(DataUtil), "config_", null);
            }
        }
    }
}
