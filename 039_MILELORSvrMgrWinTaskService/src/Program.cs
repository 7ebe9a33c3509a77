using System.ServiceProcess;

namespace MILELOR.SvrMgr.WinTaskService
{
    static class Program
    {
        /// <summary>
        /// 自动任务管理服务入口
        /// </summary>
        static void Main()
        {
            ServiceBase.Run(new WinTaskService());
            // The process ends once the service has stopped, also where a thread still waits in a database connect
            // (Mono waits for it at exit; Windows does not).
            System.Environment.Exit(0);
        }
    }
}
