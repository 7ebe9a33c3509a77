/*
 * Turns a DataSet into a gzip-compressed byte array and back. GetCompress wraps the DataSet in a
 * DataSetSurrogate, writes it with BinaryFormatter and gzips the bytes. GetDecompress reverses
 * these steps, reading the gunzipped bytes through SurrogateBinder so that only a narrow set of
 * core types can be rebuilt. Both public methods log any exception through Utils.Log and return
 * null instead of throwing, so callers must check for null.
 */
using System;
using System.Linq;
using System.IO;
using System.Data;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace MILELOR.Compress
{
    public class CompressDataSet
    {
        /// <summary>
        /// DataSet转换为ZIP字节数组压缩
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public static Byte[] GetCompress(DataSet ds)
        {
            try
            {
                if (ds == null || ds.Tables.Count < 0)
                {
                    return null;
                }
                // The surrogate, not the DataSet itself, is what gets serialized, so GetDecompress
                // must cast the deserialized object back to DataSetSurrogate.
                DataSetSurrogate dss = new DataSetSurrogate(ds);
                BinaryFormatter formatter = new BinaryFormatter();
                MemoryStream memStream = new MemoryStream();
                formatter.Serialize(memStream, dss);
                Byte[] serialized = memStream.ToArray();
                return Compress(serialized);
            }
            catch (Exception ex)
            {
                Utils.Log("CompressDataSet", "GetCompress", ex);
                
            }
            return null;

        }


        private static byte[] Compress(byte[] data)
        {
            MemoryStream ms = new MemoryStream();
            Stream s = null;
            // leaveOpen is true so ms stays usable after s.Close(), which flushes the last gzip
            // block and footer; reading ms before Close would give truncated data.
            s = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress, true);
            s.Write(data, 0, data.Length);
            s.Close();
            // Writing left the position at the end, so without rewinding, Read would copy nothing.
            ms.Position = 0;
            Byte[] result = new Byte[ms.Length];
            ms.Read(result, 0, int.Parse(ms.Length.ToString()));
            return result;
        }

        private static byte[] EtractBytesFormStream(Stream zipStream, int dataBlock)
        {
            try
            {
                byte[] ArrayXmlFile = null;
                int NowPosition = 0;
                while (true)
                {
                    // Grows the buffer on each pass so at least dataBlock free bytes follow
                    // NowPosition.
                    Array.Resize(ref ArrayXmlFile, NowPosition + dataBlock + 1);
                    int HaveRead = zipStream.Read(ArrayXmlFile, NowPosition, dataBlock);
                    if (HaveRead == 0)
                    {
                        break;
                    }
                    NowPosition += HaveRead;
                }
                // Trims the spare tail: with dataBlock 100 and reads of 100, 40 and then 0,
                // NowPosition is 140 and the result holds exactly 140 bytes.
                Array.Resize(ref ArrayXmlFile, NowPosition);
                return ArrayXmlFile;
            }
            catch
            {
                return null;
            }
        }

        private static byte[] Decompress(byte[] data)
        {
            try
            {
                MemoryStream ms = new MemoryStream(data);
                Stream oGZipStream = null;
                oGZipStream = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Decompress);
                Byte[] arrSpliteFile = null;

                // The compressed length serves as the read chunk size; decompressed output is
                // usually larger, so the loop runs several passes.
                arrSpliteFile = EtractBytesFormStream(oGZipStream, data.Length);
                return arrSpliteFile;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// ZIP字节数组压缩转换为DataSet
        /// </summary>
        /// <param name="ZipByte"></param>
        /// <returns></returns>
        public static DataSet GetDecompress(Byte[] ZipByte)
        {
            DataSet ds = null;
            try
            {
                if (ZipByte == null || ZipByte.Length <= 0)
                {
                    return null;
                }
                Byte[] decompressed = Decompress(ZipByte);
                BinaryFormatter formatter = new BinaryFormatter { Binder = new SurrogateBinder() };
                // If Decompress returned null, the MemoryStream constructor throws; the catch
                // below logs this and ds stays null.
                DataSetSurrogate dss = (DataSetSurrogate)formatter.Deserialize(new MemoryStream(decompressed));
                ds = dss.ConvertToDataSet();
            }
            catch (Exception ex)
            {
                Utils.Log("CompressDataSet", "GetDecompress", ex);
            }
            return ds;
        }

        /// <summary>
        /// 只还原 DataSetSurrogate 所含的类型：它自己、行的 object 数组、单元格的值类型和 DBNull(经 UnitySerializationHolder 写出)，其余类型拒绝
        /// </summary>
        private sealed class SurrogateBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(DataSetSurrogate).FullName)
                    return typeof(DataSetSurrogate);
                // Types resolve only from the core library that holds object, and only when no '['
                // remains after trailing brackets are trimmed: "System.Object[]" passes, while a
                // generic name such as List`1[[...]] still contains '[' and yields null, reaching
                // the throw.
                Type type = typeName.TrimEnd('[', ']').IndexOf('[') < 0 ? typeof(object).Assembly.GetType(typeName) : null;
                Type element = type;
                // Unwraps jagged arrays, so System.Int32[][] is judged by Int32.
                while (element != null && element.IsArray)
                    element = element.GetElementType();
                if (element != null && (element.IsValueType || element == typeof(object) || element.FullName == "System.UnitySerializationHolder"))
                    return type;
                throw new SerializationException("不可还原的类型：" + typeName);
            }
        }
    }
}
