using System.ServiceProcess;

namespace MILELOR.SvrMgr.WinService
{
    static class Program
    {
        /// <summary>
        /// 主服务入口
        /// </summary>
        static void Main()
        {
            ServiceBase.Run(new WinService());
            // The process ends once the service has stopped, also where a thread still waits in a database connect
            // (Mono waits for it at exit; Windows does not).
            System.Environment.Exit(0);
        }
    }
}
