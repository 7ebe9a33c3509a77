/*
 * Converts text to and from UTF-8 Base64, treating null as an empty string; GetDeBase64 throws
 * FormatException when its input is not valid Base64.
 */
using System;
using System.Text;

namespace MILELOR.Utility
{
    /// <summary>
    /// 字符串编码:服务端GetBase64编码,客户端GetDeBase64还原(UTF-8 Base64,以便放入"|"分隔的串中)
    /// </summary>
    public static class DES
    {
        public static string GetBase64(string str)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(str ?? string.Empty));
        }

        public static string GetDeBase64(string str)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(str ?? string.Empty));
        }
    }
}
