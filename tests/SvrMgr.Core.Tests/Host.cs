using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MILELOR.SvrMgr.Core.Chat;
using MILELOR.SvrMgr.Core.SQLite;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.DBUtility;
using MILELOR.SvrMgr.Model;
using Xunit;

// service.db, the configuration and the chat server are one per process: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SvrMgr.Core.Tests
{
    /// <summary>
    /// The programs' configuration in the test folder (the services' folder): loopback addresses, free ports,
    /// SQL Server on a closed port; the chat server started once.
    /// </summary>
    static class Host
    {
        public static readonly int ServicePort = FreePort(), ChatPort = FreePort(), ClosedPort = FreePort();

        static Host()
        {
            Utils.SaveConfig(new Config { WinServiceName = "BWSHOPSYWinService", WinTaskServiceName = "BWSHOPSYWinTaskService", MoreDataManager = "1" }, "", "Config.xml");
            Utils.SaveConfig(new ConfigEx
            {
                ServiceAddr = "127.0.0.1", ServicePort = ServicePort, ChatPort = ChatPort, DBAddress = "127.0.0.1", DBHost = ClosedPort.ToString(),
                Database = "bwshopsy", DBUser = "sa", DBPwd = "pw", NewPosType = "1", NewPosUrl = "http://127.0.0.1:8840/Bwshop", NewPosToken = "tk"
            }, "", "ConfigEx.xml");
            Utils.ClearConfigEx();
            // The task loops and the chat server's client loops hold pool threads for good.
            ThreadPool.SetMinThreads(64, 64);
            new Thread(() => new ChatServer().StartUp()) { IsBackground = true }.Start();
            WaitFor(() => { try { using (ChatClient probe = new ChatClient()) { probe.Send("TEST"); return probe.Receives("OK", 1000); } } catch (SocketException) { return false; } }, 5000);
        }

        public static void Init() { }

        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static bool WaitFor(Func<bool> done, int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                if (sw.ElapsedMilliseconds > ms) return false;
                Thread.Sleep(100);
            }
            return true;
        }

        /// <summary>Empties service.db's tables that the tests fill.</summary>
        public static void ClearServiceDb()
        {
            SQLiteHelper.ExecuteNonQuery(Utils.ServiceDbPath, CommandType.Text, new List<string> { "delete from sys_t_con_info", "delete from bi_t_message_info" });
        }

        /// <summary>All messages the manager would show, read the way it reads them.</summary>
        public static string Messages(List<string> seen)
        {
            List<ShowMsgInfo> msgs = DalShowMsg.GetMsg();
            if (msgs != null) msgs.ForEach(m => seen.Add(m.MsgStr));
            return string.Join("\n", seen);
        }
    }

    /// <summary>A client of the chat server speaking its JSON Message protocol.</summary>
    class ChatClient : IDisposable
    {
        readonly TcpClient tcp = new TcpClient("127.0.0.1", Host.ChatPort);
        readonly StringBuilder received = new StringBuilder();
        string userId;

        /// <summary>Logs in; Dispose then leaves, as the server expects of a client.</summary>
        public bool Login(string id, int ms = 5000)
        {
            userId = id;
            Send(new Message { userId = id, userCmd = UserCMD.Login });
            return Receives("Success", ms);
        }

        public override string ToString()
        {
            return received.ToString();
        }

        public void Send(string text)
        {
            tcp.Client.Send(Encoding.UTF8.GetBytes(text));
        }

        public void Send(Message msg)
        {
            Send(JSON.ToJson(msg));
        }

        /// <summary>Waits until what came in (the server writes UTF-8 or UTF-16) contains the text.</summary>
        public bool Receives(string text, int ms = 5000)
        {
            tcp.Client.ReceiveTimeout = 200;
            return Host.WaitFor(() =>
            {
                byte[] buf = new byte[65536];
                try
                {
                    int n = tcp.Client.Receive(buf);
                    received.Append(Encoding.UTF8.GetString(buf, 0, n)).Append(Encoding.Unicode.GetString(buf, 0, n));
                }
                catch (SocketException) { }
                return received.ToString().Contains(text);
            }, ms);
        }

        public void Dispose()
        {
            if (userId != null)
            {
                // The server closes the connection once it has handled Leave.
                Send(new Message { userId = userId, userCmd = UserCMD.Leave });
                tcp.Client.ReceiveTimeout = 5000;
                try { while (tcp.Client.Receive(new byte[65536]) > 0) { } } catch (SocketException) { }
            }
            tcp.Close();
        }
    }
}
