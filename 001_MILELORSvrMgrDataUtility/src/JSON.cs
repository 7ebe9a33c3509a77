/*
 * Converts objects to and from JSON with Newtonsoft.Json through two wrappers that handle failure
 * in different ways. JsonHelp.ToString logs errors and returns "", while ToObject lets
 * deserialization exceptions reach the caller. JSON swallows every exception and returns
 * default(T) or "".
 */
using System;
using Newtonsoft.Json;

namespace MILELOR.SvrMgr.DataUtility
{
    /// <summary>
    /// 序列化类
    /// </summary>
    public static class JsonHelp
    {
        /// <summary>
        /// 对象序列化成JSON
        /// </summary>
        public static string ToString<T>(T obj)
        {
            string str = string.Empty;
            try
            {
                str = JsonConvert.SerializeObject(obj);
            }
            catch (Exception ex)
            {
                Utils.Log("Jsonhelp", "ToString", ex);
            }

            return str;
        }
        /// <summary>
        /// JSON序列化成对象
        /// </summary>
        public static T ToObject<T>(string str)
        {
            // Invalid input throws straight to the caller, unlike JSON.FromJson.
            T obj = JsonConvert.DeserializeObject<T>(str);
            return obj;
        }
    }
    /// <summary>
    /// JSON序列化类
    /// </summary>
    public class JSON
    {
        //JSON反序列化
        public static T FromJson<T>(string str)
        {
            try
            {
                return (T)JsonConvert.DeserializeObject<T>(str);
            }
            catch
            {
                // Any parse failure gives null for reference types and zero for value types, which
                // can look like real data.
                return default(T);
            }
        }
        //JSON序列化
        public static string ToJson<T>(T obj)
        {
            try
            {
                return JsonConvert.SerializeObject(obj);
            }
            catch
            {
                // A caller cannot tell a failed serialization from an empty result.
                return string.Empty;
            }
        }
    }
}
