/*
 * Writes timestamped text entries under a Log folder beside the application. Error appends to a
 * per-day Err_ file, while Info appends to a per-day Log_ file only when the Log setting read from
 * Config.xml is "1". Both build the path through ResolvePath, which creates the folder on demand,
 * then pass the text to the four-argument WriteFile, which adds a time line, a label and a
 * separator. The root path and both settings are read once and cached in static fields. A second
 * WriteFile overload writes a tabular file with a column header.
 */
using DataUtility;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;

namespace MILELOR.V9VIP.DataUtility
{
    public static class Log
    {
        /// <summary>
        /// 要写入日志的相对路径
        /// </summary>
        static string _rootPath = string.Empty;

        /// <summary>
        /// Caches of the Log and DBLog settings; an empty value counts as unread, so a missing
        /// setting is looked up again on every access.
        /// </summary>
        static string info = string.Empty;
        static string dblog = string.Empty;

        /// <summary>
        /// 获取要写入日志的相对路径
        /// </summary>
        private static string RootPath
        {
            get
            {
                if (string.IsNullOrEmpty(_rootPath))
                {
                    _rootPath = AppDomain.CurrentDomain.BaseDirectory;
                }
                return _rootPath;
            }
        }

        /// <summary>
        /// 创建绝对路径
        /// </summary>
        /// <param name="path"></param>
        /// <param name="fileName"></param>
        /// <param name="isCreate"></param>
        /// <returns></returns>
        private static string ResolvePath(string path, string fileName, ref bool isCreate)
        {
            // Backslashes in both the root and the sub-path are swapped for the platform
            // separator, so the same literals work on any OS.
            string dirpath = (RootPath + path).Replace('\\', Path.DirectorySeparatorChar);
            if (!Directory.Exists(dirpath))
            {
                Directory.CreateDirectory(dirpath);
                // isCreate tells the caller the folder was new; Error and Info ignore it.
                isCreate = true;
            }
            return dirpath + fileName.Replace('\\', Path.DirectorySeparatorChar);
        }

        public static void Error(string err)
        {
            string type = string.Empty;
            string file = string.Empty;
            string path = "\\Log";

            // The date part is formatted as yyyy-MM-dd, so all entries of one calendar day share a
            // file.
            file = "\\Err_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";

            bool isCreate = false;

            WriteFile(ResolvePath(path, file, ref isCreate), err, true, "异常信息");

        }

        public static void Info(string err)
        {
            // Info entries are dropped unless the setting is exactly "1".
            if (WriteLog == "1")
            {
                string type = string.Empty;
                string file = string.Empty;
                string path = "\\Log";

                file = "\\Log_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";

                bool isCreate = false;

                WriteFile(ResolvePath(path, file, ref isCreate), err, true, "调试日志");
            }
        }

        public static string WriteLog
        {
            get
            {
                if (string.IsNullOrEmpty(info))
                {
                    info = XMLProcess.Read("Config.xml", "BwVipServer/Log");
                }
                return info;
            }
        }

        public static string WriteDBLog
        {
            get
            {
                if (string.IsNullOrEmpty(dblog))
                {
                    dblog = XMLProcess.Read("Config.xml", "BwVipServer/DBLog");
                }
                return dblog;
            }
        }

        /// <summary>
        /// 写入异常日志
        /// </summary>
        /// <param name="err"></param>
        public static void Error(Exception err)
        {
            // Only the message is logged; the stack trace and any inner exceptions are lost.
            Error(err.Message);
        }

        public static bool WriteFile(string fullPath, string text, bool isAppend, string type)
        {
            try
            {
                // Encoding.Default writes in the system ANSI code page; with isAppend false an
                // existing file is overwritten.
                using (StreamWriter sw = new StreamWriter(fullPath, isAppend, Encoding.Default))
                {
                    sw.WriteLine("    时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    sw.WriteLine(type + "：" + text);
                    sw.WriteLine("---------------------------------------------------------------------");
                    sw.Flush();
                    return true;
                }
            }
            catch
            {
                // Any write failure is swallowed and shows only as the false result, so WriteFile
                // never throws to its caller.
                return false;
            }
        }

        public static bool WriteFile(string fullPath, string text, bool isCreate, bool isAppend)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // The column header goes only into a file that does not exist yet; later calls add
                // just a separator line, and the text itself is written as given with no newline
                // added.
                if (!File.Exists(fullPath))
                {
                    sb.AppendFormat("    编号                                汇率                             币种                          金额");
                    sb.AppendLine();
                    sb.AppendLine("--------------------------------------------------------------------------------------------------------------");
                    sb.Append(text);
                }
                else
                {
                    sb.AppendLine("--------------------------------------------------------------------------------------------------------------");
                    sb.Append(text);
                }

                using (StreamWriter sw = new StreamWriter(fullPath, isAppend, Encoding.Default))
                {
                    sw.Write(sb.ToString());
                    sw.Flush();
                    return true;
                }
            }

            catch
            {
                return false;
            }
        }
    }
}
