using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace MILELOR.PosTransfer.Client
{
    static class Program
    {
        /// <summary>
        /// Held while the transfer program runs, so a second copy on the same till stops at start.
        /// </summary>
        private static Mutex instance;

        /// <summary>
        /// Any argument starts the window hidden in the tray; "true" also starts the transfer after
        /// 30 seconds (FrmNewMenu).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool createdNew;
            instance = new Mutex(true, "MILELOR.PosTransfer.Client", out createdNew);
            if (!createdNew)
            {
                MessageBox.Show("程序已经在运行！");
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateMainForm(args));
        }

        /// <summary>
        /// The new client (FrmNewMenu) when its MILELOR.Food.ini stands beside the program, else the
        /// older client (FrmMenu, Config.xml or the till's zbwerppos.ini).
        /// </summary>
        internal static Form CreateMainForm(string[] args)
        {
            if (File.Exists(Path.Combine(Application.StartupPath, "MILELOR.Food.ini")))
            {
                return new FrmNewMenu(args);
            }
            return new FrmMenu(args);
        }

        /// <summary>
        /// Called by both windows just before the process exits or restarts: frees the
        /// single-instance mutex so the restarted copy can take it.
        /// </summary>
        public static void OnApplicationExit()
        {
            if (instance != null)
            {
                instance.Close();
                instance = null;
            }
        }
    }
}
