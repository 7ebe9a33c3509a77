using System;

namespace MILELOR.Compress
{
    /// <summary>
    /// 本程序集的错误日志,写入MILELOR.Utility的日志
    /// </summary>
    internal static class Utils
    {
        internal static void Log(string strClass, string strMethod, Exception ex)
        {
            // Logs under Utils' type as "Class.Method: " plus the exception's full text, stack
            // trace included.
            MILELOR.Utility.Log.WriteLog(typeof(Utils), strClass + "." + strMethod + ": " + ex);
        }
    }
}
