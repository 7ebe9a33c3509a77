using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;
using MILELOR.SvrMgr.DataUtility;

namespace MILELOR.SvrMgr.WinService
{
    /// <summary>
    /// 安装主服务, 服务名取自 Config.xml 的 WinServiceName
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            Installers.Add(new ServiceProcessInstaller { Account = ServiceAccount.LocalSystem });
            Installers.Add(new ServiceInstaller
            {
                ServiceName = Utils.ConfigInstance.WinServiceName,
                DisplayName = Utils.ConfigInstance.WinServiceName,
                Description = Utils.ConfigInstance.WinServiceNameDesc,
                StartType = ServiceStartMode.Automatic
            });
        }
    }
}
