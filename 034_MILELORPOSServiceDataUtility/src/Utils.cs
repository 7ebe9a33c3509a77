/*
 * Finds and lazily loads the XML config, and appends error and debug entries to daily log files
 * under the application's Log folder. InstanceConfig keeps the first successful read in a static
 * field. A failed read is logged through Log, leaves the field null and is retried on the next
 * access. Every Log overload and Debug funnel into Write, which serializes writers with a lock.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace MILELOR.POSService.DataUtility
{
    /// <summary>
    /// 日志与配置
    /// </summary>
    public class Utils
    {
        private static Config config_ = null;

        public static string AppPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// 配置文件路径：先 bin\Config.xml，再 Config.xml
        /// </summary>
        public static string ConfigPath
        {
            get
            {
                string path = Path.Combine(AppPath, "bin", "Config.xml");
                // Falls back to the root Config.xml even when that file is missing too, in which
                // case the open in InstanceConfig throws and is logged.
                return File.Exists(path) ? path : Path.Combine(AppPath, "Config.xml");
            }
        }

        /// <summary>
        /// bin\Config.xml，字段保持加密（调用者自行解密）；读取失败为 null，下次再读
        /// </summary>
        public static Config InstanceConfig
        {
            get
            {
                if (config_ == null)
                {
                    try
                    {
                        // FileShare.ReadWrite lets the file be opened while another process has it
                        // open for writing.
                        using (Stream stream = new FileStream(ConfigPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            config_ = (Config)new XmlSerializer(typeof(Config)).Deserialize(stream);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log("Utils", "InstanceConfig", ex.ToString());
                    }
                }
                return config_;
            }
        }

        public static void Log(string errMsg)
        {
            Write("Err_", "Message:" + errMsg);
        }

        public static void Log(string strClass, string strMethod, string errMsg)
        {
            Write("Err_", "Class:" + strClass, "Method:" + strMethod, "Message:" + errMsg);
        }

        public static void Log(string strClass, string strMethod, Exception ex)
        {
            Write("Err_", "Class:" + strClass, "Method:" + strMethod, "Message:" + ex.Message, "StackTrace:" + ex.StackTrace);
        }

        /// <summary>
        /// 系统调试日志
        /// </summary>
        public static void Debug(params string[] msg)
        {
            Write("Debug_", msg);
        }

        private static readonly object logLock = new object();

        private static void Write(string prefix, params string[] lines)
        {
            // Any failure while logging is swallowed, so a logging call never throws into its
            // caller.
            try
            {
                // Folder and file names both come from the current date, so each day gets its own
                // folder holding one Err_ file and one Debug_ file.
                string dirPath = Path.Combine(AppPath, "Log", DateTime.Now.ToString("yyyyMMdd"));
                lock (logLock)
                {
                    // CreateDirectory does nothing when the folder already exists, so it can run
                    // on every write.
                    Directory.CreateDirectory(dirPath);
                    // Opens in append mode; the lock keeps entries from concurrent threads of this
                    // process from interleaving.
                    using (StreamWriter sw = new StreamWriter(Path.Combine(dirPath, prefix + DateTime.Now.ToString("yyyy-MM-dd") + ".log"), true, Encoding.UTF8))
                    {
                        sw.WriteLine("**************************************************");
                        sw.WriteLine("DateTime:{0}", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                        foreach (string line in lines)
                        {
                            sw.WriteLine(line);
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// bin\Config.xml（SvrMgr 以 BWPosSvr.Config 写入，各字段加密）
    /// </summary>
    [XmlRoot("Config")]
    public class Config
    {
        /// <summary>
        /// Holds the element's text exactly as read; no decoding happens here.
        /// </summary>
        public string Key { get; set; }
    }
}
