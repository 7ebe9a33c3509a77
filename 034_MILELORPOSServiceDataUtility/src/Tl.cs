/*
 * Converts loosely typed values to string, int, double or DateTime, returning a fallback instead
 * of throwing.
 */
using System;

namespace MILELOR.POSService.DataUtility
{
    /// <summary>
    /// 类型转换，失败时取默认值
    /// </summary>
    public class Tl
    {
        public static string ToString(object obj)
        {
            try
            {
                return Convert.ToString(obj);
            }
            catch
            {
                return string.Empty;
            }
        }

        public static int ToInt(object obj)
        {
            int result;
            // Parses the string form rather than casting, so a boxed 3.7 gives 0, not 3, and null
            // gives 0.
            return int.TryParse(ToString(obj), out result) ? result : 0;
        }

        public static double ToDouble(object obj)
        {
            double result;
            return double.TryParse(ToString(obj), out result) ? result : 0;
        }

        /// <summary>
        /// 转换失败返回当前时间
        /// </summary>
        public static DateTime ToDateTime2(object obj)
        {
            DateTime result;
            // Unlike the number methods, a failed parse gives the current time, so two failed
            // calls can return different values.
            return DateTime.TryParse(ToString(obj), out result) ? result : DateTime.Now;
        }
    }
}
