/*
 * Exercises the service manager's parts end to end inside one process: the WCF host answering over
 * HTTP from the configuration Host writes and the SQLite service.db, the database list, the
 * message relay, SQL Server calls aimed at a port with no listener, the chat server and the
 * scheduled task loops. Every test class constructor calls Host.Init, so Host's static setup
 * (configuration files, chat server) has finished before any test body runs. ServiceTests and
 * TaskTests also empty service.db, so rows left by one test cannot change which database another
 * test sees as active. Task tests run DalServertaskMaster.DoAutoTask on pool threads and end each
 * loop by clearing its task_timeflag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using DataUtility;
using MILELOR.SvrMgr.Core;
using MILELOR.SvrMgr.Core.Chat;
using MILELOR.SvrMgr.Core.SQLite;
using MILELOR.SvrMgr.Core.SQLServer;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.Model;
using MILELOR.SvrMgr.NTProxy;
using Xunit;

namespace SvrMgr.Core.Tests
{
    public class ServiceTests
    {
        public ServiceTests()
        {
            // Init has an empty body; calling it only forces Host's static constructor to run
            // first.
            Host.Init();
            Host.ClearServiceDb();
        }

        /// <summary>
        /// Every row points at Host.ClosedPort, so any real SQL Server connection fails quickly.
        /// Rows start inactive ("0"), and dbUser1/dbPwd1 differ from dbUser/dbPwd so asserts can
        /// tell which pair a call returns.
        /// </summary>
        static sys_t_con_info Db(string name)
        {
            return new sys_t_con_info { guid = Guid.NewGuid().ToString(), conName = name, conPort = Host.ClosedPort, dbIP = "127.0.0.1", activate = "0", dbName = name, dbUser = "sa", dbPwd = "pw", dbUser1 = "u1", dbPwd1 = "p1" };
        }

        [Fact]
        public void BWService_answers_over_http_from_config_and_service_db()
        {
            DalDbMgr mgr = new DalDbMgr();
            sys_t_con_info db = Db("shop1");
            Assert.True(mgr.Add(db));
            Assert.True(mgr.Activation(db.guid, "1"));
            HostWcf host = new HostWcf();
            // The port must match ConfigEx.ServicePort, because the client below builds its
            // endpoint address from the same value.
            host.OpenSvr("127.0.0.1", Host.ServicePort, "", 0);
            try
            {
                BasicHttpBinding binding = new BasicHttpBinding();
                ChannelFactory<IBWService> factory = new ChannelFactory<IBWService>(binding, new EndpointAddress(string.Format("http://127.0.0.1:{0}/BWService", Host.ServicePort)));
                IBWService client = factory.CreateChannel();
                // The expected text is ConfigEx.NewPosUrl and NewPosToken joined by "|".
                Assert.Equal("http://127.0.0.1:8840/Bwshop|tk", client.GetBwNewPosServiceAddr());
                string server = null, database = null, conName = null, login = null, pass = null;
                int port = 0;
                Assert.True(client.GetConnectDBParm(ref server, ref database, ref conName, ref login, ref pass, ref port));
                // Compared as one object array so a single assert checks all five values. The
                // database comes from the row's dbName "shop1", and login/pass are the
                // dbUser1/dbPwd1 pair, u1/p1.
                Assert.Equal(new object[] { "127.0.0.1", "shop1", "u1", "p1", Host.ClosedPort }, new object[] { server, database, login, pass, port });

                // The ad file is created under the base directory's updata/Play folder, the folder
                // GetPlayFiles is expected to report ad/one.jpg from.
                string ad = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "updata", "Play", "ad");
                System.IO.Directory.CreateDirectory(ad);
                System.IO.File.WriteAllText(System.IO.Path.Combine(ad, "one.jpg"), "jpg");
                string playTxt;
                Assert.True(client.SavePlayini("file=ad/one.jpg"));
                Assert.True(client.GetPlayIni(out playTxt));
                Assert.Equal("file=ad/one.jpg", playTxt.Trim());
                Assert.Equal("ad/one.jpg", client.GetPlayFiles().Trim());
                // The first round trip is compared after Trim. This one checks the exact text,
                // with the saved CRLF coming back as Environment.NewLine.
                Assert.True(client.SavePlayini("file=ad/one.jpg\r\n"));
                Assert.True(client.GetPlayIni(out playTxt));
                Assert.Equal("file=ad/one.jpg" + Environment.NewLine, playTxt);
                string error;
                // An UPDATE statement is refused and the refusal text is returned through the
                // error out parameter.
                client.GetUniQueryData("UPDATE sys_t_system SET sys_var_value='1'", out error);
                Assert.Equal("含有非法字符!", error);
                factory.Close();
            }
            finally
            {
                // The host is closed in finally so ServicePort is released even when an assert
                // fails.
                host.CloseSvr();
            }
        }

        [Fact]
        public void HostWcf_refuses_a_busy_port()
        {
            // Holds a port on every interface so OpenSvr on the loopback address cannot bind it.
            // The test expects the failure as a relayed manager message, read through
            // Host.Messages, and not as an exception.
            TcpListener busy = new TcpListener(IPAddress.Any, Host.FreePort());
            busy.Start();
            try
            {
                int port = ((IPEndPoint)busy.LocalEndpoint).Port;
                new HostWcf().OpenSvr("127.0.0.1", port, "", 0);
                List<string> seen = new List<string>();
                Assert.Contains(string.Format("端口【{0}】已经被其他程序占用", port), Host.Messages(seen));
            }
            finally
            {
                busy.Stop();
            }
        }

        [Fact]
        public void DalDbMgr_adds_activates_and_lists_databases()
        {
            DalDbMgr mgr = new DalDbMgr();
            sys_t_con_info a = Db("shopA"), b = Db("shopB");
            Assert.True(mgr.Add(a) && mgr.Add(b));
            Assert.True(mgr.Activation(a.guid, "1"));
            // Activating b after a leaves only b active, so GetActivateDb returns shopB with its
            // password.
            Assert.True(mgr.Activation(b.guid, "1"));
            sys_t_con_info active = mgr.GetActivateDb();
            Assert.Equal("shopB", active.dbName);
            Assert.Equal("pw", active.dbPwd);
            List<sys_t_con_info> all = mgr.GetDbInfoList();
            // Rows come back with a inactive ("0") and b active ("1").
            Assert.Equal(new[] { "0", "1" }, all.ConvertAll(x => x.activate).ToArray());
            Assert.True(mgr.Exists("shopA"));
            sys_t_con_info c = Db("shopC");
            // Checks that a password beginning with '#' is stored and read back unchanged.
            c.dbPwd = "#pw";
            Assert.True(mgr.Add(c) && mgr.Activation(c.guid, "1"));
            Assert.Equal("#pw", mgr.GetActivateDb().dbPwd);
        }

        [Fact]
        public void DalShowMsg_relays_messages_once_with_their_state()
        {
            // The quote in the text checks that quoting survives storage. Red and Error both map
            // to IState -1, and Blue maps to 1.
            DalShowMsg.SendMsg("failed 'one'", BackColors.Red);
            DalShowMsg.SendMsg("failed two", BackColors.Error);
            DalShowMsg.SendMsg("done", BackColors.Blue);
            List<ShowMsgInfo> msgs = DalShowMsg.GetMsg();
            Assert.Equal(new[] { -1, -1, 1 }, new[] { msgs.Find(m => m.MsgStr == "failed 'one'").IState, msgs.Find(m => m.MsgStr == "failed two").IState, msgs.Find(m => m.MsgStr == "done").IState });
            // GetMsg may return null once nothing is left, hence the fallback. Messages already
            // read are not returned again.
            List<ShowMsgInfo> again = DalShowMsg.GetMsg() ?? new List<ShowMsgInfo>();
            Assert.DoesNotContain(again, m => m.MsgStr == "done");
        }

        [Fact]
        public void Sql_server_call_fails_into_its_error_path()
        {
            // Connection Timeout=1 keeps the failed connect short. The asserts expect false and an
            // empty string rather than an exception.
            string conStr = string.Format("server=127.0.0.1,{0};database=bwshopsy;uid=sa;pwd=x;Connection Timeout=1", Host.ClosedPort);
            Assert.False(DalCommand.SetSysValue(conStr, "bwrda_key", "k"));
            Assert.Equal(string.Empty, DalCommand.GetDBVer(conStr));
        }
    }

    public class ChatTests
    {
        public ChatTests()
        {
            Host.Init();
        }

        [Fact]
        public void Chat_server_answers_test_and_relays_a_whisper()
        {
            using (ChatClient probe = new ChatClient())
            {
                // A raw "TEST" gets "OK" back without any login.
                probe.Send("TEST");
                Assert.True(probe.Receives("OK"), probe.ToString());
            }
            using (ChatClient alice = new ChatClient())
            using (ChatClient bob = new ChatClient())
            {
                Assert.True(alice.Login("alice"), alice.ToString());
                Assert.True(bob.Login("bob"), bob.ToString());
                alice.Send(new Message { userId = "alice", userCmd = UserCMD.GetAllUser });
                // The C# literal is userId\":\"bob. The reply carries the user list as JSON inside
                // a string, so its quotes arrive backslash-escaped.
                Assert.True(alice.Receives("userId\\\":\\\"bob"), alice.ToString());
                // The text is sent through Tl.StrToASCII. The assert expects bob to receive the
                // plain text.
                alice.Send(new Message { userId = "alice", userCmd = UserCMD.Whisper, userFrom = "alice", userTo = "bob", userMsg = Tl.StrToASCII("你好 bob") });
                Assert.True(bob.Receives("你好 bob"), bob.ToString());
            }
        }

        [Fact]
        public void Logout_and_shutdown_reach_their_target_only()
        {
            using (ChatClient alice = new ChatClient())
            using (ChatClient bob = new ChatClient())
            using (ChatClient carol = new ChatClient())
            {
                Assert.True(alice.Login("alice") && bob.Login("bob") && carol.Login("carol"));
                alice.Send(new Message { userId = "alice", userCmd = UserCMD.Logout, userFrom = "alice", userTo = "bob", userMsg = "logout bob" });
                alice.Send(new Message { userId = "alice", userCmd = UserCMD.Shutdown, userFrom = "alice", userTo = "bob", userMsg = "shutdown bob" });
                // A Logout payload is expected in DEncrypt.Encrypt form and a Shutdown payload in
                // Tl.StrToASCII form, both addressed to bob only.
                Assert.True(bob.Receives(DEncrypt.Encrypt("logout bob")) && bob.Receives(Tl.StrToASCII("shutdown bob")), bob.ToString());
                // One second with no shutdown text for carol counts as proof that the message was
                // not broadcast.
                Assert.False(carol.Receives(Tl.StrToASCII("shutdown bob"), 1000), carol.ToString());
                Assert.DoesNotContain(DEncrypt.Encrypt("logout bob"), carol.ToString());
            }
        }

        [Fact]
        public void A_server_that_cannot_listen_gives_up()
        {
            // Host's chat server holds the port already.
            System.Threading.Thread second = new System.Threading.Thread(() => new ChatServer().StartUp());
            // This second server uses the same ChatPort. Join returning within 10 s shows StartUp
            // gives up instead of blocking.
            second.Start();
            Assert.True(second.Join(10000));
        }

        [Fact]
        public void A_client_that_sends_nothing_does_not_keep_others_out()
        {
            // The raw connection opens first and never sends anything. Alice's login must still
            // succeed within 15 s.
            using (TcpClient silent = new TcpClient("127.0.0.1", Host.ChatPort))
            using (ChatClient alice = new ChatClient())
            {
                Assert.True(alice.Login("alice", 15000), alice.ToString());
            }
        }
    }

    public class TaskTests
    {
        public TaskTests()
        {
            Host.Init();
            Host.ClearServiceDb();
            // One hosted database without a name: each run of a task sends a failure notice and touches no SQL Server.
            new DalDbMgr().Add(new sys_t_con_info { guid = Guid.NewGuid().ToString(), dbName = "" });
        }

        static sys_t_servertask_master Task(string name, string timeflag, DateTime at)
        {
            // task_time1..3 are set to at, at+1 s and at+2 s, and status "1" with interval 0.
            return new sys_t_servertask_master { task_id = 3, task_name = name, task_status = "1", task_timeflag = timeflag, task_interval = 0, task_Notify_UserType = 0, task_time1 = at, task_time2 = at.AddSeconds(1), task_time3 = at.AddSeconds(2) };
        }

        static string Notice(string name)
        {
            // This is the notice a task run sends when it cannot get a hosted database name, which
            // the nameless row added in the constructor causes.
            return "【自动任务：" + name + "】任务执行失败!数据库循环获取托管帐套名失败！";
        }

        [Fact]
        public void Task_notice_reaches_the_manager_over_chat()
        {
            using (ChatClient manager = new ChatClient())
            {
                // The test expects the task's notice to reach a client logged in with this id.
                Assert.True(manager.Login("BWERPSVR"), manager.ToString());
                // A daily task due two seconds from now.
                sys_t_servertask_master task = Task("notice", "日", DateTime.Now.AddSeconds(2));
                System.Threading.ThreadPool.QueueUserWorkItem(new DalServertaskMaster().DoAutoTask, task);
                try
                {
                    Assert.True(manager.Receives(Notice("notice"), 15000), manager.ToString());
                }
                finally
                {
                    // Clearing task_timeflag ends the queued loop even if the assert fails.
                    task.task_timeflag = string.Empty;
                }
            }
        }

        [Fact]
        public void Schedule_rules_fire_minute_day_week_and_month_tasks_on_time_only()
        {
            DateTime at = DateTime.Now.AddSeconds(2);
            // otherMonthDay is set to tomorrow's date, so on a monthly schedule it must not fire
            // today.
            sys_t_servertask_master week = Task("week", "周", at), otherDay = Task("week-other-day", "周", at), month = Task("month", "月", at), otherMonthDay = Task("month-other-day", "月", at.AddDays(1));
            // task_weekday2..8 are Monday..Sunday, each with its own time slot time1..time7.
            int today = ((int)at.DayOfWeek + 6) % 7;
            // today turns DayOfWeek (Sunday = 0) into Monday = 0. For example, Wednesday gives (3
            // + 6) % 7 = 2, so task_weekday4 and task_time3; Sunday gives 6, so task_weekday8 and
            // task_time7.
            typeof(sys_t_servertask_master).GetProperty("task_weekday" + (today + 2)).SetValue(week, 1);
            typeof(sys_t_servertask_master).GetProperty("task_time" + (today + 1)).SetValue(week, (DateTime?)at);
            // This is the next day's slot. From Wednesday it is index 3 (task_weekday5,
            // task_time4); from Sunday it wraps to 0 (task_weekday2, task_time1). otherDay is due
            // only then, so it must stay silent today.
            typeof(sys_t_servertask_master).GetProperty("task_weekday" + ((today + 1) % 7 + 2)).SetValue(otherDay, 1);
            typeof(sys_t_servertask_master).GetProperty("task_time" + ((today + 1) % 7 + 1)).SetValue(otherDay, (DateTime?)at);
            // A second weekly task one second later, in case a tick skips the first one's second.
            sys_t_servertask_master week2 = Task("week", "周", at.AddSeconds(1));
            typeof(sys_t_servertask_master).GetProperty("task_weekday" + (today + 2)).SetValue(week2, 1);
            typeof(sys_t_servertask_master).GetProperty("task_time" + (today + 1)).SetValue(week2, (DateTime?)at.AddSeconds(1));
            List<sys_t_servertask_master> tasks = new List<sys_t_servertask_master> { Task("minute", "分", at), Task("day", "日", at), week, week2, otherDay, month, otherMonthDay };
            DalServertaskMaster master = new DalServertaskMaster();
            // Each loop holds a pool thread, which is why Host raised the thread pool's minimum.
            tasks.ForEach(t => System.Threading.ThreadPool.QueueUserWorkItem(master.DoAutoTask, t));
            List<string> seen = new List<string>();
            try
            {
                // Each task is stopped once it has fired, so that its notices do not pile up at the chat server.
                Assert.True(Host.WaitFor(() =>
                {
                    // GetMsg returns each message once, so seen gathers everything read across
                    // polls.
                    string all = Host.Messages(seen);
                    tasks.FindAll(t => all.Contains(Notice(t.task_name))).ForEach(t => t.task_timeflag = string.Empty);
                    // All four positive schedules must report within 10 s.
                    return new[] { "minute", "day", "week", "month" }.All(n => all.Contains(Notice(n)));
                }, 10000), Host.Messages(seen));
                // The negative cases have had the same window in which they could have fired.
                Assert.DoesNotContain(Notice("week-other-day"), Host.Messages(seen));
                Assert.DoesNotContain(Notice("month-other-day"), Host.Messages(seen));
            }
            finally
            {
                // Clears every task, including those that never fired, so no loop keeps running
                // after the test.
                tasks.ForEach(t => t.task_timeflag = string.Empty);
            }
        }
    }
}
