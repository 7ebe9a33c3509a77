using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;
using MILELOR.SvrMgr.DataUtility;

namespace MILELOR.SvrMgr.WinTaskService
{
    /// <summary>
    /// 安装自动任务管理服务, 服务名取自 Config.xml 的 WinTaskServiceName
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            Installers.Add(new ServiceProcessInstaller { Account = ServiceAccount.LocalSystem });
            Installers.Add(new ServiceInstaller
            {
                ServiceName = Utils.ConfigInstance.WinTaskServiceName,
                DisplayName = Utils.ConfigInstance.WinTaskServiceName,
                Description = Utils.ConfigInstance.WinTaskServiceNameDesc,
                StartType = ServiceStartMode.Automatic
            });
        }
    }
}
