using System;
using System.IO;
using System.Text;

namespace MILELOR.Utility
{
    /// <summary>
    /// 日志:程序目录下 Log\yyyyMMdd\Err_yyyy-MM-dd.log 与 Debug_yyyy-MM-dd.log,写日志失败不抛出
    /// </summary>
    public static class Log
    {
        private static readonly object locker = new object();

        public static void WriteLog(Type type, string msg)
        {
            Write("Err_", type, msg);
        }

        public static void WriteLog(Type type, Exception ex)
        {
            Write("Err_", type, ex.ToString());
        }

        public static void WriteDebug(string msg)
        {
            Write("Debug_", null, msg);
        }

        public static void WriteDebug(Type type, string msg)
        {
            Write("Debug_", type, msg);
        }

        public static void WriteDebug(Type type, Exception ex)
        {
            Write("Debug_", type, ex.ToString());
        }

        private static void Write(string prefix, Type type, string msg)
        {
            try
            {
                string dirPath = Path.Combine(Tl.GetBaseDirectory, "Log", DateTime.Now.ToString("yyyyMMdd"));
                lock (locker)
                {
                    Directory.CreateDirectory(dirPath);
                    File.AppendAllText(Path.Combine(dirPath, prefix + DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                        string.Format("{0} {1}{2}{3}", Tl.GetLongNowDate, type == null ? "" : type.FullName + " ", msg, Environment.NewLine), Encoding.UTF8);
                }
            }
            catch
            {
            }
        }
    }
}
