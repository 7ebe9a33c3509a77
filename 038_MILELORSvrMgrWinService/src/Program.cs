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
        }
    }
}
