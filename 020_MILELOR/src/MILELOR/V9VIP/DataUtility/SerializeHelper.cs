/*
 * Converts objects to and from XML, either as files on disk or as in-memory strings, through
 * XmlSerializer, and to and from a hexadecimal text form of BinaryFormatter output. The file pair
 * Save/Load is static, while the string variants are instance methods and need an instance. Each
 * round trip needs the same type on both sides: Load takes it as a Type argument, FromXml and
 * FromBinary as T.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace MILELOR.V9VIP.DataUtility
{
    /// <summary>
    /// 序列化协助类
    /// </summary>
    public class SerializeHelper
    {
        #region XML序列化／反序列化
        /// <summary>
        /// 保存为XML文件
        /// </summary>
        /// <param name="obj">要保存的对象</param>
        /// <param name="filename">保存的文件名</param>
        public static void Save(object obj, string filename)
        {
            FileStream fs = null;
            try
            {
                //将对象序列化输出到文件
                fs = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                // The file is already created or truncated by FileMode.Create before this line, so
                // a null obj throws here and leaves an empty file; FileShare.ReadWrite lets other
                // handles open the file meanwhile.
                XmlSerializer xmlFormat = new XmlSerializer(obj.GetType());
                xmlFormat.Serialize(fs, obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }

        }

        /// <summary>
        /// 把XML文件装载到对象
        /// </summary>
        /// <param name="filename">文件名</param>
        /// <returns></returns>
        public static object Load(Type type, string filename)
        {
            FileStream fs = null;
            try
            {
                // 把XML文件反序例化到对象 
                fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                // FileMode.Open requires the file to exist; the result is returned as object and
                // must be cast by the caller to the type passed in.
                XmlSerializer xmlFormat = new XmlSerializer(type);
                return xmlFormat.Deserialize(fs);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }

        /// <summary>
        /// 对象转XML
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="item">对象实体</param>
        public string ToXml<T>(T item)
        {
            // Uses the runtime type of item rather than T, so a derived instance is serialized
            // with its own members; a null item throws.
            XmlSerializer s = new XmlSerializer(item.GetType());
            StringBuilder sb = new StringBuilder();
            using (XmlWriter xmlWriter = XmlWriter.Create(sb))
            {
                s.Serialize(xmlWriter, item);
                return sb.ToString();
            }
        }

        /// <summary>
        /// XML转对象
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="str">字符串</param>
        public T FromXml<T>(string str)
        {
            XmlSerializer s = new XmlSerializer(typeof(T));
            using (XmlTextReader xmlReader = new XmlTextReader(new StringReader(str)))
            {
                // Clearing the resolver stops the reader from fetching external DTDs or entities
                // named in the text; the root element must match what T serializes to.
                xmlReader.XmlResolver = null;
                return (T)s.Deserialize(xmlReader);
            }
        }

        #endregion

        #region 二进制序列化／反序列化
        /// <summary>
        /// 对象转二进制
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="item">对象实体</param>
        public string ToBinary<T>(T item)
        {
            //需要将这个对象(obj)序列化 命名空间System.Runtime.Serialization.Formatters.Binary;
            BinaryFormatter formatter = new BinaryFormatter();

            //序列化对象，并将结果保存到内存流中
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())//创建内存流对象
            {
                formatter.Serialize(ms, item);//把对象序列化到内存流
                ms.Position = 0;//设置内存流初始位置
                byte[] buffer = ms.ToArray();//将内存流对象转换成字节数组
                StringBuilder strBuilder = new StringBuilder();//创建字符串生成器对象
                foreach (byte bt in buffer)
                {
                    //遍历字节数组中的每个字节，并将其以两位16进制连接成字符串
                    strBuilder.Append(string.Format("{0:X2}", bt));
                }
                return strBuilder.ToString();
            }
        }

        /// <summary>
        /// 二进制转对象
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="str">字符串</param>
        public T FromBinary<T>(string str)
        {
            // Integer division drops a trailing odd character, and a pair that is not valid hex
            // makes Convert.ToInt32 throw; "0AFF" yields the bytes 10 and 255.
            int numberChars = str.Length / 2;
            byte[] bytes = new byte[numberChars];

            for (int i = 0; i < numberChars; i++)
            {
                int bt = Convert.ToInt32(str.Substring(i * 2, 2), 16);// 把2个16进制字符串转换为1个16进制数
                bytes[i] = (byte)bt;// 再把每一个16进制数变成一个字节
            }

            BinaryFormatter formatter = new BinaryFormatter();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes))
            {
                // 反序列化：读取内存流里的实例对象数据，还原成为实例对象
                return (T)formatter.Deserialize(ms);
            }
        }
        #endregion
    }
}
