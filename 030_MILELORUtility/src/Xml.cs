using System;
using System.IO;
using System.Xml.Serialization;

namespace MILELOR.Utility
{
    /// <summary>
    /// XML配置文件读取
    /// </summary>
    public static class Xml
    {
        /// <summary>
        /// 读取程序基目录下的配置文件,失败返回default(T)
        /// </summary>
        public static T LoadCoinfig<T>(string fileName)
        {
            return Load<T>(Path.Combine(Tl.GetBaseDirectory, fileName));
        }

        /// <summary>
        /// IIS站点读取bin下的配置文件,Windows服务读取基目录下的配置文件
        /// </summary>
        public static T IISWinLoadCoinfig<T>(string fileName)
        {
            string path = Path.Combine(Tl.GetBaseDirectory, "bin", fileName);
            return Load<T>(File.Exists(path) ? path : Path.Combine(Tl.GetBaseDirectory, fileName));
        }

        private static T Load<T>(string path)
        {
            try
            {
                if (!File.Exists(path)) return default(T);
                using (Stream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(typeof(Xml), ex);
                return default(T);
            }
        }
    }
}
