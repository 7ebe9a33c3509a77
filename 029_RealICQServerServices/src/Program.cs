/*
 * Runs both services in one process and passes the RealICQServer created by the server service
 * into the management service, so both services share that one instance.
 */
using System;
using System.ServiceProcess;

namespace RealICQ.Server.Services
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            ServiceBase[] servicesToRun;

            // Built first because its constructor creates the RealICQServer that the management
            // service needs.
            RealICQServerService realICQServerService = new RealICQServerService();

            servicesToRun = new ServiceBase[] 
			{ 
				realICQServerService,
				new ManageServerService(realICQServerService.Server)
			};

            ServiceBase.Run(servicesToRun);
        }
    }
}
