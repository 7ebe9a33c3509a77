using System.ServiceProcess;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.NTProxy;

namespace MILELOR.SvrMgr.WinTaskService
{
    /// <summary>
    /// 自动任务管理服务: 数据库备份计划、自动任务
    /// </summary>
    public class WinTaskService : ServiceBase
    {
        private readonly WinTaskSvrProxy proxy = new WinTaskSvrProxy();

        public WinTaskService()
        {
            ServiceName = Utils.ConfigInstance.WinTaskServiceName;
        }

        protected override void OnStart(string[] args)
        {
            proxy.StartApp();
        }
    }
}
