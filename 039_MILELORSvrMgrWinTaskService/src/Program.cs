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
        }
    }
}
