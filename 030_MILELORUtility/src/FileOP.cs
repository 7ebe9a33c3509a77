/*
 * Reads a whole text file as UTF-8 unless a byte-order mark names another encoding; a missing file
 * throws.
 */
using System.IO;
using System.Text;

namespace MILELOR.Utility
{
    /// <summary>
    /// 文件操作
    /// </summary>
    public static class FileOP
    {
        /// <summary>
        /// 读取文本文件全部内容(UTF-8)
        /// </summary>
        public static string ReadTxt(string path)
        {
            return File.ReadAllText(path, Encoding.UTF8);
        }
    }
}
