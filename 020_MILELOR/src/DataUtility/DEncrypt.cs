/*
 * Gathers the string transforms used for stored settings and passwords. Encrypt and Decrypt hand
 * non-empty text to EncryptHelper, turning any failure into a logged error and an empty result,
 * and the BW pair forwards to them unchanged. EncPassword applies a reversible per-character key
 * mix, and GetMD5 produces a lowercase hex digest. No method keeps state, so they may be called in
 * any order.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Security.Cryptography;
using System.Data.OleDb;

namespace DataUtility
{
    public sealed class DEncrypt
    {
        /// <summary>
        /// 加密数据
        /// </summary>
        /// <param name="sKey">要加密的数据</param>
        /// <returns>加密字符串</returns>
        public static string Encrypt(string sKey)
        {
            // Null or empty input skips the helper and returns an empty string, the same value a
            // failed call returns, so callers cannot tell the two apart.
            string encryptKey = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(sKey))
                {
                    encryptKey = EncryptHelper.Encrypt(sKey);
                }
            }
            catch (Exception err)
            {
                // The exception is written to the daily Err_ file through the Log class and
                // swallowed.
                MILELOR.V9VIP.DataUtility.Log.Error(string.Format("Encrypt:sKey:{0}", err.ToString()));
            }
            return encryptKey;
        }
        /// <summary>
        /// 解密数据
        /// </summary>
        /// <param name="sKey">要解密的数据</param>
        /// <returns>返回被加密字符串</returns>
        public static string Decrypt(string sKey)
        {
            string decryptKey = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(sKey))
                {
                    decryptKey = EncryptHelper.Decrypt(sKey);
                }
            }
            catch (Exception err)
            {
                MILELOR.V9VIP.DataUtility.Log.Error(string.Format("Decrypt;sKey:{0}", err.ToString()));
            }
            return decryptKey;
        }

        /// <summary>
        /// 加密数据 (the POS key form written by SvrMgr; the same cipher as Encrypt)
        /// </summary>
        public static string GetBWEncrypt(string sKey)
        {
            return Encrypt(sKey);
        }

        /// <summary>
        /// 解密数据 (reads what GetBWEncrypt wrote)
        /// </summary>
        public static string GetBWDecrypt(string sKey)
        {
            return Decrypt(sKey);
        }

        /// <summary>
        /// 密码加密程序
        /// </summary>
        /// <param name="pwd">原密码</param>
        /// <returns>加密串</returns>
        unsafe public static string EncPassword(string pwd)
        {
            if (null != pwd)
            {
                int len = pwd.Length;
                if (len > 0)
                {
                    char[] dest = new char[len];
                    int i = len;
                    while (i-- > 0)
                        dest[i] = (char)(255 & "SECRETKEY0"[i % 10] - pwd[i]);
                    return new string(dest, 0, len);
                }
            }
            return "";
        }

        /// <summary>
        /// MD5 32位加密
        /// </summary>
        /// <param name="ConvertString"></param>
        /// <returns></returns>
        public static string GetMD5(string ConvertString)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] t = md5.ComputeHash(System.Text.Encoding.Default.GetBytes(ConvertString));
            StringBuilder sb = new StringBuilder();
            foreach (byte b in t)
            {
                // x2 writes two lowercase hex digits per byte, so the 16-byte hash becomes a
                // 32-character string; Encoding.Default means non-ASCII text hashes by the
                // machine's ANSI code page.
                sb.Append(b.ToString("x2"));
            }

            return sb.ToString();
        }
    }
}
