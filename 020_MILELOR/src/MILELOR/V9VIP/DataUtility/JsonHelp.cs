/*
 * Wraps Newtonsoft.Json in both directions: serializing swallows every exception and returns an
 * empty string, so an empty result signals failure, while deserializing lets errors reach the
 * caller.
 */
using System;
using Newtonsoft.Json;

namespace MILELOR.V9VIP.DataUtility
{
    public static class JsonHelp
    {

        /// <summary>
        /// JSON序列化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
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

        /// <summary>
        /// JSON反序列化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="str"></param>
        /// <returns></returns>
        public static T ToObject<T>(string str)
        {
            // Malformed JSON or a shape that does not fit T raises the library's exception here,
            // unlike ToString, which absorbs errors.
            T o = JsonConvert.DeserializeObject<T>(str);

            return o;
        }
    }
}
