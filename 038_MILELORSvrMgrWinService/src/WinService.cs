using System.Data;
using System.ServiceProcess;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.DBUtility;
using MILELOR.SvrMgr.NTProxy;

namespace MILELOR.SvrMgr.WinService
{
    /// <summary>
    /// 主服务: WCF接口服务(BWService)、内部消息服务
    /// </summary>
    public class WinService : ServiceBase
    {
        private readonly WinSvrProxy proxy = new WinSvrProxy();

        public WinService()
        {
            ServiceName = Utils.ConfigInstance.WinServiceName;
        }

        protected override void OnStart(string[] args)
        {
            // StartApp requires DBUpdata.bin beside the exe: opening it creates it from its schema script when missing.
            SQLiteHelper.ExecuteScalar(Utils.UpgradeDbPath, CommandType.Text, "select 1");
            // StartApp waits for the database, so it runs beside the service control thread.
            Utils.TaskStart(() => proxy.StartApp(ServiceName));
        }

        protected override void OnStop()
        {
            proxy.StopApp();
        }
    }
}
