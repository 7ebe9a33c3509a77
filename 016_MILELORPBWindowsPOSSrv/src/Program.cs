/*
 * Runs the Windows service process with a single WinPOSSrv instance, handing control to the
 * service control manager until it stops.
 */
using System.Configuration.Install;
using System.ServiceProcess;

namespace MILELOR.PB.WindowsPOSSrv
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
			{ 
				new WinPOSSrv() 
			};
            ServiceBase.Run(ServicesToRun);
        }
    }
}
