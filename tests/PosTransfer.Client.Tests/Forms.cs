using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace PosTransfer.Client.Tests
{
    /// <summary>
    /// Drives the client's forms in this process: their handlers are private, so they are called by
    /// name; a message box that a handler opens is answered from a timer on the same thread.
    /// </summary>
    public static class Forms
    {
        /// <summary>
        /// Entry point for Start only.
        /// </summary>
        public static void Main()
        {
        }

        /// <summary>
        /// The test runner's AppDomain has no entry assembly, which the client's window reads its
        /// version from; running this assembly's empty Main once gives it one.
        /// </summary>
        public static void Start()
        {
            if (Assembly.GetEntryAssembly() == null)
            {
                AppDomain.CurrentDomain.ExecuteAssembly(typeof(Forms).Assembly.Location);
            }
        }

        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static string Ini
        {
            get { return Path.Combine(Application.StartupPath, "MILELOR.Food.ini"); }
        }

        public static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            return type.GetMethod(method, All).Invoke(target is Type ? null : target, args);
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            Type type = target as Type ?? target.GetType();
            return (T)type.GetField(field, All).GetValue(target is Type ? null : target);
        }

        public static void Set(object target, string field, object value)
        {
            Type type = target as Type ?? target.GetType();
            type.GetField(field, All).SetValue(target is Type ? null : target, value);
        }

        /// <summary>
        /// Pumps this thread's messages (the forms' Invoke calls land here) until the condition holds.
        /// </summary>
        public static bool Until(Func<bool> condition, int seconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                if (condition())
                {
                    return true;
                }
                Thread.Sleep(50);
            }
            return condition();
        }

        /// <summary>
        /// Runs the action; each message box it opens is closed with the given answer.
        /// </summary>
        public static void Answering(DialogResult answer, Action action)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            f.DialogResult = answer;
                            return;
                        }
                    }
                };
                timer.Start();
                action();
            }
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static void WriteIni(string serverPort)
        {
            File.WriteAllText(Ini, "[DBINFO]\nDBPath=ERPDB.db\nServerIP=127.0.0.1\nServerPort=" + serverPort +
                "\nSCTime=90\nXZTime=70\nWLTime=0\nWXTime=0\nIsTransToday=False\nTransTodayTime=22:00:00\n" +
                "IsTransYesterday=False\nTransYesterdayTime=09:00:00\nPOSHandle=0\nConfigUrl=\nConfigSimpleCode=\n");
        }
    }
}
