using System;
using System.IO;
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
            // (Mono waits for it at exit; Windows does not); mono-service's lock file (-l:) goes with it.
            foreach (string arg in Environment.GetCommandLineArgs())
            {
                if (arg.StartsWith("-l:"))
                    File.Delete(arg.Substring(3));
            }
            Environment.Exit(0);
        }
    }
}
