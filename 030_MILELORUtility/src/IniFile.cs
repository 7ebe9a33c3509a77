/*
 * Reads values from one INI file through the Windows GetPrivateProfileString call, with the file
 * path fixed at construction.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace MILELOR.Utility
{
    /// <summary>
    /// INI文件读取
    /// </summary>
    public class IniFile
    {
        private readonly string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// 读取键值,不存在时返回def
        /// </summary>
        public string IniReadValue(string section, string key, string def)
        {
            StringBuilder temp = new StringBuilder(1024);
            // Values longer than the 1024-character buffer come back truncated; the call's return
            // count is not checked.
            GetPrivateProfileString(section, key, def, temp, 1024, path);
            return temp.ToString();
        }
    }
}
