/*
 * Wraps the Windows kernel32 private-profile functions to read, write and delete entries in one
 * INI file, whose path is fixed at construction. SavePosConValue writes a list of IniInfo
 * section/key/value triples through IniWriteValue, converting each value with Tl.ToString.
 * ReadPosConValue reads one fixed key through IniReadValue and passes it through
 * DEncrypt.GetBWDecrypt. ClearAllSection and ClearSection remove entries by passing null keys or
 * values. The two list methods log exceptions with DataUtil.Log instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Windows.Forms;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using MILELOR.PosTransfer.Model;
using System.Data.SqlClient;


namespace MILELOR.PosTransfer.DataUtility
{
    public class INIFile
    {
        //加载库
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// Byte-array overload for results that hold several null-separated names, which a
        /// StringBuilder would cut off at the first null.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string defVal, Byte[] retVal, int size, string filePath);

        public string sysPath;//读取路径

        public INIFile(string INIPath)
        {
            sysPath = INIPath;
        }

        /// <summary>
        /// INI文件写入字符串值
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Value"></param>
        private void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, this.sysPath);
        }

        /// <summary> 
        /// INI文件读取字符串值 
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <returns></returns>
        public string IniReadValue(string Section, string Key)
        {
            StringBuilder temp = new StringBuilder(270);
            // A missing key returns the empty default, and a value longer than the 270-character
            // buffer comes back truncated.
            int i = GetPrivateProfileString(Section, Key, "", temp, 270, this.sysPath);
            return temp.ToString();

        }

        private Byte[] IniReadValues(string section, string key)
        {
            // With null section and key, the API fills this buffer with all section names, each
            // ending in a null; a longer list is cut at 256 bytes.
            Byte[] temp = new Byte[256];
            int i = GetPrivateProfileString(section, key, "", temp, 256, this.sysPath);
            return temp;

        }
        /// <summary>
        /// 清除所有Section
        /// </summary>
        public void ClearAllSection()
        {
            // Reads the section names and deletes each section by passing a null key, repeating
            // until no names remain or the list stops changing.
            string prev = null;
            // One read may return only as many names as fit in 256 bytes, so later passes remove
            // the sections that did not fit.
            while (true)
            {
                // Trailing zero bytes of the fixed buffer are trimmed so that an empty list has
                // length 0.
                string names = Encoding.Default.GetString(IniReadValues(null, null)).TrimEnd('\0');
                if (names.Length == 0 || names == prev)
                    break;
                prev = names;
                foreach (string name in names.Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // A null key makes WritePrivateProfileString delete the whole section.
                    IniWriteValue(name, null, null);
                }
            }
        }
        /// <summary>
        /// 清除某个Section下的Key
        /// </summary>
        /// <param name="Section">节名</param>
        public void ClearSection(string Section, string key)
        {
            // A null value deletes only this key, but a null key would delete the whole section.
            IniWriteValue(Section, key, null);
        }

        /// <summary>
        /// 写入连接字符串参数
        /// </summary>
        /// <param name="sminfos"></param>
        /// <returns></returns>
        public bool SavePosConValue(List<IniInfo> sminfos)
        {
            // Stays false if any write throws; entries written before the failure remain in the
            // file.
            bool blresult = false;
            try
            {
                foreach (IniInfo info in sminfos)
                {
                    this.IniWriteValue(info.section, info.key, Tl.ToString(info.value));
                }
                blresult = true;
            }
            catch (Exception ex)
            {
                DataUtil.Log("INIFile", "SaveSmsComValue", ex);
            }
            return blresult;
        }

        /// <summary>
        /// 读取服务器地址
        /// </summary>
        /// <returns></returns>
        public List<IniInfo> ReadPosConValue()
        {
            List<IniInfo> scomkeys = new List<IniInfo>();
            List<IniInfo> rcomvalues = new List<IniInfo>();
            string _value = string.Empty;
            try
            {
                // Only SERVERIP under TransSQL is read, so the result has at most one entry.
                scomkeys.Add(new IniInfo { section = "TransSQL", key = "SERVERIP" });


                foreach (IniInfo info in scomkeys)
                {
                    _value = string.Empty;
                    // An absent key reads as an empty string, which is still passed to the decrypt
                    // call.
                    _value = DEncrypt.GetBWDecrypt(this.IniReadValue(info.section, info.key));
                    rcomvalues.Add(new IniInfo { key = info.key, section = info.section, value = _value });
                }

            }
            catch (Exception ex)
            {
                DataUtil.Log("INIFile", "ReadPosConValue", ex);
            }
            // If an exception occurs, the list holds whatever entries were added before it, which
            // can be none.
            return rcomvalues;
        }
    }

    /// <summary>
    /// Section, key and value triple; value is an object so any type can be stored, and it becomes
    /// text only when written.
    /// </summary>
    public class IniInfo
    {
        private string _section = null;
        private string _key = null;
        private object _value = null;

        public string section
        {
            get { return _section; }
            set { _section = value; }
        }

        public string key
        {
            get { return _key; }
            set { _key = value; }
        }

        public object value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
