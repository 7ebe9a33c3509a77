using System;
using System.Threading;
using System.Windows.Forms;

namespace MILELOR.SvrMgr.Client
{
    static class Program
    {
        /// <summary>
        /// Held while the manager runs, so a second copy on the same machine stops at start.
        /// </summary>
        private static Mutex instance;

        [STAThread]
        static void Main()
        {
            bool createdNew;
            instance = new Mutex(true, "MILELOR.SvrMgr.Client", out createdNew);
            if (!createdNew)
            {
                MessageBox.Show("程序已经在运行！");
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMenu());
        }

        /// <summary>
        /// Called by FrmMenu.CloseApp, off the UI thread, just before the process exits or
        /// restarts: frees the single-instance mutex so the restarted copy can take it.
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
