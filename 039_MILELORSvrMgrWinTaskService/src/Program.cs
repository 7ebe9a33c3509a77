using System;
using System.IO;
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
