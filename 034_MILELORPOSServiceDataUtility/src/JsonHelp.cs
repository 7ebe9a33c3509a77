/*
 * Turns a JSON string into an object of the caller's type through Json.NET.
 */
using Newtonsoft.Json;

namespace MILELOR.POSService.DataUtility
{
    public static class JsonHelp
    {
        /// <summary>
        /// JSON反序列化
        /// </summary>
        public static T ToObject<T>(string str)
        {
            return JsonConvert.DeserializeObject<T>(str);
        }
    }
}
