/*
 * Static helpers for a Windows service-manager program: connection strings and paths under the
 * program folder, lazily cached XML configuration objects whose marked properties are stored
 * encrypted, daily text logs, registry startup entries, port and process checks, and form-encoded
 * HTTP posts. LoadCoinfig and SaveConfig form the configuration round trip, and the cached
 * instances below call LoadCoinfig once until it returns a non-null object. The logging methods
 * catch all of their own exceptions, so callers can log from catch blocks without a second failure
 * escaping. Cached fields are plain statics shared by every caller in the process.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Threading;
using System.Xml.Serialization;
using System.Net;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Text;
using System.Data;
using System.Security.Principal;
using Microsoft.Win32;
using System.Reflection;
using System.Security.Cryptography;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Management;
using System.Threading.Tasks;
using MILELOR.SvrMgr.Model;
using DataUtility;


namespace MILELOR.SvrMgr.DataUtility
{
    /// <summary>
    /// 工具方法集
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// Filled on the first GetCompanyInfo access and kept for the life of the process, even
        /// when the ini file is missing or its values fail to decrypt.
        /// </summary>
        private static CompanyInfo companyInfo;
        /// <summary>
        /// Service.db连接字符串
        /// </summary>
        public static string ServiceDbPath
        {
            get
            {
                // Built from Tl.GetBaseDirectory rather than AppPath, so service.db sits wherever
                // that helper points. FailIfMissing=false lets the database be opened even when
                // the file is not there yet.
                return string.Format("Data Source={0}\\service.db;Pooling=true;FailIfMissing=false", Tl.GetBaseDirectory);
            }
        }

        /// <summary>
        /// Msg.db连接字符串
        /// </summary>
        public static string ServiceMsgPath
        {
            get
            {
                return string.Format("Data Source={0}\\ERP.msg;Pooling=true;FailIfMissing=false", Tl.GetBaseDirectory);
            }
        }


        /// <summary>
        /// 获取短信服务名称
        /// </summary>
        public static string SMsSvrName
        {
            get
            {
                // Reads the config through the lazy ConfigInstance, so the first access loads
                // Config.xml from disk.
                string name = Utils.ConfigInstance.SMSServiceName;
                return name;
            }
        }

        /// <summary>
        /// BWUpgradeServer.ini
        /// </summary>
        public static INIFile BWUpgradeServerINI
        {
            get
            {
                // A new INIFile is created on every access, so nothing read through this property
                // is cached here.
                string ini = Path.Combine(Tl.GetBaseDirectory, "BWUpgradeServer.ini");
                INIFile upgradeINI = new INIFile(ini);
                return upgradeINI;
            }
        }

        /// <summary>
        /// 获取升级服务名称
        /// </summary>
        public static string BWUpgradeServerName
        {
            get
            {
                // Reads the Ver key of the [Service] section. For example, Ver=2 gives
                // "BWUpgradeService2"; an empty or whitespace value gives an empty string, which
                // callers must treat as no upgrade service.
                var ver = Utils.BWUpgradeServerINI.IniReadValue("Service", "Ver");
                if (!string.IsNullOrWhiteSpace(ver))
                {
                    return string.Format("BWUpgradeService{0}", ver);
                }
                return "";
            }
        }

        /// <summary>
        /// 升级数据库连接字符串
        /// </summary>
        public static string UpgradeDbPath
        {
            get
            {
                // Unlike the db strings above, these upgrade strings add no pooling or
                // missing-file options.
                return string.Format("Data Source={0}\\DBUpdata.bin", Tl.GetBaseDirectory);
            }
        }

        /// <summary>
        /// 临时升级数据库连接字符串
        /// </summary>
        public static string UpgradeNewDbPath
        {
            get
            {
                return string.Format("Data Source={0}\\DBUpdata_new.bin", Tl.GetBaseDirectory);
            }
        }

        /// <summary>
        /// 应用程序所在目录
        /// </summary>
        public static string AppPath
        {
            get
            {
                // Under Mono the main module is the runtime itself; the program's folder is the AppDomain base.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
                }
                // Outside Mono the folder comes from the running executable's path, cut at its
                // last backslash: C:\App\Mgr.exe gives C:\App. Both branches return the folder
                // with no trailing separator, so callers add one through Path.Combine or their own
                // "\\".
                string appFileName = Process.GetCurrentProcess().MainModule.FileName;
                string path = appFileName.Substring(0, appFileName.LastIndexOf("\\"));
                return path;
            }
        }

        #region 加载配置文件


        /// <summary>
        /// Reads an XML file from AppPath into a new T and decrypts every property marked with an
        /// encrypting ColumnAttribute. It returns default(T), null for class types, when the file
        /// does not exist or when reading, deserializing or decrypting throws; the error is only
        /// written to the Err log. The cached *Instance properties rely on that null to retry on
        /// their next access.
        /// </summary>
        public static T LoadCoinfig<T>(string fileName = "ConfigEx.xml")
        {
            T config = default(T);

            try
            {
                Log("地址：" + Path.Combine(AppPath, fileName));
                if (!File.Exists(Path.Combine(AppPath, fileName)))
                {
                    return config;
                }

                // FileShare.ReadWrite lets the file be read while another process, or SaveConfig,
                // still has it open.
                using (Stream stream = new FileStream(Path.Combine(AppPath, fileName), FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite))
                {
                    XmlSerializer formatter = new XmlSerializer(typeof(T));
                    config = (T)formatter.Deserialize(stream);//键入协议后将XML反序列化为对象
                    stream.Close();
                }
                if (config != null)//数据库连接字符串解密
                {
                    var _type = typeof(T);
                    var props = _type.GetProperties();
                    foreach (var p in props)
                    {
                        if (p == null)
                        {
                            continue;
                        }
                        // Only the first ColumnAttribute on a property is looked at, and only
                        // properties whose attribute has Encrypt set are changed; null values are
                        // left as null.
                        var objs = p.GetCustomAttributes(typeof(ColumnAttribute), false);
                        if (objs.Length <= 0)
                        {
                            continue;
                        }
                        ColumnAttribute ca = (ColumnAttribute)objs[0];
                        if (!ca.Encrypt)
                        {
                            continue;
                        }
                        var value = p.GetValue(config, null);
                        if (value == null)
                        {
                            continue;
                        }
                        // Each marked property is replaced in place with the decrypted text, so
                        // the returned object holds plain values and SaveConfig must encrypt them
                        // again when writing.
                        p.SetValue(config, DEncrypt.Decrypt(value.ToString()), null);
                    }
                }
            }
            catch (Exception err)
            {
                Log(
                    "获取配置文件出错" + err.ToString() + "读取文件路径为:" + Path.Combine(AppPath, fileName)
                    );
            }
            return config;
        }

        /// <summary>
        /// 保存配置文件
        /// </summary>
        /// <param name="_config"></param>
        public static bool SaveConfig<T>(T _config, string filePath = "", string fileName = "ConfigEx.xml")
        {
            bool result = false;
            var originals = new Dictionary<PropertyInfo, object>();
            try
            {
                if (string.IsNullOrWhiteSpace(filePath))
                {
                    filePath = AppPath;
                }
                string strFilePath = Path.Combine(filePath, fileName);
                //数据库连接字符串加密
                var _type = typeof(T);
                var props = _type.GetProperties();
                foreach (var p in props)
                {
                    if (p == null)
                    {
                        continue;
                    }
                    var objs = p.GetCustomAttributes(typeof(ColumnAttribute), false);
                    if (objs.Length <= 0)
                    {
                        continue;
                    }
                    ColumnAttribute ca = (ColumnAttribute)objs[0];
                    if (!ca.Encrypt)
                    {
                        continue;
                    }
                    // The plain value is saved before it is overwritten, keyed by property, so the
                    // finally block can restore exactly the properties that were encrypted.
                    originals[p] = p.GetValue(_config, null);
                    p.SetValue(_config, DEncrypt.Encrypt(Tl.ToString(p.GetValue(_config, null))), null);
                }
                if (File.Exists(strFilePath))
                {
                    // The old file is deleted first because FileMode.OpenOrCreate does not
                    // truncate; writing shorter XML over a longer file would otherwise leave old
                    // bytes at its end.
                    File.Delete(strFilePath);
                }
                using (Stream stream = new FileStream(strFilePath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite))
                {
                    XmlSerializer formatter = new XmlSerializer(typeof(T));
                    //序列化配置对象
                    formatter.Serialize(stream, _config);
                    stream.Close();
                }
                result = true;
            }
            catch (Exception err)
            {
                Utils.Log("Utils", "Save", err);
            }
            finally
            {
                // Runs even after an exception, so a failed save never leaves encrypted text in
                // the caller's object.
                foreach (var item in originals)
                {
                    item.Key.SetValue(_config, item.Value, null);
                }
            }
            return result;
        }
        #endregion

        /// <summary>
        /// 获取公司信息
        /// </summary>
        public static CompanyInfo GetCompanyInfo
        {
            get
            {
                // The object is assigned before the file is read, so after a failed or partial
                // read the next access returns the same incomplete object and does not try again.
                if (companyInfo == null)
                {
                    companyInfo = new CompanyInfo();
                    MyRSA rsa = new MyRSA();
                    try
                    {
                        string softInfoPath = Path.Combine(Utils.AppPath, "MILELOR.SvrMgr.ini");
                        if (File.Exists(softInfoPath))
                        {
                            INIFile softIni = new INIFile(softInfoPath);
                            // Each ini value is decrypted with MyRSA's private key; if one
                            // decryption throws, the fields after it keep their defaults.
                            companyInfo.Address = rsa.DecryptByPrivateKey(softIni.IniReadValue("softInfo", "Address"));
                            companyInfo.Web = rsa.DecryptByPrivateKey(softIni.IniReadValue("softInfo", "Web"));
                            companyInfo.Inc = rsa.DecryptByPrivateKey(softIni.IniReadValue("softInfo", "Inc"));
                            companyInfo.Tel = rsa.DecryptByPrivateKey(softIni.IniReadValue("softInfo", "Tel"));
                        }
                    }
                    catch (Exception ex)
                    {
                        Utils.Log("Utils", "GetCompanyInfo", ex);
                    }
                }
                return companyInfo;
            }
        }

        #region 日记相关
        /// <summary>
        /// 日记
        /// </summary>
        /// <param name="strMethod">方法名称</param>
        /// <param name="strClass">类名称</param>
        /// <param name="errMsg">错误信息</param>
        public static void Log(string strClass, string strMethod, string errMsg)
        {
            try
            {
                string dirPath = Path.Combine(AppPath, "Log", DateTime.Now.ToString("yyyyMMdd"));
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                string path = "\\Err_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
                // The file name begins with a backslash and the format adds another between folder
                // and name.
                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\{1}", dirPath, path), true, Encoding.UTF8))
                {
                    sw.WriteLine("**************************************************");
                    sw.WriteLine("DateTime:{0}", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    sw.WriteLine("Class:{0}", strClass);
                    sw.WriteLine("Method:{0}", strMethod);
                    sw.WriteLine("Message:{0}", errMsg);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 日记
        /// </summary>
        /// <param name="strMethod">方法名称</param>
        /// <param name="strClass">类名称</param>
        /// <param name="ex">异常信息</param>
        public static void Log(string strClass, string strMethod, Exception ex)
        {
            try
            {
                string dirPath = Path.Combine(AppPath, "Log", DateTime.Now.ToString("yyyyMMdd"));
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                string path = "\\Err_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\{1}", dirPath, path), true, Encoding.UTF8))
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
            {
            }
        }
        /// <summary>
        /// Ftp操作日志
        /// </summary>
        /// <param name="name"></param>
        /// <param name="path"></param>
        /// <param name="size"></param>
        /// <param name="meno"></param>
        public static void FtpLog(string name, string path, long size, string meno)
        {
            // FTP logs go to one FTP folder under AppPath, with one file per day and no day
            // subfolder.
            try
            {
                string dirPath = AppPath + "\\FTP";
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                string logFile = "\\FTP_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\{1}", dirPath, logFile), true, Encoding.UTF8))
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
            {
            }
        }
        /// <summary>
        /// Shorter FTP entry: time stamp and free text only, in the same daily file as the detailed
        /// overload.
        /// </summary>
        public static void FtpLog(string meno)
        {
            try
            {
                string dirPath = AppPath + "\\FTP";
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                string path = "\\FTP_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\{1}", dirPath, path), true, Encoding.UTF8))
                {
                    sw.WriteLine("**************************************************");
                    sw.WriteLine("时间:{0}", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    sw.WriteLine(meno);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 系统调试日志
        /// </summary>
        /// <param name="errMsg"></param>
        public static void Debug(params string[] errMsg)
        {
            try
            {
                if (Utils.ConfigExInstance.DebugLog)
                {
                    string dirPath = Path.Combine(AppPath, "Log", DateTime.Now.ToString("yyyyMMdd"));
                    if (!Directory.Exists(dirPath))
                    {
                        Directory.CreateDirectory(dirPath);
                    }
                    string path = "\\Debug_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
                    using (StreamWriter sw = new StreamWriter(string.Format("{0}\\{1}", dirPath, path), true, Encoding.UTF8))
                    {
                        sw.WriteLine("**************************************************");
                        sw.WriteLine("DateTime:{0}", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                        sw.WriteLine("系统调试日志......");
                        foreach (var item in errMsg)
                        {
                            sw.WriteLine(item);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 写入日记
        /// </summary>
        /// <param name="errMsg"></param>
        public static void Log(string errMsg)
        {
            // Convenience overload for callers with no class or method name; it routes through the
            // three-argument Log and so also never throws.
            try
            {
                Utils.Log("未知", "未知", errMsg);
            }
            catch
            {
            }
        }
        #endregion

        #region 加载配置文件(Config.xml)
        /// <summary>
        /// Cached Config.xml object; it stays null while the file is missing or fails to load, so
        /// every access tries again until a load succeeds.
        /// </summary>
        private static Config configObj = null;
        /// <summary>
        /// Config配置对象
        /// </summary>
        public static Config ConfigInstance
        {
            get
            {
                if (configObj == null)
                {
                    // Config.xml is read with the same decryption rules as ConfigEx.xml.
                    configObj = LoadCoinfig<Config>("Config.xml");
                }
                return configObj;
            }
        }
        #endregion

        #region 加载配置文件(ConfigEx.xml)
        /// <summary>
        /// Cached ConfigEx.xml object, reset to null by ClearConfigEx.
        /// </summary>
        private static ConfigEx newConfig = null;

        /// <summary>
        /// ConfigEx配置对象
        /// </summary>
        public static ConfigEx ConfigExInstance
        {
            get
            {
                if (newConfig == null)
                {
                    // LoadCoinfig can call Log while loading, and Log does not read
                    // ConfigExInstance, so this load does not re-enter itself.
                    newConfig = LoadCoinfig<ConfigEx>("ConfigEx.xml");
                }
                return newConfig;
            }
        }
        /// <summary>
        /// 清空配置对象
        /// </summary>
        public static void ClearConfigEx()
        {
            // Forces the next ConfigExInstance access to read ConfigEx.xml from disk again, for
            // example after ConfigEx.xml has been changed on disk.
            newConfig = null;
        }
        #endregion

        #region 加载配置文件(ConfigGXY.xml)
        /// <summary>
        /// Cached ConfigGXY.xml object; there is no clear method for it, so once loaded it is kept
        /// for the life of the process.
        /// </summary>
        private static ConfigGXY gxyConfig = null;
        public static ConfigGXY ConfigGXYInstance
        {
            get
            {
                if (gxyConfig == null)
                {
                    gxyConfig = LoadCoinfig<ConfigGXY>("ConfigGXY.xml");
                }
                return gxyConfig;
            }
        }
        #endregion

        #region 加载配置文件(ConfigCutSer.xml)
        /// <summary>
        /// Cached ConfigCutSer.xml object, kept once loaded like ConfigGXY.
        /// </summary>
        private static ConfigCutSer cutSerConfig = null;
        public static ConfigCutSer ConfigCutSerInstance
        {
            get
            {
                if (cutSerConfig == null)
                {
                    cutSerConfig = LoadCoinfig<ConfigCutSer>("ConfigCutSer.xml");
                }
                return cutSerConfig;
            }
        }
        #endregion

        #region 线程操作

        public static void ThreadStart(ThreadStart start)
        {
            // A background thread does not keep the process alive at exit, so work started here is
            // cut off when the last foreground thread ends.
            Thread thread = new Thread(start) { IsBackground = true };
            thread.Start();
        }

        public static void TaskStart(Action start)
        {
            try
            {
                // The task runs on the default scheduler. The catch only covers failure to create
                // or start it; an exception thrown inside the action is held by the Task and never
                // reaches this method.
                Task s = new Task(start);
                s.Start();
                
            }
            catch (Exception err)
            {
                Log("Utils", "TaskStart", err);
            }
        }
        #endregion

        /// <summary>
        /// 检查程序是否正在运行
        /// </summary>
        /// <returns></returns>
        public static bool Startup()
        {
            // Returns true if any other process has the same process name as this one, the Id
            // check excluding the current process; a copy started from another folder under the
            // same exe name also counts.
            bool result = false;
            Process myPro = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcesses();
            foreach (Process process in processes)
            {
                if (process.ProcessName == myPro.ProcessName && (process.Id != myPro.Id))
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// 设置开机启动项
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static bool SetAutoRun(string keyName, string filePath)
        {
            try
            {
                // Writes to the machine-wide Run key under HKLM, which needs administrator rights
                // (see IsAdminLogin); without them opening or writing throws and the method
                // returns false.
                RegistryKey HKLM = Registry.LocalMachine;
                RegistryKey run = HKLM.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                // An existing value is deleted before being written again, so the entry always
                // ends up pointing at filePath.
                if (IsAutoRun(keyName))
                {
                    run.DeleteValue(keyName);
                }
                run.SetValue(keyName, filePath);
                run.Close();
            }
            catch
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// 移除开机启动项
        /// </summary>
        /// <returns></returns>
        public static bool DropAutoRun(string keyName)
        {
            try
            {
                RegistryKey HKLM = Registry.LocalMachine;
                // A missing value is not an error: the method still returns true when keyName was
                // never registered.
                RegistryKey run = HKLM.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                if (IsAutoRun(keyName))
                {
                    run.DeleteValue(keyName);
                }
                run.Close();
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 是否已经设置开机启动
        /// </summary>
        /// <returns></returns>
        private static bool IsAutoRun(string keyName)
        {
            try
            {
                bool result = false;
                RegistryKey HKLM = Registry.LocalMachine;
                RegistryKey run = HKLM.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                string[] runlist = run.GetValueNames();
                foreach (var item in runlist)
                {
                    if (item == keyName)
                    {
                        result = true;
                        return result;
                    }
                }
                return result;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取服务路径
        /// </summary>
        /// <param name="serviceName">服务名称</param>
        /// <returns></returns>
        public static string GetServicePath(string serviceName)
        {
            // Reads the service's ImagePath from ControlSet001. Returns an empty string when the
            // service key does not exist or reading fails, and the error is logged.
            string strPath = string.Empty;
            try
            {
                RegistryKey HKLM = Registry.LocalMachine;
                RegistryKey run = HKLM.OpenSubKey(@"SYSTEM\ControlSet001\Services\" + serviceName, true);
                if (run != null)
                {
                    strPath = Tl.ToString(run.GetValue("ImagePath"));
                    run.Close();
                }
            }
            catch (Exception ex)
            {
                Log(ex.ToString());
            }
            return strPath;
        }

        /// <summary>
        /// 自动升级程序
        /// </summary>
        /// <param name="handle"></param>
        public static void AutoUpdate(int handle)
        {
            try
            {
                // Nothing starts when ConfigEx has no AutoUri. The updater gets one argument made
                // of a dash and AutoUri with its trailing slashes removed, padded with spaces. The
                // handle parameter is not used in this body.
                if (!string.IsNullOrEmpty(Utils.ConfigExInstance.AutoUri))
                    Process.Start(Tl.GetBaseDirectory + "BWUpdata.exe", string.Format(" -{0} ", Utils.ConfigExInstance.AutoUri.TrimEnd('/')));
            }
            catch (Exception err)
            {
                Utils.Log("Utils", "AutoUpdate", err);
            }
        }

        public static string GetIpAddress()
        {
            string _Temp = string.Empty;
            try
            {
                // 得到主机名
                string host = Dns.GetHostName();
                // 解析主机ip列表
                IPAddress[] ip = Dns.GetHostAddresses(host);
                for (int i = 0; i < ip.Length; i++)
                {
                    string s = ip[i].ToString();
                    if (s.Length > 0 && s.Length <= 15)
                    {
                        _Temp = s;
                        break;
                    }
                }
            }
            catch { }
            if (string.IsNullOrEmpty(_Temp) || _Temp == "::1" || _Temp == ";;")
            {
                _Temp = "127.0.0.1";
            }
            return _Temp;
        }

        public static string GetLocalVersion()
        {
            string strVer = string.Empty;
            Assembly assem = Assembly.GetEntryAssembly();
            System.IO.FileInfo fi = new System.IO.FileInfo(assem.Location);
            System.Diagnostics.FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(assem.Location);
            // The version is taken from the entry assembly file's last write time as "Ver."
            // followed by yyyyMMdd.HHmm, not from its version resource, so copying or rebuilding
            // the file changes it.
            strVer = File.GetLastWriteTime(assem.Location).ToString("Ver.yyyyMMdd.HHmm");
            return strVer;
        }

        /// <summary>
        /// 检查端口
        /// </summary>
        public static bool CheckPort(ref string errMsg, params int[] ports)
        {
            bool result = true;
            try
            {
                foreach (var port in ports)
                {
                    //判断端口号
                    if (port < 0 || port > 65535)
                    {
                        errMsg = "服务器端口号必须介于1到65535之间的正数!";
                        return result = false;
                    }
                }
                //检查端口是否到被占用
                System.Diagnostics.Process Proc = new System.Diagnostics.Process();
                Proc.StartInfo = new System.Diagnostics.ProcessStartInfo("netstat", "-an");
                Proc.StartInfo.CreateNoWindow = true;
                Proc.StartInfo.UseShellExecute = false;
                Proc.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                Proc.StartInfo.RedirectStandardOutput = true;
                Proc.Start();
                // The whole netstat -an output is read as text before searching; the process is
                // started without a window so a console does not flash.
                string strVal = Proc.StandardOutput.ReadToEnd();
                foreach (var port in ports)
                {
                    if ((strVal.IndexOf(Environment.MachineName.ToLower() + ":" + port + " ") >= 0) || (strVal.IndexOf("0.0.0.0:" + port + " ") >= 0))
                    {
                        errMsg = string.Format("端口【{0}】已经被其他程序占用,请更改【{0}】端口!", port);
                        result = false;
                        break;
                    }
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 获取Windows操作系统位数 64或32
        /// </summary>
        /// <returns></returns>
        public static int GetOSBit()
        {
            // Asks WMI for each processor's AddressWidth. With several processors the last one
            // read wins. With no rows the empty string makes int.Parse throw, and that, like any
            // WMI failure, returns 32.
            try
            {
                string addressWidth = string.Empty;
                ConnectionOptions mConnOption = new ConnectionOptions();
                ManagementScope mMs = new ManagementScope(@"\\localhost", mConnOption);
                ObjectQuery mQuery = new ObjectQuery("select AddressWidth from Win32_Processor");
                ManagementObjectSearcher mSearcher = new ManagementObjectSearcher(mMs, mQuery);
                ManagementObjectCollection mObjectCollection = mSearcher.Get();

                foreach (ManagementObject mObject in mObjectCollection)
                {
                    addressWidth = mObject["AddressWidth"].ToString();
                }
                return int.Parse(addressWidth);
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
                return 32;
            }
        }
        /// <summary>
        /// 判断当前用户是否为管理员
        /// </summary>
        /// <returns></returns>
        public static bool IsAdminLogin()
        {
            // Checks whether the current identity's token has the built-in Administrators role;
            // under UAC a non-elevated token of an administrator does not have it.
            WindowsIdentity identity = WindowsIdentity.GetCurrent(); //获取抽象票据   
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator); //判断当前登陆用户是否为管理员 
        }

        /// <summary>
        /// 获取时间差
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <param name="dateformat"></param>
        /// <returns></returns>
        public static long GetIntervalOf2DateTime(DateTime dt1, DateTime dt2, Dateformat dateformat)
        {
            try
            {
                long _dval = (dt1.Ticks - dt2.Ticks);
                switch (dateformat)
                {
                    case Dateformat.Second:
                        // 10,000,000 ticks per second; the next divisors are that times 60, 3,600
                        // and 86,400.
                        _dval = _dval / 10000000;
                        break;
                    case Dateformat.Minute:
                        _dval = _dval / 600000000;
                        break;
                    case Dateformat.Hour:
                        _dval = _dval / 36000000000;
                        break;
                    case Dateformat.Day:
                        _dval = _dval / 864000000000;
                        break;
                    case Dateformat.Month:
                        DateTime dMin = dt1.CompareTo(dt2) >= 0 ? dt2 : dt1;
                        DateTime dMax = dt1.CompareTo(dt2) >= 0 ? dt1 : dt2;
                        // Counts how many whole monthly steps from the earlier date stay at or
                        // before the later one, starting at -1 so the start itself is not counted.
                        // Example: Jan 31 to Mar 1 gives 0 at Jan 31, then 1 at Feb 28 (AddMonths
                        // clamps the day), and stops at Mar 28, so the result is 1.
                        _dval = -1;
                        for (; dMax.CompareTo(dMin) >= 0; dMin = dMin.AddMonths(1))
                        {
                            _dval++;
                        }
                        break;
                    case Dateformat.Year:
                        DateTime dMin1 = dt1.CompareTo(dt2) >= 0 ? dt2 : dt1;
                        DateTime dMax1 = dt1.CompareTo(dt2) >= 0 ? dt1 : dt2;
                        _dval = -1;
                        for (; dMax1.CompareTo(dMin1) >= 0; dMin1 = dMin1.AddMonths(1))
                        {
                            _dval++;
                        }
                        // Years are the same month count divided by 12 and truncated, so 23 months
                        // give 1 year.
                        _dval = _dval / 12;
                        break;
                    default:
                        break;
                }
                return _dval;
            }
            catch (Exception ex)
            {
                string _err = ex.Message;
                return 0;
            }
        }

        public static void OpenWebMgr(string url)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(url))
                    Process.Start(url);
            }
            catch { }
        }

        public static string GetMD5(string ConvertString)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // Encoding.Default is the machine's ANSI code page on .NET Framework, so the hash of
            // non-ASCII text can differ between machines. The result is 32 lowercase hex
            // characters.
            byte[] t = md5.ComputeHash(Encoding.Default.GetBytes(ConvertString));
            StringBuilder sb = new StringBuilder();
            foreach (var item in t)
            {
                sb.Append(item.ToString("x2"));   //即小写；如为大写，则为X2；
            }
            return sb.ToString();
        }

        public static string UpData(string url, string json, string key, string action = "")
        {
            NameValueCollection nvc = new NameValueCollection();
            nvc.Add("action", action);
            nvc.Add("sRequest", json);
            nvc.Add("acessToken", key);
            HttpWebResponse myResponse = null;

            StringBuilder rspData = new StringBuilder();
            // The form body is built by hand, with no URL encoding of the values apart from the
            // '+' replacement below.
            rspData.AppendFormat("action={0}", action);
            rspData.AppendFormat("&sRequest={0}", json);
            rspData.AppendFormat("&acessToken={0}", key);
            string resultData = string.Empty;
            try
            {
                WebClient wc = new WebClient();
                GC.Collect();
                // '+' is replaced with %2B because a form-encoded server reads a bare '+' as a
                // space. Other reserved characters such as '&' or '=' inside json or key are sent
                // as they are and would split the fields.
                var _data = SendPost(rspData.ToString().Replace("+", "%2B"), url);
                resultData = _data;
            }
            catch (WebException webEx)
            {
                // On an HTTP error the response body and any Set-Cookie header are logged before
                // the exception is rethrown, so callers still have to handle the WebException.
                Utils.Log("Util", "UpData", webEx);
                myResponse = (HttpWebResponse)webEx.Response;
                Encoding charset = Encoding.UTF8;
                if (myResponse != null)
                {
                    StreamReader reader = new StreamReader(myResponse.GetResponseStream(), charset);
                    Utils.Log("Util-UpData:" + reader.ReadToEnd() + " ; " + myResponse.Headers.Get("Set-Cookie"));
                }
                throw webEx;
            }
            return resultData;
        }

        /// <summary>
        /// Posts sPararam as a UTF-8 form body and decodes the reply as UTF-8. Exceptions go
        /// straight to the caller, and UpData above relies on that to log WebExceptions.
        /// </summary>
        public static string SendPost(String sPararam, string url)
        {
            WebClient wc = new WebClient();
            byte[] dataStr = Encoding.UTF8.GetBytes(sPararam);
            wc.Headers.Add("Content-Type", "application/x-www-form-urlencoded;charset=utf-8");
            byte[] responseData = null;
            responseData = wc.UploadData(new Uri(url), "POST", dataStr);
            return Encoding.UTF8.GetString(responseData);
        }
        /// <summary>
        /// Sends KEY and Provider as form fields through UploadValues, which encodes the values
        /// itself, unlike the hand-built body of the four-argument overload. The log line masks the
        /// key but writes the Provider json in full.
        /// </summary>
        public static string UpData(string url, string json, string key) {
            NameValueCollection nvc = new NameValueCollection();
            nvc.Add("KEY", key);
            nvc.Add("Provider", json);
            Utils.Log("设置数据库信息,web版本刷新1：KEY:*** ,Provider:"+json);
            HttpWebResponse myResponse = null;
            string resultData = string.Empty;
            try {
                WebClient wc = new WebClient();
                byte[] responseData = wc.UploadValues(url, nvc);
                resultData = Encoding.UTF8.GetString(responseData);
            }
            catch (WebException webEx) {
                Utils.Log("Util", "UpData", webEx);
                myResponse = (HttpWebResponse)webEx.Response;
                Encoding charset = Encoding.UTF8;
                if (myResponse != null) {
                    StreamReader reader = new StreamReader(myResponse.GetResponseStream(), charset);
                    Utils.Log("Util-UpData:" + reader.ReadToEnd() + " ; " + myResponse.Headers.Get("Set-Cookie"));
                }
                throw webEx;
            }                
            return resultData;
        }

        public static string DogUrl = "http://license.example:8019/PubLicServer.ashx";
    }
}
