using System;

namespace MILELOR.PosTransfer.DataUtility
{
    /// <summary>
    /// Conversion and time helpers: a value that cannot be converted gives the default instead of throwing.
    /// </summary>
    public static class Tl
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
            return ToInt(obj, 0);
        }

        public static int ToInt(object obj, int defaultValue)
        {
            string str = ToString(obj).Trim();
            int result;
            decimal dec;
            if (int.TryParse(str, out result)) return result;
            if (decimal.TryParse(str, out dec) && dec >= int.MinValue && dec <= int.MaxValue) return (int)dec;
            return defaultValue;
        }

        public static decimal ToDecimal(object obj, decimal defaultValue)
        {
            decimal result;
            return decimal.TryParse(ToString(obj).Trim(), out result) ? result : defaultValue;
        }

        /// <summary>
        /// yyyy-MM-dd
        /// </summary>
        public static string GetNowDate
        {
            get { return DateTime.Now.ToString("yyyy-MM-dd"); }
        }

        /// <summary>
        /// yyyy-MM-dd HH:mm:ss
        /// </summary>
        public static string GetLongNowDate
        {
            get { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); }
        }

        /// <summary>
        /// The program's folder, without a trailing separator.
        /// </summary>
        public static string GetBaseDirectory
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); }
        }
    }
}
