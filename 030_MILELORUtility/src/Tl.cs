using System;

namespace MILELOR.Utility
{
    /// <summary>
    /// 类型转换与常用取值
    /// </summary>
    public static class Tl
    {
        /// <summary>
        /// 程序基目录(AppDomain)
        /// </summary>
        public static string GetBaseDirectory
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// 当前时间 yyyy-MM-dd HH:mm:ss
        /// </summary>
        public static string GetLongNowDate
        {
            get { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); }
        }

        /// <summary>
        /// 转换为整数,失败返回0
        /// </summary>
        public static int ToInt(object obj)
        {
            int result;
            return int.TryParse(ToString(obj).Trim(), out result) ? result : 0;
        }

        /// <summary>
        /// 转换为字符串,null返回空串
        /// </summary>
        public static string ToString(object obj)
        {
            return Convert.ToString(obj) ?? string.Empty;
        }
    }
}
