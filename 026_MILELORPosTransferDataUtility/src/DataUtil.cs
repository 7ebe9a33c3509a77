/*
 * Shared static helpers for a desktop transfer program. They locate the executable's folder, load
 * and save XML settings with per-property encryption, and cache configuration and company info.
 * They also write daily log files, manage registry autorun entries, look up service paths, check
 * ports and TCP reachability, update controls on the UI thread and send JSON over HTTP POST.
 * AppPath anchors most file paths, so config, INI and log files resolve relative to the running
 * executable. InstanceConfig and GetCompanyInfo keep their first result in static fields for the
 * whole process, and GetSysVer and GetExchangeNo read that cached configuration to pick the system
 * version. Many helpers catch their own exceptions and return false, null or an empty string,
 * while the logging methods silently swallow theirs.
 */
using MILELOR.DataUtility;
using MILELOR.PosTransfer.Common;
using MILELOR.PosTransfer.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Management;
using System.ServiceProcess;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Threading;
using System.Reflection;
using Microsoft.Win32;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;


namespace MILELOR.PosTransfer.DataUtility
{
    /// <summary>
    /// 总方法类
    /// </summary>
    public class DataUtil
    {
        public const string SvrName = "BWPosTransfer";

        /// <summary>
        /// 系统版本
        /// </summary>
        private static SYSVER sysVer = SYSVER.UNKNOWN;


        /// <summary>
        /// 当前运行程序路径
        /// </summary>
        public static string AppPath
        {
            // Directory of the running executable without a trailing separator, found by cutting
            // the module path at its last backslash: a module at C:\App\Pos.exe gives C:\App.
            // Callers append \\Log or \\FTP or use Path.Combine, so most config, INI and log paths
            // here depend on this value.
            get {
                string appPath = Process.GetCurrentProcess().MainModule.FileName;
                // Under Mono the main module is mono itself: take the program's own folder.
                if (Type.GetType("Mono.Runtime") != null) return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
                string path = appPath.Substring(0, appPath.LastIndexOf("\\"));
                return path;
            }
        }

        /// <summary>
        /// Erp本地库路径
        /// </summary>
        public static string ErpDbPath
        {
            get
            {
                // Builds a keyword-style connection string for the file pos.msg in
                // Tl.GetBaseDirectory, with pooling on and FailIfMissing=false. The string is
                // rebuilt on every read.
                return String.Format("Data Source={0};Pooling=true;FailIfMissing=false", Path.Combine(Tl.GetBaseDirectory, "pos.msg"));
            }
        }

        #region 配置读取
        /// <summary>
        /// 获取配置文件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static T LoadCoinfig<T>(string fileName = @"Config.xml")
        {
            // Starts as default(T), which is what the caller gets when the file is absent or
            // deserialization fails. For a reference type that is null, and InstanceConfig uses
            // that null to fall back to INI defaults.
            T t = default(T);
            try
            {
                // A missing file is not treated as an error: default(T) is returned without a log
                // entry.
                if (!File.Exists(System.IO.Path.Combine(AppPath, fileName)))
                {
                    return t;
                }
                // FileShare.ReadWrite lets the file be read while another handle has it open for
                // writing. OpenOrCreate does not create anything here because the file's existence
                // was checked just above.
                using (Stream stream = new FileStream(System.IO.Path.Combine(AppPath, fileName), FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(T));
                    t = (T)serializer.Deserialize(stream);
                    stream.Close();
                }
                // Reverses SaveConfig: each public property whose first ColumnAttribute has
                // Encrypt set is replaced by the Decrypt result of its current text. Properties
                // without the attribute keep their deserialized values.
                if (t != null)
                {
                    Type type = typeof(T);
                    PropertyInfo[] propertys = type.GetProperties();
                    foreach (PropertyInfo item in propertys)
                    {
                        if (item != null)
                        {
                            object[] objAttri = item.GetCustomAttributes(typeof(ColumnAttribute), false);
                            if (objAttri.Length > 0)
                            {
                                var mapping = (ColumnAttribute)objAttri[0];
                                if (mapping.Encrypt)
                                {
                                    // A null value in a marked property makes ToString throw. The
                                    // catch below logs it, and t is returned with only the
                                    // properties handled before it decrypted.
                                    item.SetValue(t, item.GetValue(t, null).ToString().Decrypt(), null);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the caller only sees t in whatever state it
                // reached.
                Log("获取配置文件出错" + ex.ToString()+"读取文件路径为:"+String.Format("{0}\\Config.xml",AppPath));
            }
            return t;
        }

        /// <summary>
        /// 保存配置文件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="_config"></param>
        /// <param name="filePath"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool SaveConfig<T>(T _config, String filePath = "", String fileName = @"Config.xml")
        {
            // Returns true only after encryption, deletion and serialization all succeed. Any
            // exception is logged under Utils/Save and the method returns false.
            bool flag = false;
            try
            {
                // A blank or whitespace filePath falls back to the executable's folder, which is
                // where LoadCoinfig reads from.
                if (string.IsNullOrWhiteSpace(filePath))
                {
                    filePath = AppPath;
                }
                string path = System.IO.Path.Combine(filePath, fileName);
                Type type = typeof(T);
                PropertyInfo[] propertys = type.GetProperties();
                // Encrypted values are written back into _config itself, so after the call the
                // caller's object holds encrypted text rather than plain values in every marked
                // property.
                foreach (PropertyInfo item in propertys)
                {
                    if (item != null)
                    {
                        object[] objAttri = item.GetCustomAttributes(typeof(ColumnAttribute), false);
                        if (objAttri.Length > 0)
                        {
                            var mapping = (ColumnAttribute)objAttri[0];
                            if (mapping.Encrypt)
                            {
                                item.SetValue(_config, Tl.ToString(item.GetValue(_config, null)).Encrypt(), null);
                            }
                        }
                    }
                }
                // The old file is deleted first because FileMode.OpenOrCreate does not truncate.
                // Writing a shorter XML over a longer one would leave stale trailing bytes and
                // break the next deserialization.
                if(File.Exists(path))
                {
                    File.Delete(path);
                }
                using (Stream stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite))
                {
                    XmlSerializer xszinfo = new XmlSerializer(typeof(T));
                    xszinfo.Serialize(stream, _config);
                    stream.Close();
                }
                flag = true;
            }
            catch (Exception ex)
            {
                Log("Utils", "Save", ex);
            }
            return flag;

        }
        #endregion

        #region 获取授权信息
        private static CompanyInfo companyInfo = null;
        public static CompanyInfo GetCompanyInfo
        {
            get 
            {
                // Built on first access and cached for the process lifetime, even when the INI
                // file is missing or decryption fails. Later calls return the same object without
                // retrying.
                if (companyInfo == null)
                {
                    companyInfo = new CompanyInfo();
                    MyRSA mr = new MyRSA();
                    try
                    {
                        string path = System.IO.Path.Combine(AppPath, "MILELOR.PosTransfer.ini");
                        if (File.Exists(path))
                        {
                            // Each value in the softInfo section is decrypted with
                            // MyRSA.DecryptByPrivateKey. If one throws, fields assigned before it
                            // keep their values and the rest stay at CompanyInfo's defaults.
                            var ini = new INIFile(path);
                            companyInfo.Address = mr.DecryptByPrivateKey(ini.IniReadValue("softInfo", "Address"));
                            companyInfo.Web = mr.DecryptByPrivateKey(ini.IniReadValue("softInfo", "Web"));
                            companyInfo.Inc = mr.DecryptByPrivateKey(ini.IniReadValue("softInfo", "Inc"));
                            companyInfo.ProName = mr.DecryptByPrivateKey(ini.IniReadValue("softInfo", "ProName"));
                            companyInfo.Tel = mr.DecryptByPrivateKey(ini.IniReadValue("softInfo", "Tel"));
                        }
                    }
                    catch (Exception ex)
                    {
                        Log("Utils", "GetCompanyInfo", ex.ToString());
                    }
                }                
                return companyInfo;
            }
        }
        #endregion

        /// <summary>
        /// 获取兑换单号
        /// </summary>
        /// <param name="package"></param>
        /// <returns></returns>
        public static string GetExchangeNo(string package)
        {
            string res = string.Empty;
            // The prefix length depends on the configured system version: BWERP keeps the first 7
            // characters and BWV10 the first 5, so a package ABCDEFGHIJ gives ABCDEFG or ABCDE. An
            // UNKNOWN version returns an empty string.
            switch (GetSysVer())
            {
                case SYSVER.BWERP:
                    // A package shorter than the prefix length makes Substring throw
                    // ArgumentOutOfRangeException, which is not caught here.
                    res = package.Substring(0, 7);
                    break;
                case SYSVER.BWV10:
                    res = package.Substring(0, 5);
                    break;
            }
            return res;
        }

        /// <summary>
        /// 记录异常
        /// </summary>
        /// <param name="strClass"></param>
        /// <param name="strMethod"></param>
        /// <param name="errMsg"></param>
        public static void Log(string strClass, string strMethod, string errMsg)
        {
            // Appends a block to a daily UTF-8 error log in the Log folder under AppPath, creating
            // the folder when needed. The file name carries the date, so each day starts a new
            // file. Every failure, such as a locked file or missing rights, is swallowed so
            // logging never throws into the caller.
            try
            {
                string logDir = AppPath + "\\Log";
                if (!Directory.Exists(logDir))
                {
                    Directory.CreateDirectory(logDir);
                }

                string logFile = $@"\Err_{DateTime.Now.ToString("yyyy-MM-dd")}.log";

                using (StreamWriter sw = new StreamWriter($@"{logDir}\{logFile}", true, Encoding.UTF8))
                {
                    sw.WriteLine("**************************************************");
                    sw.WriteLine("错误产生类:{0}", strClass);
                    sw.WriteLine("错误产生方法:{0}", strMethod);
                    sw.WriteLine("时间:{0}", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    sw.WriteLine("错误信息：{0}", errMsg);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 记录异常
        /// </summary>
        /// <param name="strClass"></param>
        /// <param name="strMethod"></param>
        /// <param name="ex"></param>
        public static void Log(string strClass, string strMethod, Exception ex)
        {
            // Writes to the same daily Err file as the string overload, but with English labels
            // and the exception's Message, StackTrace and Source. Inner exceptions are not
            // written, and all failures are swallowed.
            try
            {
                string logDir = AppPath + "\\Log";
                if (!Directory.Exists(logDir))
                {
                    Directory.CreateDirectory(logDir);
                }

                string logFile = $@"\Err_{DateTime.Now.ToString("yyyy-MM-dd")}.log";

                using (StreamWriter sw = new StreamWriter($@"{logDir}\{logFile}", true, Encoding.UTF8))
                {
                    sw.WriteLine("**************************************************");
                    sw.WriteLine("DateTime:{0}", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    sw.WriteLine("Class:{0}", strClass);
                    sw.WriteLine("Method:{0}", strMethod);
                    sw.WriteLine("Message:{0}", ex.Message);
                    sw.WriteLine("StackTrace:{0}", ex.StackTrace);
                    sw.WriteLine("Source：{0}", ex.Source);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 记录FTP操作日志
        /// </summary>
        /// <param name="name"></param>
        /// <param name="path"></param>
        /// <param name="size"></param>
        /// <param name="meno"></param>
        public static void FtpLog(string name, string path, long size, string meno)
        {
            try
            {
                // FTP transfers get their own folder and a daily FTP_ file under AppPath, separate
                // from the error log. The size is written exactly as passed in.
                string logDir = AppPath + "\\FTP";
                if (!Directory.Exists(logDir))
                {
                    Directory.CreateDirectory(logDir);
                }

                string logFile = $@"\FTP_{DateTime.Now.ToString("yyyy-MM-dd")}.log";

                using (StreamWriter sw = new StreamWriter($@"{logDir}\{logFile}", true, Encoding.UTF8))
                {
                    sw.WriteLine("**************************************************");
                    sw.WriteLine("时间:{0}", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    sw.WriteLine("文件名称：{0}", name);
                    sw.WriteLine("文件路径：{0}", path);
                    sw.WriteLine("文件大小：{0}", size);
                    sw.WriteLine("备      注：{0}", meno);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 记录FTP操作日志
        /// </summary>
        /// <param name="meno"></param>
        public static void FtpLog(string meno)
        {
            try
            {
                // Writes to the same daily FTP file as the detailed overload, but only a timestamp
                // and the free text.
                string logDir = AppPath + "\\FTP";
                if (!Directory.Exists(logDir))
                {
                    Directory.CreateDirectory(logDir);
                }

                string logFile = $@"\FTP_{DateTime.Now.ToString("yyyy-MM-dd")}.log";

                using (StreamWriter sw = new StreamWriter($@"{logDir}\{logFile}", true, Encoding.UTF8))
                {
                    sw.WriteLine("**************************************************");
                    sw.WriteLine("时间:{0}", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    sw.WriteLine(meno);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 名称调试
        /// </summary>
        /// <param name="strClass"></param>
        /// <param name="strMethod"></param>
        /// <param name="errMsg"></param>
        public static void Debug(string strClass, string strMethod, string errMsg)
        {
            // Debug output goes through the error logger, so it lands in the daily Err file next
            // to real errors.
            Log(strClass, strMethod, errMsg );
        }

        /// <summary>
        /// 记录异常
        /// </summary>
        /// <param name="errMsg"></param>
        public static void Log(string errMsg)
        {
            try
            {
                // The class and method fields both get the fixed label 未知.
                Log("未知", "未知", errMsg);
            }
            catch
            { }
        }

        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <returns></returns>
        private static MILELOR.PosTransfer.Model.Config config_ = null;
        public static MILELOR.PosTransfer.Model.Config InstanceConfig
        {
            get
            {
                // Loaded once per process. Config.xml in AppPath is tried first, and a default
                // Config is built from the ERP INI file only when that load yields null. Once
                // config_ is set it is never reloaded, so edits to Config.xml take effect only
                // after a process restart.
                if (config_ == null)
                {
                    config_ = LoadCoinfig<MILELOR.PosTransfer.Model.Config>();
                    try
                    {
                        if (config_ == null)
                        {
                            // The new Config is assigned before the INI is read, so if reading
                            // fails the empty catch leaves a default Config in place rather than
                            // null.
                            config_ = new MILELOR.PosTransfer.Model.Config();
                            // The INI path is AppPath with the text ZBWPOSTrans removed: an
                            // AppPath of C:\Erp\ZBWPOSTrans becomes C:\Erp\, which gives
                            // C:\Erp\zbwerppos.ini. ERPDB.db below is located the same way.
                            INIFile ini = new INIFile(Path.Combine(AppPath.Replace("ZBWPOSTrans",""), "zbwerppos.ini"));

                            // Only the first entry's value becomes SupAddress. An empty list
                            // throws IndexOutOfRangeException, which the empty catch absorbs, so
                            // the remaining defaults below are never set.
                            List<IniInfo> pos = ini.ReadPosConValue();
                            if (pos != null)
                            {
                                config_.SupAddress = Tl.ToString(pos[0].value);
                                config_.ConType = SvrConType.POS;//业务账套
                                config_.LocalCon = new List<Config.LocalDB>() { new Config.LocalDB() { LocalPathStr = Path.Combine(AppPath.Replace("ZBWPOSTrans", ""), "ERPDB.db") } };
                                // Fixed fallback timings, transfer flags and retention value.
                                // Every property not set here keeps Config's own default.
                                config_.NetTime = 6;
                                config_.TransPosTime = 30;
                                config_.TransVipTime = 60;
                                config_.TransUpTime = 15;
                                config_.IsTransYesterday = true;
                                config_.TransYesterdayTime = new DateTime(2014, 12, 1, 9, 0, 0);
                                config_.TransTodayTime = new DateTime(2014, 12, 1, 22, 0, 0);
                                config_.IsTransToday = true;
                                config_.DelDay = 30;


                            }
                        }
                    }
                    catch
                    {
                    }
                }
                return config_;
            }
        }


        /// <summary>
        /// 获取系统版本
        /// </summary>
        /// <returns></returns>
        public static SYSVER GetSysVer()
        {
            // Re-derives the version from InstanceConfig.Database on every call and stores it in
            // sysVer. A null Database makes GetSysVer(string) throw NullReferenceException, which
            // reaches the caller.
            if (InstanceConfig != null)
            {
                sysVer = GetSysVer(InstanceConfig.Database);
            }
            return sysVer;
        }

        /// <summary>
        /// 获取系统版本
        /// </summary>
        /// <returns></returns>
        public static SYSVER GetSysVer(string sysVer)
        {
            // Case-insensitive substring match, checked in order, so a name containing bwerp wins
            // first. For example, BW9KSYV10_Main gives BWV10, while a name matching none of the
            // five markers is logged and returns UNKNOWN.
            if (sysVer.ToLower().IndexOf("bwerp") >= 0)
            {
                return SYSVER.BWERP;
            }
            else if (sysVer.ToLower().IndexOf("bw9ksyv10") >= 0)
            {
                return SYSVER.BWV10;
            }
            else if (sysVer.ToLower().IndexOf("bw9kfzv10") >= 0)
            {
                return SYSVER.BWV10;
            }
            else if (sysVer.ToLower().IndexOf("bw9kyyv10") >= 0)
            {
                return SYSVER.BWV10;
            }
            else if (sysVer.ToLower().IndexOf("bw9kjdv10") >= 0)
            {
                return SYSVER.BWV10;
            }
            else
            {
                Log("Utils", "调试日志", "无法识别系统版本");
                return SYSVER.UNKNOWN;
            }
        }

        /// <summary>
        /// 线程方法
        /// </summary>
        /// <param name="start"></param>
        public static void ThreadStart(ThreadStart start)
        {
            // Background threads do not keep the process alive, so work started here stops when
            // the last foreground thread exits.
            Thread ThreadInvoke = new Thread(start);
            ThreadInvoke.IsBackground = true;
            ThreadInvoke.Start();
        }

        public static void TaskStart(Action start)
        {
            // The task runs on the default scheduler, normally the thread pool. Nothing keeps or
            // awaits it, so its exceptions never reach the caller.
            new System.Threading.Tasks.Task(start).Start();
        }

        /// <summary>
        /// 检查是否启动运行
        /// </summary>
        public static bool Startup()
        {
            // Reports whether another process with the same process name but a different Id
            // exists. Matching is by name only, so any other executable with the same name also
            // counts.
            bool running = false;
            Process currentProcess = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcesses();
            foreach (Process process in processes)
            {
                if (process.ProcessName == currentProcess.ProcessName && process.Id != currentProcess.Id)
                {
                    running = true;
                }
            }
            return running;
        }

        /// <summary>
        /// 加入开机启动项
        /// </summary>
        /// <param name="keyName">应用程序名称</param>
        /// <param name="filePath">应用程序绝对路径</param>
        /// <returns></returns>
        public static bool SetAutoRun(string keyName, string filePath)
        {
            try
            {
                // Writes under the Run key of HKEY_LOCAL_MACHINE, which needs write access to that
                // hive. Without that access, or if the key is absent, the exception is caught and
                // the method returns false.
                RegistryKey Local = Registry.LocalMachine;
                RegistryKey key = Local.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                // An existing entry is deleted before SetValue writes the new path, leaving a
                // single value named keyName.
                if (IsAutoRun(keyName))//获取指定键名的值
                {
                    key.DeleteValue(keyName);//删除指定的键
                }
                key.SetValue(keyName, filePath);//添加注册表项
                key.Close();//关闭注册表

            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 取消开机启动项
        /// </summary>
        /// <param name="keyName">应用程序名称</param>
        /// <returns></returns>
        public static bool DropAutoRun(string keyName)
        {
            try
            {
                RegistryKey Local = Registry.LocalMachine;
                RegistryKey key = Local.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                // Returns true whether or not a value existed; only registry failures give false.
                if (IsAutoRun(keyName))//获取指定键名的值
                {
                    key.DeleteValue(keyName);//删除指定的键
                }
                key.Close();//关闭注册表
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 是否开启了开机启动项
        /// </summary>
        /// <param name="keyName">应用程序名称</param>
        /// <returns></returns>
        private static bool IsAutoRun(string keyName)
        {
            try
            {
                // Compares keyName exactly, case-sensitively, against each value name under the
                // Run key. The key is opened writable, so a process without write rights gets
                // false even when the value exists, and any other exception also reads as not
                // registered.
                bool isExit = false;
                RegistryKey Local = Registry.LocalMachine;
                RegistryKey key = Local.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                string[] runList = key.GetValueNames();
                foreach (string item in runList)
                {
                    if (item == keyName)//获取所有包含指定标示的键名
                    {
                        isExit = true;
                        break;

                    }
                }
                return isExit;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取指定服务的路径
        /// </summary>
        /// <param name="serviceName"></param>
        /// <returns></returns>
        public static string GetServicePath(string serviceName)
        {
            // Returns the raw ImagePath from the service's key under ControlSet001, so quotes or
            // arguments stored there come back unchanged. An unknown service yields an empty
            // string.
            string path = string.Empty;
            try
            {
                //获取指定服务的路径
                RegistryKey Regkey = Registry.LocalMachine;
                // The key is opened with write access, so without write rights the open throws;
                // the error is logged and an empty string is returned.
                RegistryKey key2 = Regkey.OpenSubKey("SYSTEM\\ControlSet001\\Services\\" + serviceName, true);
                if (key2 != null)
                {
                    path = Tl.ToString(key2.GetValue("ImagePath"));
                    key2.Close();
                }
            }
            catch (Exception ex)
            {
                Log(ex.ToString());
            }
            return path;
        }

        /// <summary>
        /// 启动自动更新程序
        /// </summary>
        /// <param name="handle"></param>
        public static void AutoUpdate(int handle)
        {
            try
            {
                // Does nothing unless AutoUri is set. The updater starts from Tl.GetBaseDirectory
                // with AutoUri stripped of trailing slashes, given exactly one slash back, and
                // followed by the handle: AutoUri X// with handle 42 gives the arguments " -X/ -42
                // -2234".
                if (!String.IsNullOrEmpty(InstanceConfig.AutoUri))               
                System.Diagnostics.Process.Start(String.Format("{0}BWUpdata.exe", Tl.GetBaseDirectory), String.Format(" -{0}/ -{1} -2234", InstanceConfig.AutoUri.TrimEnd('/'), handle));
            }
            catch (Exception ex)
            {
                Log("Utils", "AutoUpdate", ex.ToString());
            }
        }

        /// <summary>
        /// 获取本地IP地址
        /// </summary>
        /// <returns></returns>
        public static string GetIpAddress()
        {
            string ipAddress = String.Empty;
            try
            {
                string HostName = Dns.GetHostName(); //得到主机名
                IPAddress[] IpEntry = Dns.GetHostAddresses(HostName);//得到本机IP地址
                for (int i = 0; i < IpEntry.Length; i++)
                {
                    string IpStr = IpEntry[i].ToString();
                    if (IpStr.Length > 0 && IpStr.Length <= 15)
                    {
                        ipAddress = IpStr;
                        break;
                    }
                }
            }
            catch
            {
            }
            return ipAddress;
        }

        /// <summary>
        /// 获取版本
        /// </summary>
        /// <returns></returns>
        public static string GetLocalVersion()
        {
            // The result comes from the entry assembly file's last write time: a file last written
            // at 09:07 gives Ver., then that day's yyyyMMdd date, then .0907.
            string res = string.Empty;
            Assembly mv_ass = Assembly.GetEntryAssembly();//获得当前执行的程序或dll集  
            FileInfo mv_fi = new FileInfo(mv_ass.Location);
            FileVersionInfo mv_info = FileVersionInfo.GetVersionInfo(mv_ass.Location);
            res = File.GetLastWriteTime(mv_ass.Location).ToString("Ver.yyyyMMdd.HHmm");
            return res;
        }

        #region 端口检测

        /// <summary>
        /// 判断给定的端口号是否已被占用
        /// </summary>
        /// <param name="ports">需检测的端口号列表</param>
        /// <param name="errMsg">错误提示</param>
        /// <returns>是否可用</returns>
        public static bool CheckPort(ref string errMsg, params Int32[] ports)
        {
            // Returns true when every port is in range and none shows in the netstat output at the
            // matched addresses. errMsg is assigned only when a check fails, and an exception
            // returns false with errMsg untouched.
            bool flag = true;

            try
            {
                foreach (int port in ports)
                {
                    // Ports outside 0–65535 fail at once, before netstat runs: 70000 returns false
                    // with the range message.
                    if (port < 0 || port > 65535)
                    {
                        errMsg = "服务器端口号必须介于1到65535之间的正数!";
                        return flag = false;
                    }
                }

                Process p = new Process();
                p.StartInfo = new ProcessStartInfo("netstat", "-an");
                p.StartInfo.CreateNoWindow = true;//不显示程序窗口
                p.StartInfo.UseShellExecute = false;//是否指定操作系统外壳进程启动程序
                p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                p.StartInfo.RedirectStandardOutput = true;
                p.Start();

                // ReadToEnd blocks until netstat closes its output, so the whole table is scanned
                // in one pass.
                string res = p.StandardOutput.ReadToEnd();

                foreach (int port in ports)
                {
                    if (res.IndexOf(System.Environment.MachineName.ToLower() + ":" + port + " ") >= 0 || res.IndexOf("0.0.0.0:" + port + " ") >= 0)
                    {
                        errMsg = $"端口【{port}】已经被其他程序占用,请更改【{port}】端口!";
                        flag = false;
                        break;
                    }
                }
            }
            catch
            {
                flag = false;
            }
            return flag;
        }
        #endregion

        /// <summary>
        /// 控件UI操作
        /// </summary>
        /// <param name="control"></param>
        /// <param name="inEnabled"></param>
        public static void CtrEnabled(Control control, bool inEnabled)
        {
            // Invoke runs the change on the control's UI thread and waits for it to finish.
            // Exceptions inside the delegate are swallowed, but a failure of Invoke itself, such
            // as a control without a handle, reaches the caller.
            control.Invoke(new ThreadStart(()=> {
                try
                {
                    control.Enabled = inEnabled;
                }
                catch
                {

                }
            }));

        }

        /// <summary>
        /// 控件UI操作
        /// </summary>
        /// <param name="control"></param>
        /// <param name="strText"></param>
        public static void SetCtrText(Control control, String strText)
        {
            // Unlike CtrEnabled, the Invoke call itself is inside the try, so any failure,
            // including on a disposed control, is swallowed.
            try
            {
                control.Invoke(new ThreadStart(() => {
                    control.Text = strText;
                }));
            }
            catch
            { }
        }

        #region telnet
        /// <summary>
        /// 判断IP可用性
        /// </summary>
        /// <param name="ipAddr"></param>
        /// <param name="port"></param>
        /// <returns></returns>

        public static bool Telnet(string ipAddr, int port)
        {
            bool bl = false;

            try
            {
                // ipAddr must be a literal IPv4 address: a host name fails IPAddress.Parse and
                // returns false, and an IPv6 literal cannot connect on an InterNetwork socket.
                IPEndPoint ie = new IPEndPoint(IPAddress.Parse(ipAddr), port);
                using (Socket tl = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    tl.ReceiveTimeout = 1;
                    // Reachability depends only on whether the blocking Connect succeeds; the
                    // using block closes the socket right after.
                    tl.Connect(ie);
                    bl = true;
                }
            }
            catch
            {
                bl = false;
            }
            return bl;
        }
        #endregion

        #region http Method
        /// <summary>
        /// 以POST方式发送Http请求
        /// </summary>
        /// <param name="postString"></param>
        /// <param name="postUrl"></param>
        /// <returns></returns>
        public static string Http(string postString, string postUrl)
        {
            try
            {
                // Posts postString as a JSON body and returns the whole response as UTF-8 text.
                // Failures are not logged here; they reach the caller.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(postUrl);
                request.Method = "POST";
                request.ContentType = "application/json";
                string paraUrlCoded = postString;
                byte[] payload;
                payload = System.Text.Encoding.UTF8.GetBytes(paraUrlCoded);
                // ContentLength counts UTF-8 bytes, not characters: a body of 10 ASCII characters
                // plus one Chinese character is 13 bytes.
                request.ContentLength = payload.Length;
                Stream writer = request.GetRequestStream();
                writer.Write(payload, 0, payload.Length);
                writer.Close();
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8);
                string retString = sr.ReadToEnd();
                sr.Close();
                response.Close();
                return retString;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }

    /// <summary>
    /// Plain settings holder: each property only reads and writes its backing field, with no
    /// validation or defaults beyond the type's own.
    /// </summary>
    public class TransferConfig
    {
        /// <summary>
        /// 数据库
        /// </summary>
        private String dbPath;
        public String DBPath
        {
            get { return dbPath; }
            set { dbPath = value; }
        }        

        /// <summary>
        /// 上传开小票时间
        /// </summary>
        private int sCTime;
        public int SCTime
        {
            get { return sCTime; }
            set { sCTime = value; }
        }

        /// <summary>
        /// 上传销售明细时间
        /// </summary>
        private int xZTime;
        public int XZTime
        {
            get { return xZTime; }
            set { xZTime = value; }
        }

        /// <summary>
        /// 上传会员时间
        /// </summary>
        private int wLTime;
        public int WLTime
        {
            get { return wLTime; }
            set { wLTime = value; }
        }

        /// <summary>
        /// 修改密码时间
        /// </summary>
        private int wXTime;
        public int WXTime
        {
            get { return wXTime; }
            set { wXTime = value; }
        }


        /// <summary>
        /// 服务端IP
        /// </summary>
        private string serverIP;
        public string ServerIP
        {
            get { return serverIP; }
            set { serverIP = value; }
        }

        /// <summary>
        /// 服务端Port
        /// </summary>
        private string serverPort;
        public string ServerPort
        {
            get { return serverPort; }
            set { serverPort = value; }
        }

        /// <summary>
        /// 是否传输当天销售
        /// </summary>
        private bool isTransToday;
        public bool IsTransToday
        {
            get { return isTransToday; }
            set { isTransToday = value; }
        }

        /// <summary>
        /// 是否传输昨天销售
        /// </summary>
        private bool isTransYesterday;
        public bool IsTransYesterday
        {
            get { return isTransYesterday; }
            set { isTransYesterday = value; }
        }

        /// <summary>
        /// 传输当天销售时间
        /// </summary>
        private DateTime transTodayTime;
        public DateTime TransTodayTime
        {
            get { return transTodayTime; }
            set { transTodayTime = value; }
        }

        /// <summary>
        /// 传输昨天销售时间
        /// </summary>
        private DateTime transYesterdayTime;
        public DateTime TransYesterdayTime
        {
            get { return transYesterdayTime; }
            set { transYesterdayTime = value; }
        }

        /// <summary>
        /// 是否传完
        /// </summary>
        private String isTransEnd;

        public String IsTransEnd
        {
            get { return isTransEnd; }
            set { isTransEnd = value; }
        }

        /// <summary>
        /// POS句柄
        /// </summary>
        private int pOSHandle;

        public int POSHandle
        {
            get { return pOSHandle; }
            set { pOSHandle = value; }
        }

        /// <summary>
        /// 参数配置Url
        /// </summary>
        private string configUrl;

        public string ConfigUrl
        {
            get { return configUrl; }
            set { configUrl = value; }
        }

        /// <summary>
        /// 参数配置明文编码
        /// </summary>
        private string configSimpleCode;
        public string ConfigSimpleCode
        {
            get { return configSimpleCode; }
            set { configSimpleCode = value; }
        }
    }

    /// <summary>
    /// Holds three integer handles, with no logic beyond get and set.
    /// </summary>
    public class HandleConfig
    {
        private int serviceHandle;

        public int ServiceHandle
        {
            get { return serviceHandle; }
            set { serviceHandle = value; }
        }

        private int showHandle;

        public int ShowHandle
        {
            get { return showHandle; }
            set { showHandle = value; }
        }

        private int clientHandle;

        public int ClientHandle
        {
            get { return clientHandle; }
            set { clientHandle = value; }
        }

    }
}
