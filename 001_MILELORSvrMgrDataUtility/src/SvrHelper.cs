/*
 * Queries and controls Windows services through ServiceController and WMI, and installs or removes
 * them either in process with AssemblyInstaller or by launching InstallUtil.exe, the service
 * executable's own -install/-uninstall switches, or sc delete through cmd.exe. Most operations
 * first call ServiceIsExisted, which scans the full service list for a case-insensitive name
 * match, and then open a ServiceController by that name. Errors are mostly caught and reported as
 * a false result with a ref errMsg string, some also written through Utils.Log; GetBatFile and
 * UInstallSvr let exceptions reach the caller. GetSvrInfo builds SvrInfomation records for a fixed
 * set of service names, and Exists searches those records by executable path. SvrManager keeps no
 * state of its own.
 */
namespace MILELOR.SvrMgr.DataUtility {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Configuration.Install;
    using System.Diagnostics;
    using System.IO;
    using System.Management;
    using System.ServiceProcess;
    using System.Threading;
    using MILELOR.SvrMgr.Model;
    public class SvrManager {

        /// <summary>
        /// Lists every installed service and keeps only those whose name equals one of five names
        /// read from Utils and Utils.ConfigInstance; each match gets its display status, WMI
        /// description and the path from Utils.GetServicePath. The list is empty when none of them
        /// is installed.
        /// </summary>
        public static List<SvrInfomation> GetSvrInfo() {
            var sys = Utils.ConfigInstance;
            List<SvrInfomation> svrInfoModels = new List<SvrInfomation>();
            SvrInfomation svrInfoModel;
            ServiceController[] serviceController = ServiceController.GetServices();
            foreach (ServiceController s in serviceController) {
                // Refresh updates Status so the state read below is current.
                s.Refresh();
                if (s.ServiceName == sys.WinServiceName || s.ServiceName == Utils.SMsSvrName || s.ServiceName == Utils.BWUpgradeServerName
                    || s.ServiceName == sys.WinTaskServiceName || s.ServiceName == sys.NewPosWinServiceName) {
                    svrInfoModel = new SvrInfomation();
                    //实例化Model
                    svrInfoModel.SvrName = s.ServiceName;
                    svrInfoModel.SvrState = GetSvrStatus(s.Status);

                    // The service name is placed inside single quotes in the WMI object path, and
                    // Get() loads that Win32_Service instance so its Description can be read.
                    ManagementObject service = new ManagementObject("Win32_Service.Name='" + s.ServiceName + "'");
                    service.Get();
                    svrInfoModel.SvrDescription = DataConverter.ToString(service["Description"]);
                    svrInfoModel.SvrPath = Utils.GetServicePath(s.ServiceName);
                    svrInfoModels.Add(svrInfoModel);
                }
            }
            return svrInfoModels;
        }

        /// <summary>
        /// Pending states are folded into the state they are heading for: StartPending reads as
        /// running, PausePending as paused and StopPending as stopped, while ContinuePending keeps
        /// its own label. All seven ServiceControllerStatus values are covered, so the empty
        /// default is returned only for a value outside them.
        /// </summary>
        public static string GetSvrStatus(ServiceControllerStatus status) {
            string result = string.Empty;
            switch (status) {
                case ServiceControllerStatus.Running:
                case ServiceControllerStatus.StartPending:
                    result = "正在运行";
                    break;
                case ServiceControllerStatus.ContinuePending:
                    result = "继续运行";
                    break;
                case ServiceControllerStatus.Paused:
                case ServiceControllerStatus.PausePending:
                    result = "暂停";
                    break;
                case ServiceControllerStatus.Stopped:
                case ServiceControllerStatus.StopPending:
                    result = "停止";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Case-insensitive substring test of path against each managed service's executable path
        /// from GetSvrInfo, so a folder or file-name fragment is enough to match; any exception,
        /// such as from a null path, returns false.
        /// </summary>
        public static bool Exists(string path) {
            bool flag = false;
            try {
                var svrInfoModels = GetSvrInfo();
                if (svrInfoModels != null) {
                    foreach (var svr in svrInfoModels) {
                        if (svr.SvrPath.ToUpper().IndexOf(path.ToUpper()) >= 0)
                            return flag = true;
                    }
                }
            } catch {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// 停止服务
        /// </summary>
        /// <param name="serverName">服务名称</param>
        /// <param name="errMsg">返回的错误信息</param>
        /// <returns>停止成功返回True,反之返回False</returns>
        public static bool Stop(string serverName, ref string errMsg) {
            // A service that is not installed counts as success and nothing is touched.
            bool flag = false;
            try {
                if (ServiceIsExisted(serverName)) {
                    using (ServiceController svr = new ServiceController(serverName)) {
                        if (svr.Status != ServiceControllerStatus.Stopped) {
                            svr.Stop();
                        }

                        // WaitForStatus has no timeout, so this blocks until Stopped is reported;
                        // it also covers a service that was already StopPending when called.
                        svr.WaitForStatus(ServiceControllerStatus.Stopped);
                        svr.Refresh();
                    }
                }

                // Reached both after a completed stop and when the service does not exist.
                flag = true;
            } catch (Exception ex) {
                errMsg = ex.Message;
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// 开启服务
        /// </summary>
        /// <param name="serverName">服启务名称</param>
        /// <param name="errMsg">返回的错误信息</param>
        /// <param name="waitForStatus">是否等待状态响应（有时候因为服务启动的速度问题,可以选择等待）</param>
        /// <returns>开启成功返回True,反之返回False</returns>
        public static bool Runing(string serverName, ref string errMsg, string[] args = null, bool waitForStatus = false) {
            // True only when a start request was sent; an already running or starting service and
            // a missing one both return false, with errMsg saying which.
            bool flag = false;
            try {
                if (ServiceIsExisted(serverName)) {
                    using (ServiceController svr = new ServiceController(serverName)) {
                        // StartPending is treated like Running so no second start is sent to a
                        // service still coming up.
                        if (svr.Status != ServiceControllerStatus.Running && svr.Status != ServiceControllerStatus.StartPending) {
                            if (args != null) {
                                // args are handed to the service's start routine.
                                svr.Start(args);
                                flag = true;
                            } else {
                                svr.Start();
                                flag = true;
                                svr.Refresh();
                            }


                            // Without waitForStatus the method returns once the request is sent,
                            // so the service may still be starting or may fail afterwards while
                            // true is returned; with it the wait has no timeout.
                            if (waitForStatus) {
                                svr.WaitForStatus(ServiceControllerStatus.Running);
                            }

                            svr.Refresh();
                        } else {
                            svr.Refresh();
                            errMsg = "服务已经启动";
                        }
                    }
                } else {
                    errMsg = string.Format("【{0}】服务未安装", serverName);
                }
            } catch (Exception ex) {
                Utils.Log("SerManager", "Runing", "启动服务错误:" + ex.Message);
                errMsg = ex.Message;
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// 重启服务
        /// </summary>
        public static bool Restart(string serverName, ref string errMsg,string[] args=null)
        {
            // Stops, waits for Stopped, starts and waits for Running, in that order; a missing
            // service returns true without doing anything.
            bool flag = false;
            try
            {
                if (ServiceIsExisted(serverName))
                {
                    using (ServiceController svr = new ServiceController(serverName))
                    {
                        if (svr.Status != ServiceControllerStatus.Stopped)
                        {
                            svr.Stop();
                        }
                        // Start is sent only after the service control manager reports Stopped;
                        // both waits have no timeout, so a service that hangs keeps this call
                        // blocked.
                        svr.WaitForStatus(ServiceControllerStatus.Stopped);
                        if (args != null)
                        {
                            svr.Start(args);
                        }
                        else
                        {
                            svr.Start();
                        }
                        svr.WaitForStatus(ServiceControllerStatus.Running);
                        svr.Refresh();
                    }
                }
                flag = true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Returns a Chinese description of the current state and sets isRun to true only for
        /// Running. For ContinuePending, and when the service is not installed, isRun keeps the
        /// caller's value, and in the second case the text is empty.
        /// </summary>
        public static string ServiceState(string serverName, ref bool isRun) {
            string state = string.Empty;
            if (ServiceIsExisted(serverName)) {
                using (ServiceController svr = new ServiceController(serverName)) {
                    switch (svr.Status) {
                        case ServiceControllerStatus.Running:
                            state = "服务正在运行中";
                            isRun = true;
                            break;
                        case ServiceControllerStatus.StartPending:
                            state = "服务器正在启动中";
                            isRun = false;
                            break;
                        case ServiceControllerStatus.Stopped:
                            state = "服务未运行";
                            isRun = false;
                            break;
                        case ServiceControllerStatus.StopPending:
                            state = "服务器正在停止中";
                            isRun = false;
                            break;
                        case ServiceControllerStatus.ContinuePending:
                            state = "服务器服务即将继续";
                            break;
                        case ServiceControllerStatus.Paused:
                            state = "服务已暂停";
                            isRun = false;
                            break;
                        case ServiceControllerStatus.PausePending:
                            state = "服务即将暂停";
                            isRun = false;
                            break;
                        default:
                            break;
                    }
                }
            }

            return state;
        }

        /// <summary>
        /// Runs the installers contained in exeName inside this process; an already installed
        /// service returns true without installing.
        /// </summary>
        public static bool InstallSvr(string svrName, string exeName, ref string errMsg) {
            bool result = false;
            try {
                if (!ServiceIsExisted(svrName)) {
                    IDictionary savedState = new Hashtable();
                    using (AssemblyInstaller installer = new AssemblyInstaller()) {
                        installer.Path = exeName;
                        installer.UseNewContext = true;
                        savedState.Clear();
                        // Install and Commit share one saved-state dictionary, which the
                        // installers use to carry data from the install phase to the commit phase;
                        // Commit only runs if Install did not throw.
                        installer.Install(savedState);
                        installer.Commit(savedState);
                    }
                }

                result = true;
            } catch (Exception ex) {
                errMsg = ex.Message;
                Utils.Log("SvrManager", "InstallSvr", ex);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Starts InstallUtil.exe from the framework folder named by netVer, passing the
        /// executable's path joined to the current working directory as a quoted argument. It does
        /// not wait for the tool, so true means the process was launched, not that the service was
        /// installed; an already installed service returns false.
        /// </summary>
        public static bool InstertService(string svrName, string exeName, ref string errMsg, string netVer = "v4.0.30319") {
            string fileNETWorkPath = string.Empty;
            bool flag = false;
            try {
                if (!ServiceIsExisted(svrName)) {
                    // netVer must match a folder name under the Framework directory, or
                    // Process.Start throws and false is returned.
                    string NETWorkPath = string.Format(@"C:\Windows\Microsoft.NET\Framework\{0}\InstallUtil.exe", netVer);
                    Process proc = new Process();
                    fileNETWorkPath = Path.Combine(Directory.GetCurrentDirectory(), exeName);

                    ProcessStartInfo startinfo = new ProcessStartInfo(NETWorkPath, "\"" + fileNETWorkPath + "\"");
                    startinfo.WindowStyle = ProcessWindowStyle.Hidden;
                    Process.Start(startinfo);
                    flag = true;
                }
            } catch (Exception ex) {
                Utils.Log("SvrManager", "instertService", ex);
                errMsg = ex.Message;
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Asks the executable to register itself using its -install -silent switches through
        /// cmd.exe; an installed service returns true at once.
        /// </summary>
        public static bool InstallSvrForDelphi(string svrName, string exeName, ref string errMsg) {
            bool result = false;
            try {
                if (!ServiceIsExisted(svrName)) {
                    // The extra outer quotes let cmd /C strip one pair and still leave the
                    // executable path quoted, so a path with spaces works, e.g. exeName X becomes
                    // ""X" -install -silent".
                    result = ExecuteDOS(string.Format("\"\"{0}\" -install -silent\"", exeName));
                } else {
                    result = true;
                }
            } catch (Exception ex) {
                errMsg = ex.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Stops the service first and ignores whether that stop worked; a missing service returns
        /// true.
        /// </summary>
        public static bool UInstallSvrForDelphi(string svrName, string exeName, ref string errMsg, bool isSilent = true) {
            bool result = false;
            try {
                if (ServiceIsExisted(svrName)) {
                    Stop(svrName, ref errMsg);
                    // isSilent picks the executable's own -uninstall switch, otherwise the
                    // registration is removed with sc delete by service name; surrounding quotes
                    // are trimmed from exeName before it is requoted, so quoted and bare paths
                    // produce the same command.
                    if (isSilent)
                        result = ExecuteDOS(string.Format("\"\"{0}\" -uninstall  -silent\"", exeName.Trim('"')));
                    else
                        result = ExecuteDOS(string.Format(@"sc delete {0}  ", svrName));
                } else {
                    result = true;
                }
            } catch (Exception ex) {
                errMsg = ex.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 通过cmd执行命令
        /// </summary>
        public static bool ExecuteDOS(string command, int seconds = 0) {
            // Returns true once cmd.exe started and the wait ended; the command's exit code and
            // output are not examined, so a failing command still returns true. A null or empty
            // command returns false without starting anything.
            bool result = false;
            if (command != null && !command.Equals("")) {
                Process process = new Process();//创建进程对象    
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = "cmd.exe";//设定需要执行的命令    
                startInfo.Arguments = "/C " + command;//“/C”表示执行完命令后马上退出    
                startInfo.UseShellExecute = false;//不使用系统外壳程序启动    
                startInfo.RedirectStandardInput = false;//不重定向输入    
                startInfo.RedirectStandardOutput = true; //重定向输出    
                startInfo.CreateNoWindow = true;//不创建窗口    
                process.StartInfo = startInfo;
                try {
                    if (process.Start())//开始进程    
                    {
                        if (seconds == 0) {
                            // A seconds value of 0 means waiting with no limit.
                            process.WaitForExit();//这里无限等待进程结束    
                        } else {
                            // When this bounded wait times out the process is left running and
                            // true is still returned.
                            process.WaitForExit(seconds); //等待进程结束，等待时间为指定的毫秒    
                        }
                        result = true;
                    }
                } catch {
                    result = false;
                } finally {
                    if (process != null)
                        process.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Uninstalls through AssemblyInstaller only when the service exists and Stop succeeded,
        /// pausing one second after the stop. The finally block always calls UInstallSvrForDelphi
        /// with isSilent false, so sc delete runs, and its result is the only value returned; an
        /// exception from the installer is not caught and still reaches the caller after that step.
        /// </summary>
        public static bool UInstallSvr(string svrName, string exeName, ref string errMsg) {
            bool result = false;
            try {
                if (ServiceIsExisted(svrName) && Stop(svrName, ref errMsg)) {
                    //系统服务
                    Thread.Sleep(1000);
                    using (AssemblyInstaller installer = new AssemblyInstaller()) {
                        installer.UseNewContext = true;
                        installer.Path = exeName;
                        installer.Uninstall(null);
                        installer.Dispose();
                    }
                }
            } finally {
                //如果是控制台程序，则要调用下这个方法，进行完全卸载
                result = UInstallSvrForDelphi(svrName, exeName, ref errMsg, false);
            }

            return result;
        }

        /// <summary>
        /// Reads the full service list on each call and compares service names, not display names,
        /// case-insensitively.
        /// </summary>
        private static bool isExistedSvr(string svrName) {
            bool flag = false;
            ServiceController[] serviceController = ServiceController.GetServices();
            foreach (ServiceController s in serviceController) {
                if (s.ServiceName.ToLower() == svrName.ToLower()) {
                    return true;
                }
            }
            return flag;
        }

        /// <summary>
        /// 判断服务是否存在
        /// </summary>
        /// <param name="svrNames">服务名称,可以输入多个服务名称</param>
        /// <returns>服务名称有一个不存在,则返回False,如果所有的服务名称存在则返回True</returns>
        public static bool ServiceIsExisted(params string[] svrNames) {
            // Every name must be installed; the first missing one returns false. An empty argument
            // list also returns false because flag is only set inside the loop.
            bool flag = false;
            foreach (string svrName in svrNames) {
                if (!isExistedSvr(svrName)) {
                    return false;
                }

                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// 判断服务是否安装
        /// </summary>
        /// <param name="svrNames">服务名称,可以输入多个服务名称</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns>服务名称有一个不存在,则返回False,如果所有的服务名称存在则返回True</returns>
        public static bool ServiceIsExisted(ref string errMsg, params string[] svrNames) {
            // Same rule as the overload above, with errMsg naming the first missing service.
            bool flag = false;
            foreach (string svrName in svrNames) {
                if (!isExistedSvr(svrName)) {
                    errMsg = string.Format("【{0}】服务未安装！", svrName);
                    return false;
                }

                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Runs FileName from PathUrl with the argument "10" in a hidden window and waits with no
        /// time limit. A missing file sets msg instead of starting anything; msg is empty on
        /// success, and a failure is logged and reported through msg rather than thrown.
        /// </summary>
        public static void CallBATPOS(string PathUrl,string FileName,out string msg) {
            try {
                msg = string.Empty;
                if (System.IO.File.Exists(Path.Combine(PathUrl, FileName))) {
                    Process proc = new Process();
                    proc.StartInfo.WorkingDirectory = PathUrl;
                    proc.StartInfo.FileName = FileName;
                    proc.StartInfo.Arguments = "10"; //this is argument  
                    proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    proc.Start();
                    proc.WaitForExit();
                } else {
                    msg = "缺少服务文件，请重新下载安装！";
                }

            } catch (Exception ex) {
                Utils.Log("bat文件调用失败：" + ex);
                msg = "服务组件异常！" + ex.Message;
            }
        }

        /// <summary>
        /// Same as CallBATPOS except the launched window is shown normally.
        /// </summary>
        public static void NormalCallBATPOS(string PathUrl, string FileName, out string msg) {
            try {
                msg = string.Empty;
                if (System.IO.File.Exists(Path.Combine(PathUrl, FileName))) {
                    Process proc = new Process();
                    proc.StartInfo.WorkingDirectory = PathUrl;
                    proc.StartInfo.FileName = FileName;
                    proc.StartInfo.Arguments = "10"; //this is argument  
                    proc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    proc.Start();
                    proc.WaitForExit();
                } else {
                    msg = "缺少服务文件，请重新下载安装！";
                }

            } catch (Exception ex) {
                Utils.Log("bat文件调用失败：" + ex);
                msg = "服务组件异常！" + ex.Message;
            }
        }

        /// <summary>
        /// 调用批处理清除快速模式服务
        /// </summary>
        public static bool GetBatFile()
        {
            // Runs the batch file of this fixed name from the application base directory with the
            // argument "10" and waits until it exits. Unlike the other helpers it logs and
            // rethrows failures, so it either returns true or throws.
            bool value = false;
            Process process = null;
            try
            {
                Utils.Log("快速模式清除");
                string pathUrl = AppDomain.CurrentDomain.BaseDirectory;    
                Utils.Log("快速模式清除地址："+pathUrl);

                process = new Process();
                process.StartInfo.WorkingDirectory = pathUrl;
                process.StartInfo.FileName = "清除快速模式服务.bat";
                process.StartInfo.Arguments = string.Format("10"); //this is argument  
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();
                process.WaitForExit();
                value = true;
            }
            catch (Exception ex)
            {
                Utils.Log("快速模式清除失败："+ex);
                value = false;
                throw ex;
            }
            return value;
        }

        /// <summary>
        /// Encodes service state as a number: 1 when not installed, 2 when installed but neither
        /// Running nor StartPending, 3 when Running or StartPending.
        /// </summary>
        public static int Type(string serverName)
        {
            if (ServiceIsExisted(serverName))
            {
                using (ServiceController svr = new ServiceController(serverName))
                {
                    if (svr.Status != ServiceControllerStatus.Running && svr.Status != ServiceControllerStatus.StartPending)
                    {
                        return 2;
                    }
                    else
                    {
                        return 3;
                    }
                }
            }
            else
            {
                return 1;
            }
        }
    }

    /// <summary>
    /// Holds one entry of GetSvrInfo: the service name, its WMI description, the executable path
    /// from Utils.GetServicePath and the display text from GetSvrStatus.
    /// </summary>
    public class SvrInfomation {
        /// <summary>
        /// 服务名称
        /// </summary>
        private string svrName;

        /// <summary>
        /// 服务描述
        /// </summary>
        private string svrDescription;

        /// <summary>
        /// 服务路径
        /// </summary>
        private string svrPath;

        /// <summary>
        /// 服务状态
        /// </summary>
        private string svrState;

        public string SvrName {

            get {
                return this.svrName;
            }

            set {
                svrName = value;
            }
        }

        public string SvrDescription {
            get {
                return this.svrDescription;
            }

            set {
                svrDescription = value;
            }
        }

        public string SvrPath {
            get {
                return this.svrPath;
            }

            set {
                svrPath = value;
            }
        }

        /// <summary>
        /// Holds the display text produced by GetSvrStatus, not a ServiceControllerStatus value.
        /// </summary>
        public string SvrState {
            get {
                return this.svrState;
            }

            set {
                svrState = value;
            }
        }
    }
}
