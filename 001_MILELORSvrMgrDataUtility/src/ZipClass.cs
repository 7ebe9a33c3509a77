/*
 * Unpacks a zip archive into a directory through SharpZipLib's FastZip; any exception is logged
 * and turned into a false return.
 */
using System;
using ICSharpCode.SharpZipLib.Zip;

namespace MILELOR.SvrMgr.DataUtility
{
    /// <summary>
    /// 解压缩
    /// </summary>
    public class ZipClass
    {
        /// <summary>
        /// 将zip文件解压到目录(覆盖已有文件), 密码为空时不用密码
        /// </summary>
        public static bool UnZip(string zipFile, string dir, string password)
        {
            try
            {
                FastZip zip = new FastZip();
                if (!string.IsNullOrEmpty(password))
                {
                    zip.Password = password;
                }
                // A null confirm delegate and null file and directory filters extract every entry
                // without asking; true restores each entry's stored timestamp.
                zip.ExtractZip(zipFile, dir, FastZip.Overwrite.Always, null, null, null, true);
                return true;
            }
            catch (Exception ex)
            {
                Utils.Log("ZipClass", "UnZip", ex.ToString());
                return false;
            }
        }
    }
}
