/*
 * Static helpers that turn loosely typed values, including null and DBNull, into strings,
 * integers, decimals and dates, plus DataSet/XML conversion and a comma-separated byte-list
 * encoding of text. Most converters first pass the input through ToString, which turns null and
 * DBNull into an empty string, and then parse it. On empty or unparsable input they swallow the
 * exception and return a fallback such as 0, an empty string, the caller's default or the current
 * local time. ToInt feeds ToDateTimeOfShort and ToDateTime2 feeds ToTime and ToDate, so those
 * fallbacks carry through to their callers. The two XML methods differ and let their errors reach
 * the caller, and every member is static with no state kept between calls.
 */
using System.Windows.Forms;

namespace MILELOR.SvrMgr.DataUtility
{
    using System;
    using System.ServiceProcess;
    using System.Management;
    using System.Data;
    using System.Xml;
    using System.IO;
    using System.Text;

    /// <summary>
    /// 通用的数据转换操作
    /// </summary>
    public class DataConverter
    {
        /// <summary>
        /// 星期几
        /// </summary>
        public static string WeekDayStr
        {
            // Reads the local clock on each access and maps the day to its Chinese weekday name;
            // Saturday is the default branch, so every day yields a non-empty name.
            get {
                var now = DateTime.Now;
                switch (now.DayOfWeek) {
                    case DayOfWeek.Sunday:
                        return "星期日";
                    case DayOfWeek.Monday:
                        return "星期一";
                    case DayOfWeek.Tuesday:
                        return "星期二";
                    case DayOfWeek.Wednesday:
                        return "星期三";
                    case DayOfWeek.Thursday:
                        return "星期四";
                    case DayOfWeek.Friday:
                        return "星期五";
                    default:
                        return "星期六";
                }
            }
        }

        /// <summary>
        /// 取出数据结果
        /// </summary>
        public static DateTime ToDateTime(object odateTime, ref string error)
        {
            // DateTime.Now is both the empty-input result and the failure result; error is only
            // assigned when parsing throws and is left as passed in otherwise.
            DateTime datatime = DateTime.Now;
            string str = string.Empty;
            try
            {
                str = ToString(odateTime);
                if (!string.IsNullOrEmpty(str))
                {
                    // ParseExact accepts only this exact layout with two-digit fields and a
                    // 24-hour clock, so a date without its time part or with a single-digit month
                    // throws; the null provider means the current culture's format info.
                    datatime = System.DateTime.ParseExact(str, "yyyy-MM-dd HH:mm:ss", null);
                }
            }
            catch (System.Exception ex)
            {
                error = "DateTime数据类型转换失败 " + ex.Message;
            }
            return datatime;
        }

        /// <summary>
        /// string类型左侧补0
        /// </summary>
        public static string ToPadLeft(object obj, int len)
        {
            
            // Null input becomes an empty string first, so (null, 3) gives "000" and (7, 3) gives
            // "007".
            string val = ToString(obj);
            try
            {
                // Strings already len characters or longer are returned unchanged and never
                // truncated, e.g. (12345, 3) stays "12345".
                if (val.Length<len)
                {
                    val = val.PadLeft(len, '0');
                }
            }
            catch
            {

            }
            return val;
        }

        /// <summary>
        /// 取出数据结果
        /// </summary>
        public static string ToTime(DateTime? odateTime)
        {
            string val = string.Empty;
            try
            {
                // A null argument returns an empty string.
                if (odateTime != null)
                {
                    // The value goes through ToDateTime2, which turns it into text and back, and
                    // only the 24-hour time of day is kept.
                    val = ToDateTime2(odateTime).ToString("HH:mm:ss");
                }
            }
            catch
            {

            }
            return val;
        }
        /// <summary>
        /// 获取时间
        /// </summary>
        public static string ToDate(DateTime? odateTime)
        {
            string val = string.Empty;
            try
            {
                if (odateTime != null)
                {
                    // Produces the date with no separators, a space, then the 24-hour time, so
                    // this text does not parse back through ToDateTime(object, ref string); null
                    // input returns an empty string.
                    val = ToDateTime2(odateTime).ToString("yyyyMMdd HH:mm:ss");
                }
            }
            catch
            {

            }
            return val;
        }
        /// <summary>
        /// 取出数据结果
        /// </summary>
        public static DateTime ToDateTime2(object odateTime)
        {
            // Empty input and any parse failure both return DateTime.Now with no error signal.
            DateTime datatime = DateTime.Now;
            string str = string.Empty;
            try
            {
                str = ToString(odateTime);
                if (!string.IsNullOrEmpty(str))
                {
                    // Convert.ToDateTime accepts any layout the current culture can parse, unlike
                    // the exact pattern used by ToDateTime(object, ref string).
                    datatime = Convert.ToDateTime(str);
                }
            }
            catch
            {
            }
            return datatime;
        }

        /// <summary>
        /// 取出数据结果
        /// </summary>
        public static DateTime ToDateTimeOfShort(object odateTime)
        {
            DateTime datatime = DateTime.Now;
            string str = string.Empty;
            try
            {
                str = ToString(odateTime);
                if (!string.IsNullOrEmpty(str))
                {
                    // Only lengths 6, 8 and 10 are handled; any other length returns DateTime.Now.
                    // A non-numeric segment becomes 0 through ToInt, and a month or day of 0 makes
                    // the DateTime constructor throw, which the catch also turns into
                    // DateTime.Now.
                    if (str.Length==6)
                    {
                        // Six characters are read as four year digits then two month digits, with
                        // the day fixed at 1.
                        datatime = new DateTime(ToInt(str.Substring(0,4)), ToInt(str.Substring(4,2)), 1);
                    }
                    else if (str.Length == 8)
                    {
                        // Eight characters are read as year, month and day with no separators.
                        datatime = new DateTime(ToInt(str.Substring(0,4)), ToInt(str.Substring(4, 2)), ToInt(str.Substring(6, 2)));
                    }
                    else if (str.Length == 10)
                    {
                        // Ten characters assume one separator after the year and one after the
                        // month, so the month is taken from index 5 and the day from index 8; the
                        // separator characters themselves are not checked.
                        datatime = new DateTime(ToInt(str.Substring(0,4)), ToInt(str.Substring(5,2)), ToInt(str.Substring(8,2)));
                    }
                }
            }
            catch
            {
            }
            return datatime;
        }
        /// <summary>
        /// 取出数据结果
        /// </summary>
        public static int ToInt(object obj)
        {
            // Empty input and parse failures both return 0.
            int result = 0;
            string str = string.Empty;
            try
            {
                str = ToString(obj);
                if(!string.IsNullOrEmpty(str))
                {
                    // int.Parse allows surrounding whitespace and a leading sign, but a decimal
                    // point or a value outside the Int32 range throws and ends as 0, e.g. "3.5"
                    // gives 0.
                    result = int.Parse(str);
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// 取出数据结果
        /// </summary>
        public static object ToDateTime(object odateTime)
        {
            // Returns text, not a DateTime: the parsed value wrapped in single quotes, or the bare
            // word Null.
            object result = new object();
            string str = string.Empty;
            try
            {
                str = ToString(odateTime);
                // The text of default(DateTime) in this layout is treated like empty input, so an
                // unset value also yields Null.
                if (!string.IsNullOrEmpty(str) && str!="0001-01-01 00:00:00")
                {
                    var datatime = System.DateTime.ParseExact(str, "yyyy-MM-dd HH:mm:ss", null);
                    // The quoted part is DateTime.ToString() in the current culture, so its layout
                    // can differ from the input layout.
                    result = "'" + datatime + "'";
                }
                else
                {
                    result = "Null";
                }
            }
            catch(System.Exception ex)
            {
                result = "Null";
                // A parse failure is logged through Utils.Log and then reported as Null rather
                // than thrown.
                Utils.Log("Tl","ToDateTime",ex);
            }
            return result;
        }

        /// <summary>
        /// 当前日期
        /// </summary>
        public static string GetNowDate
        {
            get
            {
                return Convert.ToString(System.DateTime.Now.ToString("yyyy-MM-dd"));
            }
        }

        /// <summary>
        /// 当前精确时间
        /// </summary>
        public static string GetLongNowDate
        {
            get
            {
                return Convert.ToString(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }

        /// <summary>
        /// 判断对象是否为Int32类型的数字
        /// </summary>
        public static bool TryInt(string obj)
        {
            bool flag = false;
            int result = 0;
            try
            {
                // int.TryParse reports whether the whole string is an Int32; null, empty and
                // out-of-range strings give false.
                flag = int.TryParse(obj, out  result);
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// 取出随机相应字符
        /// </summary>
        public static string GetGuid
        {
            // Each read creates a new random GUID in its 36-character hyphenated form.
            get { return Guid.NewGuid().ToString(); }
        }

        /// <summary>
        /// 取出数据结果
        /// </summary>
        public static string ToString(object strObj)
        {
            string strResult = string.Empty;
            try
            {
                // Convert.ToString maps null, and DBNull through its own ToString, to an empty
                // string, which is what lets the converters above treat both as empty input.
                strResult = Convert.ToString(strObj);
            }
            catch
            {
                strResult = string.Empty;
            }
            return strResult;
        }

        /// <summary>
        /// 取出数字结果<类型：decimal>
        /// </summary>
        public static decimal ToDecimal(object odecimal)
        {
            decimal decRes = 0.0m;
            try
            {
                // Null, DBNull and the empty string give 0 without conversion; anything else goes
                // to Convert.ToDecimal, and its failures, e.g. "abc" or a whitespace-only string,
                // also give 0.
                if ((!object.Equals(odecimal, null)) && (!object.Equals(odecimal, DBNull.Value)) && (!object.Equals(odecimal, "")))
                {
                    decRes = System.Convert.ToDecimal(odecimal);
                }
                else
                {
                    decRes = 0.0m;
                }
            }
            catch
            {
                decRes = 0.0m;
            }
            return decRes;
        }

        /// <summary>
        /// 取出数字结果<类型：decimal>
        /// </summary>
        public static decimal ToDecimal(object odecimal, decimal defalutNumb)
        {
            try
            {
                // Same checks as the one-argument overload, but the caller's default replaces 0
                // for both empty and unconvertible input.
                if ((!object.Equals(odecimal, null)) && (!object.Equals(odecimal, DBNull.Value)) && (!object.Equals(odecimal, "")))
                {
                    return System.Convert.ToDecimal(odecimal);
                }
                return defalutNumb;
            }
            catch
            {
                return defalutNumb;
            }
        }

        /// <summary>
        /// 取出数字结果<类型：decimal>
        /// </summary>
        public static decimal ToDecimal2(object odecimal, decimal defalutNumb)
        {
            decimal decRes = 0.0m;
            try
            {
                if ((!object.Equals(odecimal, null)) && (!object.Equals(odecimal, DBNull.Value)) && (!object.Equals(odecimal, "")))
                {
                    decRes = System.Convert.ToDecimal(odecimal);
                    // Converted values below 1, such as 0, negatives and 0.5, are replaced by the
                    // default, so ("0.5", 1) gives 1 while ("2.5", 1) gives 2.5.
                    if (decRes < 1)
                    {
                        decRes = defalutNumb;
                    }
                }
                else
                {
                    return defalutNumb;
                }
            }
            catch
            {
                return defalutNumb;
            }
            return decRes;
        }

        /// <summary>
        /// 取出数字结果
        /// </summary>
        public static decimal ToDecimal(object odecimal, ref string aMsg)
        {
            decimal decRes = 0.0m;
            try
            {
                // Empty input returns 0 without touching aMsg; only a conversion failure writes
                // the message, so aMsg must be cleared beforehand to tell a failure from a real 0.
                if ((!object.Equals(odecimal, null)) && (!object.Equals(odecimal, DBNull.Value)) && (!object.Equals(odecimal, "")))
                {
                    decRes = System.Convert.ToDecimal(odecimal);
                }
                else
                {
                    decRes = 0.0m;
                }
            }
            catch
            {
                aMsg = "decimal数据类型转换失败!";
            }
            return decRes;
        }

        /// <summary>
        /// 取出当前目录的路径 系统BIN的路径
        /// </summary>
        public static string GetBaseDirectory
        {
            get
            {
                return AppDomain.CurrentDomain.BaseDirectory.ToString();
            }
        }

        /// <summary>
        /// xml解析成DataSet
        /// </summary>
        /// <param name="xmlData">xml数据</param>
        public static DataSet XmlToDataSet(string xmlData)
        {
            StringReader stream = null;
            XmlTextReader reader = null;
            DataSet xmlDS = new DataSet();
            // Null or empty XML returns an empty DataSet with no tables instead of throwing.
            if (string.IsNullOrEmpty(xmlData))
            {
                return xmlDS;
            }
            try
            {
                stream = new StringReader(xmlData);
                reader = new XmlTextReader(stream);
                // With no resolver the reader does not fetch external DTDs or entities referenced
                // by the document.
                reader.XmlResolver = null;
                // Without an inline schema, ReadXml infers tables and columns from the element
                // structure.
                xmlDS.ReadXml(reader);
                return xmlDS;
            }
            catch (Exception ex)
            {
                // Errors go back to the caller here, unlike the converters above.
                throw ex;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// DataSet解析成Xml
        /// </summary>
        /// <param name="dataSet">DataSet数据集</param>
        public static string DataSetToXml(DataSet dataSet)
        {
            MemoryStream stream = null;
            XmlTextWriter writer = null;
            // A null DataSet or one without tables returns an empty string.
            if (dataSet == null || dataSet.Tables.Count <= 0)
            {
                return "";
            }
            try
            {
                stream = new MemoryStream();
                //在stream上创建XmlTextWriter
                writer = new XmlTextWriter(stream, Encoding.Unicode);
                //用WriteXml方法写入流
                dataSet.WriteXml(writer);
                // The whole stream, written as UTF-16 by the writer, is copied into a byte array
                // from position 0.
                int count = (int)stream.Length;
                byte[] arr = new byte[count];
                stream.Seek(0, SeekOrigin.Begin);
                //从stream中读取 
                stream.Read(arr, 0, count);
                //返回Unicode编码的文本 
                UnicodeEncoding utf = new UnicodeEncoding();
                // Decoding must use UTF-16 to match the writer's encoding; Trim removes
                // surrounding whitespace from the result.
                return utf.GetString(arr, 0, arr.Length).Trim();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// 从ASCII转换到字符串
        /// </summary>
        public static string ASCIIToStr(string strSource)
        {
            string strRes = string.Empty;
            try
            {
                // Expects comma-separated decimal byte values as StrToASCII produces them, e.g.
                // "65,66" becomes the bytes 65 and 66; a non-numeric item, a value over 255 or
                // null input makes the whole result empty.
                string[] strArr = strSource.Split(',');
                byte[] buffer = new byte[strArr.Length];
                for (int i = 0; i < strArr.Length; i++)
                {
                    buffer[i] = Convert.ToByte(strArr[i]);
                }

                // Encoding.Default is the system's active code page on .NET Framework, so encoding
                // and decoding must run under the same code page for the text to come back
                // unchanged.
                strRes = System.Text.Encoding.Default.GetString(buffer);
            }
            catch
            { 
            }

            return strRes;
        }

        /// <summary>
        /// 将字符串转换为ASCII
        /// </summary>
        public static string StrToASCII(string strSource)
        {
            StringBuilder sbr = new StringBuilder();
            string str = string.Empty;

            try
            {
                sbr = new StringBuilder();
                // Null input throws here and the result stays empty; an empty string gives an
                // empty result.
                byte[] buffer = System.Text.Encoding.Default.GetBytes(strSource);
                foreach (byte b in buffer)
                {
                    // Each byte is written in decimal with a trailing comma, and the final comma
                    // is trimmed below, so the bytes 65 and 66 give "65,66".
                    sbr.AppendFormat("{0},",b);
                }

                str = sbr.ToString().TrimEnd(',');
            }
            catch
            {
            }

            return str;
        }
    }
}
