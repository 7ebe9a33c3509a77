/*
 * Drives the SvrMgr client's WinForms in this process, reaching private controls and handlers by
 * reflection. Get reads a field anywhere up the type chain, Call invokes a method by name, and
 * Click calls an event handler with a null sender. Answer runs an action while a WinForms timer
 * answers Mono's message boxes and records their text, and PumpUntil pumps messages until a
 * condition holds or time runs out. All tests share the files in the test folder and the config
 * objects cached in Utils, so parallel runs are turned off, and tests reset accounts, rebuild
 * ConfigEx.xml or clear Utils' caches before reading. SQL Server points at closed loopback ports,
 * so tests check what the forms do before the database call or when it fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MILELOR.SvrMgr.Client;
using MILELOR.SvrMgr.Core.SQLite;
using MILELOR.SvrMgr.Core.SQLServer;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SvrMgr.Client.Tests
{
    /// <summary>
    /// The manager's jobs driven through its forms in this process (xvfb): handlers and Load are
    /// called directly, message boxes are answered by a timer. The files the program reads sit in
    /// the test folder (its AppPath): Config.xml, ConfigEx.xml, service.db, sms.ini.
    /// </summary>
    public class ClientTests
    {
        /// <summary>
        /// Public, non-public, instance and static together, so Get and Call reach private fields,
        /// handlers and static members.
        /// </summary>
        private static readonly BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        private static string Dir { get { return Tl.GetBaseDirectory; } }

        private static object Get(object o, string name)
        {
            // Walks up the base types because a private field declared in a base class is not
            // returned by GetField on the derived type.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return f.GetValue(o);
            }
            // Reached only when no type in the chain declares the field.
            throw new MissingFieldException(o.GetType().Name, name);
        }

        private static T Get<T>(object o, string name)
        {
            return (T)Get(o, name);
        }

        private static object Call(object o, string name, params object[] args)
        {
            // Looks up by name only, so an overloaded name throws AmbiguousMatchException;
            // exceptions from the method arrive wrapped in TargetInvocationException, and ref and
            // out results are written back into args.
            return o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        private static void Click(object form, string handler)
        {
            // Handlers get a null sender and EventArgs.Empty.
            Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs action; every message box it opens is answered with answer. Returns their texts.
        /// </summary>
        private static List<string> Answer(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            // A WinForms timer ticks on this thread whenever messages are pumped, including inside
            // a modal message box's own loop, so it can answer a box while action is still blocked
            // in it.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Mono shows a message box as a form of type MessageBoxForm; only visible
                        // ones are answered.
                        if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                        FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                        // The text comes from Mono's private msgbox_text field, or from the
                        // caption if that field does not exist.
                        texts.Add(text == null ? f.Text : Convert.ToString(text.GetValue(f)));
                        // Setting DialogResult on a modal form closes it and makes the box's call
                        // return that answer.
                        f.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        private static bool PumpUntil(Func<bool> done, int ms)
        {
            // The condition is checked once more after the deadline, so one met at the last moment
            // still counts.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                // DoEvents lets timers, Load handlers and grid refreshes run on this thread while
                // it waits.
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return done();
        }

        private static void ResetAccounts()
        {
            // Deletes every account the DalDbMgr list returns, so each test starts without
            // accounts.
            DalDbMgr dal = new DalDbMgr();
            foreach (sys_t_con_info info in dal.GetDbInfoList())
                dal.Delete(info.guid);
        }

        private static sys_t_con_info AddAccount(string dbName, string activate)
        {
            // Port 1 on loopback has nobody listening, so any connection to these accounts fails.
            sys_t_con_info info = new sys_t_con_info
            {
                guid = Guid.NewGuid().ToString(), conName = dbName, conType = "MSSQL", conPort = 1, dbIP = "127.0.0.1",
                activate = activate, createDate = Tl.GetLongNowDate, dbName = dbName, dbUser = "sa", dbPwd = "pw", softver = "0"
            };
            Assert.True(new DalDbMgr().Add(info));
            return info;
        }

        /// <summary>
        /// A fresh ConfigEx.xml built as on first start, with SQL Server on a closed loopback port.
        /// </summary>
        private static void FreshConfigEx()
        {
            // The file is deleted and the cached instance dropped, so the next read does not pick
            // up an earlier test's settings.
            File.Delete(Path.Combine(Dir, "ConfigEx.xml"));
            Utils.ClearConfigEx();
            ConfigEx config = new ConfigEx { ServiceAddr = "127.0.0.1", ServiceAddr2 = "127.0.0.1", PosAddr = "127.0.0.1", PosPort = 8810, ServicePort = 8801, ServicePort2 = 8811, PosKey = "KEY1", VipInAddr = "http://127.0.0.1:8809", VipExAddr = "http://127.0.0.1:8809", DBAddress = "127.0.0.1", DBHost = "1", AccountLimit = "2" };
            // An empty first argument to SaveConfig writes ConfigEx.xml into the program folder,
            // where the next read loads it.
            Assert.True(Utils.SaveConfig<ConfigEx>(config, "", "ConfigEx.xml"));
            // Clearing again makes the next ConfigExInstance read come from the file just written.
            Utils.ClearConfigEx();
        }

        [Fact]
        public void StartUp_WritesConfigExAndRelaysServiceMessages()
        {
            ResetAccounts();
            string configEx = Path.Combine(Dir, "ConfigEx.xml");
            File.Delete(configEx);
            // The program as the README starts it: on first run it writes ConfigEx.xml and stays up.
            ProcessStartInfo start = new ProcessStartInfo("mono", "MILELOR.SvrMgr.Client.exe") { WorkingDirectory = Dir, UseShellExecute = false };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process program = Process.Start(start))
            {
                try
                {
                    // First start should create ConfigEx.xml within 30 seconds; two more seconds
                    // then check the program is still running.
                    Assert.True(PumpUntil(() => File.Exists(configEx), 30000));
                    Thread.Sleep(2000);
                    Assert.False(program.HasExited);
                }
                finally
                {
                    // Killed in finally so a failed assertion does not leave the program running.
                    program.Kill();
                    program.WaitForExit();
                }
            }
            // The cache is dropped so the values read next come from the file the program wrote:
            // ServicePort from Config.xml and the default PosKey.
            Utils.ClearConfigEx();
            Assert.Equal(Utils.ConfigInstance.ServicePort, Utils.ConfigExInstance.ServicePort);
            Assert.Equal("YOUR_POS_KEY", Utils.ConfigExInstance.PosKey);

            // A service writes to service.db; the manager's poll shows it in the log.
            using (FrmMenu menu = new FrmMenu())
            {
                RichTextBox log = Get<RichTextBox>(menu, "rtxShowMsg");
                // ShowMsg starts the form's polling; SendMsg then writes a message, and within 10
                // seconds the poll must put it in the log, whose text becomes the failure message.
                Call(menu, "ShowMsg");
                DalShowMsg.SendMsg("来自服务的消息", BackColors.Blue);
                Assert.True(PumpUntil(() => log.Text.Contains("来自服务的消息"), 10000), log.Text);
            }
        }

        [Fact]
        public void Setup_SavesEncryptedConfigAndRefusesBadPort()
        {
            FreshConfigEx();
            using (FrmSetup setup = new FrmSetup())
            {
                // Load fills the panels from ConfigEx.xml, so the key shows the "KEY1" written by
                // FreshConfigEx.
                Click(setup, "FrmSetup_Load");
                object pos = Get(setup, "posGrp1");
                object svr = Get(setup, "SvrGrp1");
                Assert.Equal("KEY1", ((TextBox)Get(pos, "tbPosKey")).Text);
                ((TextBox)Get(pos, "tbPosKey")).Text = "KEY2";
                ((TextBox)Get(svr, "tbServiceAddr")).Text = "10.0.0.5";
                ((TextBox)Get(Get(setup, "vipGrp1"), "tbVipAddr")).Text = "192.168.0.7";

                // The restart question is answered No, and the form closes with that result.
                List<string> shown = Answer(DialogResult.No, () => Click(setup, "btnSave_Click"));
                Assert.Contains("信息保存成功，是否立刻重启服务？", shown);
                Assert.Equal(DialogResult.No, setup.DialogResult);
            }
            string xml = File.ReadAllText(Path.Combine(Dir, "ConfigEx.xml"));
            // KEY2 is absent from the file yet read back as KEY2, so the saved value is stored
            // encrypted.
            Assert.DoesNotContain("KEY2", xml);
            Assert.Equal("KEY2", Utils.ConfigExInstance.PosKey);
            Utils.ClearConfigEx();
            // The VIP address was typed as a bare host and comes back as an http URL with a port.
            Assert.StartsWith("http://192.168.0.7:", Utils.ConfigExInstance.VipInAddr);
            Assert.Equal("KEY2", Utils.ConfigExInstance.PosKey);
            Assert.Equal("10.0.0.5", Utils.ConfigExInstance.ServiceAddr);

            using (FrmSetup setup = new FrmSetup())
            {
                Click(setup, "FrmSetup_Load");
                object svr = Get(setup, "SvrGrp1");
                Assert.Equal("KEY2", ((TextBox)Get(Get(setup, "posGrp1"), "tbPosKey")).Text);
                ((NumericUpDown)Get(svr, "utbServicePort")).Value = 70000;
                ((TextBox)Get(svr, "tbServiceAddr")).Text = "10.0.0.6";
                List<string> shown = Answer(DialogResult.OK, () => Click(setup, "btnSave_Click"));
                Assert.Contains("服务端口输入错误，请重新输入！", shown);
            }
            Utils.ClearConfigEx();
            Assert.Equal("10.0.0.5", Utils.ConfigExInstance.ServiceAddr);
        }

        [Fact]
        public void Setup_NewPosPortCheckTellsBusyFromFree()
        {
            FreshConfigEx();
            TcpListener busy = null;
            // Tries ports upward from 20000 until one can be bound; the listener keeps it busy for
            // the first check.
            for (int port = 20000; busy == null; port++)
            {
                try { busy = new TcpListener(IPAddress.Loopback, port); busy.Start(); }
                catch (SocketException) { busy = null; }
            }
            int busyPort = ((IPEndPoint)busy.LocalEndpoint).Port;
            using (FrmSetup setup = new FrmSetup())
            {
                Click(setup, "FrmSetup_Load");
                // CtlVisible with "tvwNewPos" brings up the new-POS panel whose port check is
                // clicked below.
                Call(setup, "CtlVisible", "tvwNewPos");
                object panel = Get(setup, "newPOSGrp1");
                ((TextBox)Get(panel, "tbPosAddr")).Text = "127.0.0.1";
                ((TextBox)Get(panel, "txtPosPort")).Text = busyPort.ToString();
                Assert.Contains("端口已经被使用!", Answer(DialogResult.OK, () => Click(panel, "btnCheckPort_Click")));
                // Stopping the listener frees the port, so the second check must call it usable.
                busy.Stop();
                Assert.Contains("端口可以使用!", Answer(DialogResult.OK, () => Click(panel, "btnCheckPort_Click")));
            }
        }

        [Fact]
        public void DBMgr_SetsDefaultAndDeletesAccounts()
        {
            ResetAccounts();
            FreshConfigEx();
            sys_t_con_info a = AddAccount("db_a", "0");
            sys_t_con_info b = AddAccount("db_b", "0");
            using (FrmDBMgr mgr = new FrmDBMgr())
            {
                // Show runs Load, which fills the grid; the wait covers the two accounts just
                // added.
                mgr.Show();
                DataGridView grid = Get<DataGridView>(mgr, "dgrMgrList");
                Assert.True(PumpUntil(() => grid.Rows.Count == 2, 5000));
                // Maps an account guid to its grid row, since the grid's row order is not assumed.
                Func<string, int> rowOf = guid => grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["guid"].Value) == guid).Index;

                // RowEnter selects the row that the menu commands act on.
                Call(mgr, "dgrMgrList_RowEnter", grid, new DataGridViewCellEventArgs(0, rowOf(b.guid)));
                // Confirming activation must make db_b the active database.
                Answer(DialogResult.Yes, () => Click(mgr, "mnsDBActivate_Click"));
                Assert.Equal(b.dbName, new DalDbMgr().GetActivateDb().dbName);

                Call(mgr, "dgrMgrList_RowEnter", grid, new DataGridViewCellEventArgs(0, rowOf(a.guid)));
                // Confirming the drop must delete db_a's account and leave one row in the grid.
                Answer(DialogResult.Yes, () => Click(mgr, "mnsDBDrop_Click"));
                Assert.False(new DalDbMgr().Exists("db_a"));
                Assert.True(PumpUntil(() => grid.Rows.Count == 1, 5000));
                // Closing asks a question, which is answered Yes.
                Answer(DialogResult.Yes, () => mgr.Close());
            }
        }

        [Fact]
        public void AutoMgr_SaveKeepsNotifyTypeAndUsersOfAReopenedTask()
        {
            FreshConfigEx();
            using (FrmAutoMgr auto = new FrmAutoMgr())
            {
                // users typed as the form's hint says; the task service splits them on ':' (DalServertaskMaster.DoTaskUser)
                string sep = System.Text.RegularExpressions.Regex.Match(Get<Label>(auto, "label31").Text, @"\((.)\)").Groups[1].Value;
                sys_t_servertask_master stored = new sys_t_servertask_master { task_id = 5, task_status = "1", task_timeflag = "日", task_Notify_UserType = 1, task_notify_Users = "u1" + sep + "u2" };
                // Notify type 1 binds as the "selected users" radio button.
                Call(auto, "DataBind", stored);
                Assert.True(Get<RadioButton>(auto, "rdoUser").Checked);

                object[] args = { "5", string.Empty };
                // args holds the task id "5" and a message slot that save may write back into;
                // save fails, yet taskSvrOld already holds the values read from the form.
                Assert.False((bool)Call(auto, "save", args)); // the task list (SQL Server) never loaded
                sys_t_servertask_master saved = Get<sys_t_servertask_master>(auto, "taskSvrOld");
                Assert.Equal(1, saved.task_Notify_UserType);
                // Whatever separator the hint shows, the saved user list splits on ':' into
                // exactly u1 and u2.
                Assert.Equal(new[] { "u1", "u2" }, saved.task_notify_Users.Split(':'));

                stored.task_Notify_UserType = 2;
                // Notify type 2 binds as "all users" and is saved back as 2.
                Call(auto, "DataBind", stored);
                Assert.True(Get<RadioButton>(auto, "rdoAllUser").Checked);
                Call(auto, "save", args);
                Assert.Equal(2, Get<sys_t_servertask_master>(auto, "taskSvrOld").task_Notify_UserType);
            }
        }

        [Fact]
        public void AutoMgr_MonthSlotsFollowTheBoundTaskAndADayNotInThisMonthIsRefused()
        {
            FreshConfigEx();
            using (FrmAutoMgr auto = new FrmAutoMgr())
            {
                // Day 5 of the current month at 14:30 exists in every month, so only the slot
                // choice is under test.
                DateTime at = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 5, 14, 30, 0);
                Call(auto, "DataBind", new sys_t_servertask_master { task_id = 5, task_status = "1", task_timeflag = "月", task_time1 = at });
                Call(auto, "DataBind", new sys_t_servertask_master { task_id = 6, task_status = "1", task_timeflag = "月", task_time2 = at });
                // Task 6 was bound with only its second monthly slot; after saving, the first slot
                // is null, so nothing from task 5's earlier binding carries over.
                Call(auto, "save", new object[] { "6", string.Empty });
                sys_t_servertask_master saved = Get<sys_t_servertask_master>(auto, "taskSvrOld");
                Assert.Null(saved.task_time1);
                Assert.Equal(at, saved.task_time2);

                // No month has a day 32, so validation fails.
                Get<TextBox>(auto, "tbMonthDay2").Text = "32";
                Assert.False((bool)Call(auto, "validate"));
            }
        }

        [Fact]
        public void DBCon_RefusesUnreachableServerAndAddsAccount()
        {
            ResetAccounts();
            using (FrmDBCon con = new FrmDBCon())
            {
                con.Show();
                Get<TextBox>(con, "txtServer").Text = "127.0.0.1";
                // Port 1 is closed, so OK's connection test fails with a "连接数据库失败" message and
                // adds no account.
                Get<NumericUpDown>(con, "nudPort").Value = 1;
                Get<TextBox>(con, "txtDbName").Text = "db_c";
                Get<TextBox>(con, "txtConName").Text = "门店C";
                List<string> shown = Answer(DialogResult.OK, () => Click(con, "btnOK_Click"));
                Assert.Contains(shown, m => m.StartsWith("连接数据库失败"));
                Assert.False(new DalDbMgr().Exists("db_c"));

                // AddAccount writes the account without testing the connection: it is inactive,
                // and its softver is the "1" passed in.
                Assert.True((bool)Call(con, "AddAccount", "1"));
                sys_t_con_info added = new DalDbMgr().GetSingleDbInfo("db_c");
                Assert.Equal("门店C", added.conName);
                Assert.Equal(1, added.conPort);
                Assert.Equal("0", added.activate);
                Assert.Equal("1", added.softver);
            }
        }

        [Fact]
        public void QieHuanSvr_WritesTheAddressTheServiceHandsOut()
        {
            FreshConfigEx();
            File.Delete(Path.Combine(Dir, "ConfigCutSer.xml"));
            // Utils caches the switch-server config in the static cutSerConfig; clearing it makes
            // the form read the file fresh.
            typeof(Utils).GetField("cutSerConfig", Any).SetValue(null, null);
            using (FrmQieHuanSvr frm = new FrmQieHuanSvr())
            {
                Click(frm, "FrmQieHuanSvr_Load");
                Get<TextBox>(frm, "txtServerIP").Text = "10.1.2.3";
                Get<NumericUpDown>(frm, "nudPosPort").Value = 8899;
                Answer(DialogResult.OK, () => Click(frm, "btnSave_Click"));
            }
            // Cleared again so the checks below read the file the form just saved.
            typeof(Utils).GetField("cutSerConfig", Any).SetValue(null, null);
            Assert.Equal("10.1.2.3", DalService.GetBwCutServiceAddr());
            Assert.Equal(8899m, Utils.ConfigCutSerInstance.PosPort);
        }

        [Fact]
        public void BackupPlan_SavesThePlanTheTaskServiceReads()
        {
            using (FrmDBBackupPlan frm = new FrmDBBackupPlan())
            {
                Click(frm, "FrmDBBackupPlan_Load");
                // Index 2 is the weekly plan, stored as plan_type "2" and shown again as 每周 when
                // the form reopens.
                Get<ComboBox>(frm, "cmbPlanType").SelectedIndex = 2;
                Get<ComboBox>(frm, "cmbWeek").SelectedItem = "星期三";
                // 2:30 today is stored as the time string "02:30:00".
                Get<DateTimePicker>(frm, "dtpTime").Value = DateTime.Today.AddHours(2).AddMinutes(30);
                Get<TextBox>(frm, "txtPrefix").Text = "bak_";
                Get<TextBox>(frm, "txtPath").Text = "/tmp/svrmgr-bak";
                Get<NumericUpDown>(frm, "nudDelDay").Value = 7;
                List<string> shown = Answer(DialogResult.OK, () => Click(frm, "btnSave_Click"));
                Assert.Contains("保存成功，重启任务服务后生效！", shown);
            }
            sys_t_backup_plan plan = new DalBackupPlan().GetBackupPlan();
            Assert.Equal("2", plan.plan_type);
            Assert.Equal("星期三", plan.week);
            Assert.Equal("02:30:00", plan.time);
            Assert.Equal("/tmp/svrmgr-bak", plan.bak_filePath);
            Assert.Equal(7, plan.del_day);
            using (FrmDBBackupPlan frm = new FrmDBBackupPlan())
            {
                Click(frm, "FrmDBBackupPlan_Load");
                Assert.Equal("每周", Get<ComboBox>(frm, "cmbPlanType").Text);
                Assert.Equal("星期三", Get<ComboBox>(frm, "cmbWeek").Text);
            }
        }

        [Fact]
        public void SmsMgr_WritesSmsIni()
        {
            string ini = Path.Combine(Dir, "sms.ini");
            File.Delete(ini);
            using (FrmSmsMgr frm = new FrmSmsMgr())
            {
                Click(frm, "FrmSmsMgr_Load");
                DataGridView grid = Get<DataGridView>(frm, "dgvSms");
                // sms.ini was deleted, so the grid shows defaults, among them sms_per_max_error at
                // 10.
                DataGridViewRow mobile = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["key"].Value) == "sms_test_mobile");
                Assert.Equal("10", Convert.ToString(grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["key"].Value) == "sms_per_max_error").Cells["value"].Value));
                mobile.Cells["value"].Value = "13800000000";
                Answer(DialogResult.OK, () => Click(frm, "btnSave_Click"));
            }
            // Saving writes the edited value under the [sms] section as a key=value line.
            Assert.Equal("13800000000", new INIFile(ini).IniReadValue("sms", "sms_test_mobile"));
            Assert.Contains("sms_test_mobile=13800000000", File.ReadAllText(ini));
        }

        [Fact]
        public void EveryDialogOpens()
        {
            FreshConfigEx();
            ResetAccounts();
            sys_t_con_info a = AddAccount("db_d", "1");
            // The backup dialog is given db_d's name, and the info and binding dialogs its guid,
            // so their Load has an account to show.
            Form[] dialogs =
            {
                // FrmMonthSum is left out: its Load asks SQL Server, which Mono's client waits for
                // through the whole configured timeout.
                new FrmAbout(), new FrmSmsMgr(), new FrmServiceManager(), new FrmConfirmPwd(), new FrmServerBinding(), new FrmQieHuanSvr(), new FrmDBNew { mgrType = MgrType.backupDB, DbName = "db_d" },
                new FrmDBNew(), new FrmDBCon(), new FrmDBInfo(a.guid), new FrmDBBackupPlan(), new FrmBindSoft(a.guid), new FrmFirewall()
            };
            // Mono hands an exception thrown in a dialog's Load to Application.ThreadException, not to Show.
            List<string> errors = new List<string>();
            // Collects the messages of exceptions raised while a dialog loads.
            ThreadExceptionEventHandler record = (s, e) => errors.Add(e.Exception.Message);
            Application.ThreadException += record;
            try
            {
                foreach (Form dialog in dialogs)
                {
                    // Each dialog is shown, one DoEvents lets its Load run, and any message box it
                    // opens is answered OK before it closes.
                    Answer(DialogResult.OK, () =>
                    {
                        dialog.Show();
                        Application.DoEvents();
                        dialog.Close();
                    });
                    dialog.Dispose();
                }
            }
            finally
            {
                // Removed in finally so later tests do not record into this list.
                Application.ThreadException -= record;
            }
            // No dialog's Load may have raised an exception.
            Assert.Empty(errors);
        }
    }
}
