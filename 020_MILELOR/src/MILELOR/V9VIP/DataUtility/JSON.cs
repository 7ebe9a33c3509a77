/*
 * Wraps Json.NET: ToString yields an empty string when serialization throws, while ToObject lets
 * parse errors reach the caller.
 */
using Newtonsoft.Json;
using System;
using System.Web;

namespace MILELOR.V9VIP.DataUtility
{
    public class JSON
    {
        public static string ToString<T>(T obj)
        {
            string str = string.Empty;
            try
            {
                str = JsonConvert.SerializeObject(obj);
            }
            catch (Exception)
            {
            }

            return str;
        }

        public static T ToObject<T>(string str)
        {
            T obj = JsonConvert.DeserializeObject<T>(str);
            return obj;
        }
    }
}
