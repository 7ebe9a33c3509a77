/*
 * Converts loosely typed values, such as cells read from data rows, into double, decimal,
 * DateTime, int and string, and reshapes text for fixed-width output. Most converters catch
 * failures, log them through Log.Error, set a message through a ref parameter and return a
 * fallback, while the decimal overload and the DataSet/XML pair let exceptions reach the caller.
 * The ref message is assigned only on failure, so callers should clear it first. The Padding
 * overloads measure width through GetPrintCharDiff; TrimString and GetSubString use their own
 * CJK-range rule.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;

namespace MILELOR.V9VIP.DataUtility
{
    /// <summary>
    /// 类型转换 (Tl: the name every caller uses; this file kept its old name ConvertHelper)
    /// </summary>
    public static class Tl
    {
        /// <summary>
        /// 数据类型转换:Object->Double
        /// </summary>
        /// <param name="odecimal"></param>
        /// <returns></returns>
        public static Double ToDecimal(object odecimal, ref string aMsg)
        {
            Double decimalVal;
            try
            {
                if (odecimal != null)
                {
                    decimalVal = Convert.ToDouble(odecimal);
                }
                else
                {
                    decimalVal = 0;
                }
            }
            catch (Exception ex)
            {
                aMsg = "Double数据类型转换失败!";
                Log.Error(aMsg + ex.ToString());
                return decimalVal = 0;
            }
            return decimalVal;
        }
        /// <summary>
        /// Unlike the Double overload, this one neither logs nor reports a message: null still
        /// gives 0, but any conversion exception is rethrown to the caller.
        /// </summary>
        public static decimal ToDecimal(object odecimal)
        {
            decimal decimalVal;
            try
            {
                if (odecimal != null)
                {
                    decimalVal = Convert.ToDecimal(odecimal);
                }
                else
                {
                    decimalVal = 0;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return decimalVal;
        }
        /// <summary>
        /// 时间类型转换
        /// </summary>
        /// <param name="strDate"></param>
        /// <returns></returns>
        public static string ConvertToDate(string strDate)
        {
            string str = string.Empty;
            try
            {
                // Splits the first 14 characters as yyyyMMddHHmmss without checking they are
                // digits, so "ABCDEFGHIJKLMN" becomes "ABCD-EF-GH IJ:KL:MN" and extra characters
                // are ignored; shorter or null input throws and falls back to the current local
                // time.
                str = string.Format("{0}-{1}-{2} {3}:{4}:{5}", strDate.Substring(0, 4),
                strDate.Substring(4, 2), strDate.Substring(6, 2), strDate.Substring(8, 2),
                strDate.Substring(10, 2), strDate.Substring(12, 2));
            }
            catch
            {
                str = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }

            return str;
        }

        /// <summary>
        ///加单引号 
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string QuotedStr(string str)
        {
            // A null str gives '' because concatenation treats null as empty; the text between the
            // quotes is passed through unchanged.
            return "\'" + str + "\'";
        }

        public static int Pos(string strInput, string strSoure)
        {
            int iReturen=0;
            // Counts exact, case-sensitive matches among the comma-separated items without
            // trimming: Pos("A", "A,B, A,A") splits into "A", "B", " A", "A" and returns 2, and
            // Pos("", "A,,B") returns 1 because an empty input matches an empty item.
            string[] arrString = strSoure.Split(',');
            for (int i = 0; i < arrString.Length; i++)
            {
                if (strInput == arrString[i])
                {
                    iReturen++;
                }
            }
            return iReturen;
        }
        /// <summary>
        /// 数据类型转换:Object->DateTime
        /// </summary>
        /// <param name="odateTime"></param>
        /// <returns></returns>
        public static DateTime ToDateTime(object odateTime, ref string error)
        {
            DateTime dbDatetime;
            try
            {
                // Convert.ToDateTime returns DateTime.MinValue for null, so null is not an error
                // here; only unparseable values reach the catch, which returns today's date at
                // midnight and sets error.
                dbDatetime = Convert.ToDateTime(odateTime);
            }
            catch (System.Exception)
            {
                dbDatetime = System.DateTime.Now.Date;
                Log.Error(string.Format("DateTime数据类型转换失败;datetime{0}", odateTime));
                error = "DateTime数据类型转换失败";
            }
            return dbDatetime;
        }
        /// <summary>
        /// 数据类型转换:Object->Double
        /// </summary>
        /// <param name="odouble"></param>
        /// <returns></returns>
        public static Double Todouble(object odouble, ref string error)
        {
            double doubleVal;
            try
            {
                doubleVal = Convert.ToDouble(odouble);
            }
            catch (System.Exception)
            {
                doubleVal = 0;
                Log.Error(string.Format("Double数据类型转换失败;Double{0}", odouble));
                error = "Double数据类型转换失败";
            }
            return doubleVal;
        }

        /// <summary>
        /// 格式化InLib发送条码长度
        /// </summary>
        /// <param name="strObj"></param>
        /// <returns></returns>
        public static string FormartString(object strObj)
        {
            double room = 0;

            string strNew = "00000000000";
            try
            {
                // Unparseable text leaves room at 0 through TryParse, and a null strObj throws on
                // ToString and keeps the initial string, so both give eleven zeros.
                double.TryParse(strObj.ToString(), out room);
                room = room * 100;
                // Scales by 100 and zero-pads to at least eleven digits with no decimals: "12.34"
                // gives 1234 and then "00000001234"; a value needing more digits comes out longer,
                // not cut.
                strNew = room.ToString("00000000000");
            }
            catch
            { }
            return strNew;
        }

        /// <summary>
        /// 格式化InLib接收条码长度
        /// </summary>
        /// <param name="strObj"></param>
        /// <returns></returns>
        public static double FormartDouble(object strObj)
        {
            double room = 0;
            double newRoom = 0;
            try
            {
                double.TryParse(strObj.ToString(), out room);
                // Reverses FormartString: "00000001234" parses to 1234 and divides to 12.34;
                // unparseable or null input returns 0.
                newRoom = room / 100;
            }
            catch
            { }
            return newRoom;
        }

        /// <summary>
        /// 数据类型转换:Object->String
        /// </summary>
        /// <param name="strObj"></param>
        /// <returns></returns>
        public static String ToString(object strObj)
        {
            string error = string.Empty;
            // Delegates to the two-argument overload and discards its message; Convert.ToString
            // returns an empty string for null.
            return ToString(strObj, ref error);
        }

        public static String GetDateFormat(object sObj, ref string errMsg)
        {
            string sRes = string.Empty;
            try
            {
                // Null, DBNull and the empty string give an empty result without touching errMsg;
                // anything else must convert to DateTime, and a time with 123 milliseconds ends in
                // ".1230".
                if (sObj != null && sObj != DBNull.Value && !sObj.Equals(""))
                {
                    sRes = Convert.ToDateTime(sObj).ToString("yyyy-MM-dd HH:mm:ss.ffff");
                }
            }
            catch (Exception ex)
            {
                // On failure errMsg gets the exception's own message, and the log line does not
                // include the value.
                errMsg = ex.Message;
                Log.Error(string.Format("时间格式转换失败！"));
            }
            return sRes;
        }
        /// <summary>
        /// 数据类型转换:Object->String
        /// </summary>
        /// <param name="strObj"></param>
        /// <returns></returns>
        public static String ToString(object strObj, ref string aMsg)
        {
            string strVal = "";
            try
            {
                strVal = Convert.ToString(strObj);
            }
            catch (Exception)
            {
                aMsg = "String数据类型转换失败";
                Log.Error(string.Format("String数据类型转换失败;String{0}", strObj));
            }

            return strVal;
        }
        /// <summary>
        /// 数据类型转换:Object->Int
        /// </summary>
        /// <param name="strObj"></param>
        /// <returns></returns>
        public static Int32 ToInt(object strObj, ref string error)
        {
            Int32 intVal = 0;

            try
            {
                if (strObj == null)
                {
                    return 0;
                }

                // Null returned 0 above without setting error; Convert.ToInt32 rounds a double to
                // the nearest integer with ties to even (2.5 gives 2, 3.5 gives 4), while a string
                // such as "12.5" or a value outside the Int32 range throws and ends as 0 with
                // error set.
                intVal = Convert.ToInt32(strObj);
            }
            catch (System.Exception)
            {
                Log.Error(string.Format("Int数据类型转换失败;Int{0}", strObj));
                error = "Int数据类型转换失败!";
            }

            return intVal;
        }

        /// <summary>
        /// 将Xml字符串转换为DataSet类
        /// </summary>
        /// <param name="xmlData">Xml字符串</param>
        /// <returns>DataSet类</returns>
        public static DataSet XmlToDataSet(string xmlData)
        {
            StringReader StrStream = null;
            XmlTextReader Xmlrdr = null;
            DataSet ds = new DataSet();

            if (string.IsNullOrEmpty(xmlData))
            {
                return ds;
            }

            try
            {
                StrStream = new StringReader(xmlData);
                Xmlrdr = new XmlTextReader(StrStream);
                // Clearing the resolver stops the reader from fetching any external DTD or entity
                // the XML text references.
                Xmlrdr.XmlResolver = null;
                // ReadXml infers tables and columns from the elements when the text carries no
                // schema; null or empty input returned an empty DataSet above, and malformed XML
                // propagates to the caller.
                ds.ReadXml(Xmlrdr);
                return ds;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (Xmlrdr != null)
                {
                    Xmlrdr.Close();
                }
            }
        }

        /// <summary>
        /// 将DataSet类转换位Xml字符串
        /// </summary>
        /// <param name="dataSet">DataSet类</param>
        /// <returns>Xml字符串</returns>
        public static string DataSetToXml(DataSet dataSet)
        {
            MemoryStream Stream = null;
            XmlTextWriter Writer = null;

            if (dataSet == null || dataSet.Tables.Count <= 0)
            {
                // A null DataSet and one without tables both give an empty string, so callers
                // cannot tell these cases apart from the result.
                return "";
            }

            try
            {
                Stream = new MemoryStream();
                // The writer encodes as UTF-16, which is why the bytes are decoded below with
                // UnicodeEncoding; the two must be changed together.
                Writer = new XmlTextWriter(Stream, Encoding.Unicode);
                dataSet.WriteXml(Writer);
                int count = (int)Stream.Length;
                byte[] arr = new byte[count];
                Stream.Seek(0, SeekOrigin.Begin);
                Stream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr, 0, arr.Length).Trim();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (Writer != null)
                {
                    Writer.Close();
                }
            }
        }

        /// <summary>
        /// 去掉后面的0 后面没0 则返回原来的
        /// </summary>
        /// <param name="price"></param>
        /// <returns></returns>
        public static string CutQty(decimal price)
        {
            // "#.00" rounds to two decimals and the integer form is used only when both are zero,
            // so 5.00m and 5.004m give "5", 5.50m stays "5.50", and 0m gives "" because "#" prints
            // nothing for zero.
            string tmpPrice = price.ToString("#.00");

            return tmpPrice.EndsWith(".00") ? price.ToString("#") : tmpPrice;
        }
        #region 格式化

        /// <summary>
        /// 左右填满
        /// </summary>
        /// <param name="text"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static string PaddingTail(string text, int count)
        {

            // Appends spaces up to count display columns: "AB" with count 5 gives "AB   "; text as
            // wide or wider is returned unchanged, never cut, and null text gives count spaces.
            int diff = GetPrintCharDiff(count, text);
            return (diff > 0) ? string.Format("{0}{1}", text, new string(' ', diff)) : text;
        }

        /// <summary>
        /// 右左填满
        /// </summary>
        /// <param name="text"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static string PaddingHead(string text, int count)
        {
            // Same width rule as PaddingTail, but the spaces go in front: "AB" with count 5 gives
            // "   AB".
            int diff = GetPrintCharDiff(count, text);
            return (diff > 0) ? string.Format("{0}{1}", new string(' ', diff), text) : text;
        }

        /// <summary>
        /// 左右填满
        /// </summary>
        /// <param name="number"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static string PaddingTail(int number, int count)
        {
            return PaddingTail(number.ToString(), count);
        }

        /// <summary>
        /// 右左填满
        /// </summary>
        /// <param name="number"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static string PaddingHead(int number, int count)
        {
            return PaddingHead(number.ToString(), count);
        }
        /// <summary>
        /// 左右填满
        /// </summary>
        /// <param name="number"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static string PaddingTail(decimal number, int count)
        {
            // Formats with "#.00" before padding, so 3.5m becomes "3.50" and 0.5m becomes ".50"
            // without a leading zero.
            return PaddingTail(number.ToString("#.00"), count);
        }

        /// <summary>
        /// 右左填满
        /// </summary>
        /// <param name="number"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static string PaddingHead(decimal number, int count)
        {
            return PaddingHead(number.ToString("#.00"), count);
        }

        /// <summary>
        /// 判读打印字是需填充的空间差距
        /// </summary>
        /// <param name="max"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public static int GetPrintCharDiff(int max, string text)
        {
            if (text != null)
            {
                // Each char counts one column and any char with code 127 or higher one extra, so
                // max 10 with "A中" gives 10 - 3 = 7; null or empty text returns max, and the
                // result goes negative when the text is wider than max.
                int length = text.Length;
                if (length > 0)
                {
                    foreach (char c in text)
                    {
                        if ((((int)c) < 0) || (((int)c) >= 127)) length++;
                    }

                    return max - length;
                }
            }

            return max;
        }

        /// <summary>
        /// 按实际宽度截取
        /// </summary>
        /// <param name="text"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static string TrimString(string text, int count)
        {
            string str = text;              //原字符串 
            int j = 0;                      //计数  
            int k = 0;                      //截取的位置  
            for (int i = 0; i < str.Length; i++)//遍历字符串  
            {

                if (Regex.IsMatch(str.Substring(i, 1), @"[\u4e00-\u9fa5]"))
                {
                    j += 2;
                }
                else
                {
                    j++;
                }
                // k counts characters that fit completely and the loop stops once the running
                // width reaches count, so "中中A" with count 3 pushes j to 4 on the second character
                // and returns "中".
                if (j <= count)
                {
                    k++;
                }
                if (j >= count)
                {
                    return str.Substring(0, k);//截取字符串  
                }

            }
            // Reached only when the whole text is narrower than count, so it comes back unchanged;
            // null text throws before the loop.
            return str;
        }

        /// <summary>
        /// 获取字符串实际长度
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static int GetSubString(string text)
        {
            int lengthTemp = 0;
            for (int k = 0; k < text.Length; k++)
            {
                // Uses the same two-column CJK rule as TrimString, so "中A" measures 3; null text
                // throws.
                if (Regex.IsMatch(text.Substring(k, 1), @"[\u4e00-\u9fa5]"))
                {
                    lengthTemp += 2;
                }
                else
                {
                    lengthTemp++;
                }
            }
            return lengthTemp;
        }
        #endregion
    }
}
