/*
 * Holds the application's settings object and small file helpers. InstanceConfig loads Config.xml
 * from the application folder on first use, decrypts every public property of BwVipServer through
 * DEncrypt, and caches the result. Assigning it encrypts a copy, rewrites the file and replaces
 * the cache. Load and save failures go to err.log instead of the caller, so a file that cannot be
 * read or deserialized yields a freshly constructed BwVipServer. The file helpers report problems
 * through return values, and GetFile and CreateFile also fill errMsg.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using DataUtility;
using System.Reflection;
using System.Threading;
using System.Security.Cryptography;

namespace MILELOR.V9VIP.DataUtility
{
    public class Utils
    {
        /// <summary>
        /// Cached settings, filled by the first InstanceConfig read or by its setter; null means
        /// not loaded yet.
        /// </summary>
        private static BwVipServer config_ = null;

        public static string AppPath
        {
            get
            {
                return AppDomain.CurrentDomain.BaseDirectory;
            }
        }

        static BwVipServer Load()
        {
            BwVipServer config = new BwVipServer();
            try
            {
                XmlSerializer serialize = new XmlSerializer(typeof(BwVipServer));

                // A missing file does not fail the open; deserializing the empty stream throws,
                // and the catch keeps the default object.
                Stream stream = new FileStream(string.Format(@"{0}\Config.xml", AppPath), FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);

                config = (BwVipServer)serialize.Deserialize(stream);

                stream.Close();

                if (config != null)
                {
                    Type classtype = typeof(BwVipServer);
                    PropertyInfo[] pis = classtype.GetProperties();
                    //解密
                    foreach (PropertyInfo pi in pis)
                    {
                        // Every public property is treated as encrypted text: each value must be
                        // non-null for ToString and the property must accept a string, and a value
                        // Decrypt cannot read becomes an empty string.
                        pi.SetValue(config, DEncrypt.Decrypt(pi.GetValue(config, null).ToString()), null);
                    }
                }
            }
            catch (Exception err)
            {
                Log("获取配置文件出错" + err.ToString() + "读取文件路径为:" + string.Format(@"{0}\Config.xml", AppPath));
            }

            return config;

        }

        static bool Save(BwVipServer _config)
        {
            bool isSuccess = false;
            try
            {
                string xmlPath = string.Format(@"{0}\Config.xml", AppPath);
                Type classtype = typeof(BwVipServer);
                PropertyInfo[] pis = classtype.GetProperties();
                // Encrypting into a fresh object keeps the caller's instance, which becomes the
                // cache, in plain text.
                BwVipServer encrypted = new BwVipServer();
                //加密
                foreach (PropertyInfo pi in pis)
                {
                    if (pi != null)
                    {
                        object v = pi.GetValue(_config, null).ToString();
                        pi.SetValue(encrypted, DEncrypt.Encrypt(v.ToString()), null);
                    }
                }

                // Deleting first matters because OpenOrCreate does not truncate, so a shorter
                // document written over a longer file would leave stale bytes after the XML.
                if (File.Exists(xmlPath))
                {
                    File.Delete(xmlPath);
                }

                XmlSerializer serialize = new XmlSerializer(typeof(BwVipServer));

                Stream stream = new FileStream(xmlPath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);

                serialize.Serialize(stream, encrypted);

                stream.Close();

                isSuccess = true;
            }
            catch (Exception err)
            {
                Log(err);
            }
            return isSuccess;
        }

        /// <summary>
        /// Inside Utils, Log calls bind to these overloads, which append to err.log in the
        /// application folder, not to the Log class.
        /// </summary>
        public static void Log(Exception ex)
        {
            Log(ex.ToString());
        }

        /// <summary>
        /// 写出异常日志
        /// </summary>
        /// <param name="errMsg"></param>
        public static void Log(string errMsg)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(string.Format(@"{0}\err.log", AppPath), true))
                {
                    sw.WriteLine("**************************************************");
                    sw.WriteLine("时间:{0}", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    sw.WriteLine("错误信息：{0}", errMsg);
                }
            }
            catch
            {

            }
        }

        public static BwVipServer InstanceConfig
        {
            get
            {
                if (config_ == null)
                {
                    config_ = Load();
                    Log("2" + config_.IPAddress);
                }
                return config_;
            }
            set
            {
                // Save's result is ignored, so the cache takes the new value even when writing the
                // file failed.
                Save(value);
                config_ = value;
            }
        }

        public static void ThreadStart(ThreadStart start)
        {
            // A new Thread is a foreground thread by default, so a running delegate keeps the
            // process alive until it returns.
            Thread thread = new Thread(start);
            thread.Start();
        }

        /// <summary>
        /// 获取文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static byte[] GetFile(string filePath, ref string MD5, ref string errMsg)
        {
            try
            {
                if (!File.Exists(filePath))
                {
                    errMsg = "图片文件已经不存在！";
                    return null;
                }
                // The MD5 comes from a separate read of the file; if hashing fails, MD5 is set to
                // an empty string and the byte read still goes ahead.
                MD5 = GetFileMD5(filePath);
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    BinaryReader reader = new BinaryReader(fs);
                    byte[] bytes = reader.ReadBytes((int)fs.Length);
                    fs.Close();
                    reader.Close();

                    return bytes;
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            return null;
        }

        /// <summary>
        /// 获取文件的MD5值
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string GetFileMD5(string filePath)
        {
            string MD5Str = string.Empty;
            try
            {
                if (File.Exists(filePath))
                {
                    MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                    FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                    byte[] byts = new byte[fs.Length];
                    fs.Read(byts, 0, byts.Length);
                    fs.Close();
                    // BitConverter gives dash-separated uppercase pairs; removing the dashes
                    // leaves 32 uppercase hex digits, unlike the lowercase form from
                    // DEncrypt.GetMD5.
                    MD5Str = BitConverter.ToString(md5.ComputeHash(byts)).Replace("-", "");
                }
            }
            catch
            {
                return string.Empty;
            }
            return MD5Str;
        }

        public static bool CreateFile(string path, byte[] contents, ref string errMsg)
        {
            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(path)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                }
                // CreateNew fails when the file already exists, so an existing file is never
                // overwritten; the method then returns false with the exception message.
                using (FileStream fs = new FileStream(path, FileMode.CreateNew, FileAccess.Write))
                {
                    fs.Write(contents, 0, contents.Length);
                }
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }
    }
}
