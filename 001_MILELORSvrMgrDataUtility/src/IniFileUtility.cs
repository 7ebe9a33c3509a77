/*
 * Reads and writes one INI file through the Windows profile functions in kernel32, using the path
 * kept in sysPath for every call. Create* methods seed default sections and keys for four layouts:
 * SMS settings, IIS site entries, an HTTP service, and serial-port baud rates. Read* methods read
 * a fixed list of section/key pairs and return them as IniInfo items. Save* methods write any
 * IniInfo list back. The SMS, HTTP-service and serial-port readers first create the default file
 * when it is missing. Every public Create, Read and Save method catches exceptions, logs them
 * through Utils.Log, and returns false or the items read so far.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
namespace MILELOR.SvrMgr.DataUtility
{
    #region INI文件处理类
    /// <summary>
    /// INI文件类
    /// </summary>
    public class INIFile
    {
        /// <summary>
        /// Every read, write and clear call uses the current value, so changing this public field
        /// points the same instance at another file. If the path has no directory part, the Windows
        /// profile functions look for the file in the Windows directory instead of the working
        /// directory.
        /// </summary>
        public string sysPath; //INI文件名
        /// <summary>
        /// 构造方法所需ini文件路径
        /// </summary>
        public INIFile(string INIPath)
        {
            sysPath = INIPath;
        }
        //声明INI文件的写操作函数 WritePrivateProfileString()
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        //声明INI文件的读操作函数 GetPrivateProfileString()
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        //声明INI文件的读操作函数 GetPrivateProfileString()
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string defVal, Byte[] retVal, int size, string filePath);

        /// <summary>
        /// 写入INI文件
        /// </summary>
        /// <param name="Section">项目名称</param>
        /// <param name="Key">键</param>
        /// <param name="Value">值</param>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            // Per the profile API, a null Key removes the whole Section and a null Value removes
            // just that key. ClearAllSection and ClearSection depend on this.
            WritePrivateProfileString(Section, Key, Value, sysPath);
        }
        /// <summary>
        /// 读出INI文件
        /// </summary>
        /// <param name="Section">项目名称</param>
        /// <param name="Key">键</param>
        /// <returns>值</returns>
        public string IniReadValue(string Section, string Key)
        {
            // Values longer than 269 characters are cut off, because the 270-character buffer must
            // also hold the terminating null.
            StringBuilder temp = new StringBuilder(270);
            // The empty default makes a missing file, section or key come back as "". That result
            // cannot be told apart from a key that is stored with an empty value.
            int i = GetPrivateProfileString(Section, Key, "", temp, 270, this.sysPath);
            return temp.ToString();
        }
        /// <summary>
        /// 读取项目内容
        /// </summary>
        private byte[] IniReadValues(string section, string key)
        {
            // With null section and key, the API fills this buffer with every section name, each
            // ending in a null. The fresh array is all zeros, so the unused tail stays zero and
            // the caller can trim it.
            byte[] temp = new byte[256];
            int i = GetPrivateProfileString(section, key, "", temp, 256, this.sysPath);
            return temp;
        }
        /// <summary>
        /// 清除特定INI文件的所有项目
        /// </summary>
        public void ClearAllSection()
        {
            // Section names come back null-separated; a null key deletes each whole section. This
            // repeats until no names remain or the list stops changing, as one read holds 256 bytes.
            string prev = null;
            while (true)
            {
                // Example: a file with sections Http and Path fills the buffer as
                // "Http\0Path\0\0..." with zero padding. TrimEnd gives "Http\0Path", which splits
                // into the two names.
                string names = Encoding.Default.GetString(IniReadValues(null, null)).TrimEnd('\0');
                // Comparing with the previous list ends the loop if deleting changed nothing, such
                // as when the file cannot be written. Without this check the loop would never
                // finish. An empty list means every section is gone.
                if (names.Length == 0 || names == prev)
                    break;
                prev = names;
                foreach (string section in names.Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // A null key deletes the section with all of its keys in one call.
                    IniWriteValue(section, null, null);
                }
            }
        }
        /// <summary>
        /// 清除INI文件的项目下的所有键
        /// </summary>
        public void ClearSection(string Section, string key)
        {
            // Because the value is null, the named key is deleted. If key is also null, the whole
            // section is deleted instead.
            IniWriteValue(Section, key, null);
        }

        #region 创建并写入短信服务配置文件

        /// <summary>
        /// 短信服务参数
        /// </summary>
        public bool CreateSmsIni()
        {
            bool result = false;
            try
            {

                // The file is created only when absent. Dispose closes the stream so no open
                // handle is left on the file before the profile writes open it.
                if (!File.Exists(sysPath))
                {
                    // CreateText leaves an empty file, and the writes below add each section and
                    // key.
                    File.CreateText(sysPath).Dispose();
                }
                //短信服务参数
                IniWriteValue("sms", "sms_AutoStart", "0");
                IniWriteValue("sms", "sms_ConnectType", "0");
                IniWriteValue("sms", "sms_per_max_error", "10");
                IniWriteValue("sms", "sms_max_msg_length", "90");
                IniWriteValue("sms", "sms_recv_interval", "300");
                IniWriteValue("sms", "sms_test_mobile", "");

                IniWriteValue("sms", "sms_is_adapter_amount", "1");

                IniWriteValue("Other", "sms_tel_log", "0");
                IniWriteValue("Other", "ListenTel", "0");


                //COM口
                IniWriteValue("sms_0", "sms_Port", "1");
                IniWriteValue("sms_0", "sms_BaudRate", "1");
                IniWriteValue("sms_0", "sms_SignName", "示例公司");


                //电信卡
                IniWriteValue("sms_4", "sms_CorpID", "");
                IniWriteValue("sms_4", "sms_Account", "");
                IniWriteValue("sms_4", "sms_Password", "");
                IniWriteValue("sms_4", "sms_TimeOut", "10");

                //通用卡 无登陆名
                IniWriteValue("sms_1", "sms_CorpID", "");
                IniWriteValue("sms_1", "sms_Account", "");
                IniWriteValue("sms_1", "sms_Password", "");
                IniWriteValue("sms_1", "sms_TimeOut", "10");

                //联通卡 无企业代码

                IniWriteValue("sms_2", "sms_Account", "");
                IniWriteValue("sms_2", "sms_Password", "");
                IniWriteValue("sms_2", "sms_SignName", "示例公司");

                //移动卡 无企业代码
                IniWriteValue("sms_3", "sms_Account", "");
                IniWriteValue("sms_3", "sms_Password", "");
                IniWriteValue("sms_3", "sms_SignName", "示例公司");

                // The result becomes true as long as no exception was thrown. Keys already written
                // stay in the file even if a later step fails.
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                // On failure, the keys written before the exception stay in the file and the
                // method returns false.
                Utils.Log("INIFile", "CreateSmsIni", ex);

            }
            return result;

        }
        /// <summary>
        /// 获取配置文件内容
        /// </summary>
        public List<IniInfo> ReadSmsValue()
        {
            List<IniInfo> ins = new List<IniInfo>();
            List<IniInfo> value = new List<IniInfo>();
            string val = string.Empty;

            try
            {
                // A missing file is seeded with defaults first, so a first read returns the
                // default values rather than empty strings.
                if (!File.Exists(sysPath))
                {
                    this.CreateSmsIni();
                }

                // Results come back in exactly this order, one IniInfo per pair. The same key name
                // appears under several sections, so callers must match on section as well as key.
                ins.Add(new IniInfo { section = "sms", key = "sms_AutoStart" });
                ins.Add(new IniInfo { section = "sms", key = "sms_ConnectType" });
                ins.Add(new IniInfo { section = "sms", key = "sms_per_max_error" });
                ins.Add(new IniInfo { section = "sms", key = "sms_max_msg_length" });
                ins.Add(new IniInfo { section = "sms", key = "sms_recv_interval" });
                ins.Add(new IniInfo { section = "sms", key = "sms_test_mobile" });
                ins.Add(new IniInfo { section = "sms", key = "sms_is_adapter_amount" });
                ins.Add(new IniInfo { section = "Other", key = "sms_tel_log" });
                ins.Add(new IniInfo { section = "Other", key = "ListenTel" });

                ins.Add(new IniInfo { section = "sms_0", key = "sms_Port" });
                ins.Add(new IniInfo { section = "sms_0", key = "sms_BaudRate" });
                ins.Add(new IniInfo { section = "sms_0", key = "sms_SignName" });

                ins.Add(new IniInfo { section = "sms_4", key = "sms_CorpID" });
                ins.Add(new IniInfo { section = "sms_4", key = "sms_Account" });
                ins.Add(new IniInfo { section = "sms_4", key = "sms_Password" });
                ins.Add(new IniInfo { section = "sms_4", key = "sms_TimeOut" });
                // CreateSmsIni does not seed sms_SignName in sms_4 or sms_1, so these read as ""
                // until something saves them.
                ins.Add(new IniInfo { section = "sms_4", key = "sms_SignName" });

                ins.Add(new IniInfo { section = "sms_2", key = "sms_Account" });
                ins.Add(new IniInfo { section = "sms_2", key = "sms_Password" });
                ins.Add(new IniInfo { section = "sms_2", key = "sms_SignName" });
                ins.Add(new IniInfo { section = "sms_3", key = "sms_Account" });
                ins.Add(new IniInfo { section = "sms_3", key = "sms_Password" });
                ins.Add(new IniInfo { section = "sms_3", key = "sms_SignName" });
                ins.Add(new IniInfo { section = "sms_1", key = "sms_CorpID" });
                ins.Add(new IniInfo { section = "sms_1", key = "sms_Account" });
                ins.Add(new IniInfo { section = "sms_1", key = "sms_Password" });
                ins.Add(new IniInfo { section = "sms_1", key = "sms_SignName" });
                ins.Add(new IniInfo { section = "sms_1", key = "sms_TimeOut" });

                foreach (var v in ins)
                {
                    val = string.Empty;
                    // Each value is read as a string of at most 269 characters and stored in the
                    // object-typed value property.
                    val = IniReadValue(v.section, v.key);
                    value.Add(new IniInfo { key = v.key, section = v.section, value = val });
                }
            }
            catch (Exception ex)
            {
                Utils.Log("INIFile", "ReadSmsValue", ex);
            }
            // If an exception stops the loop, the caller gets only the pairs read before it, with
            // no other sign of failure.
            return value;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public bool SaveSmsValue(List<IniInfo> sminfos)
        {
            bool result = false;
            try
            {


                // A null list throws inside the try and is caught, so the method logs it and
                // returns false. Items already written are not rolled back when a later item
                // fails.
                foreach (var sminfo in sminfos)
                {
                    IniWriteValue(sminfo.section, sminfo.key, Tl.ToString(sminfo.value));
                }
                // Returns true once every item has been written without an exception. An empty
                // list also returns true and changes nothing.
                result = true;
            }
            catch (Exception ex)
            {
                Utils.Log("INIFile", "ReadSmsValue", ex);
            }
            return result;
        }

        #endregion

        #region 创建并写入IIS配置文件

        /// <summary>
        /// IIS 文件服务器相关
        /// </summary>
        public bool CreateIISIni()
        {
            bool result = false;
            try
            {

                if (!File.Exists(sysPath))
                {
                    File.CreateText(sysPath).Dispose();
                }
                //文件服务器相关
                IniWriteValue("FileServer", "IIS_Type", "3");
                IniWriteValue("FileServer", "RootPath", string.Empty);
                IniWriteValue("FileServer", "RootName", string.Empty);
                IniWriteValue("FileServer", "Port", string.Empty);
                IniWriteValue("FileServer", "ConfigState", string.Empty);

                //OA web相关
                IniWriteValue("OAServer", "IIS_Type", "3");
                IniWriteValue("OAServer", "RootPath", string.Empty);
                IniWriteValue("OAServer", "RootName", string.Empty);
                IniWriteValue("OAServer", "Port", string.Empty);
                IniWriteValue("OAServer", "ConfigState", string.Empty);

                //管理系统相关
                IniWriteValue("BWERPVIP", "IIS_Type", "3");
                IniWriteValue("BWERPVIP", "RootPath", string.Empty);
                IniWriteValue("BWERPVIP", "RootName", string.Empty);
                IniWriteValue("BWERPVIP", "Port", string.Empty);
                IniWriteValue("BWERPVIP", "ConfigState", string.Empty);

                //经销渠道相关
                IniWriteValue("BWERPPOS", "IIS_Type", "3");
                IniWriteValue("BWERPPOS", "RootPath", string.Empty);
                IniWriteValue("BWERPPOS", "RootName", string.Empty);
                IniWriteValue("BWERPPOS", "Port", string.Empty);
                IniWriteValue("BWERPPOS", "ConfigState", string.Empty);

                //本次配置状态
                IniWriteValue("State", "IIS_State", "0");
                IniWriteValue("State", "IIS_ErrMsg", string.Empty);

                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                Utils.Log("INIFile", "CreateIISIni", ex);

            }
            return result;

        }
        /// <summary>
        /// 保存
        /// </summary>
        public bool SaveIISValue(List<IniInfo> sminfos)
        {
            // Does the same as SaveSmsValue: false only when an exception is thrown, and no
            // rollback of earlier items.
            bool result = false;
            try
            {
                foreach (var sminfo in sminfos)
                {
                    IniWriteValue(sminfo.section, sminfo.key, Tl.ToString(sminfo.value));
                }
                result = true;
            }
            catch (Exception ex)
            {
                Utils.Log("INIFile", "ReadSmsValue", ex);
            }
            return result;
        }
        /// <summary>
        /// IIS配置
        /// </summary>
        public List<IniInfo> ReadIISValue()
        {
            List<IniInfo> ins = new List<IniInfo>();
            List<IniInfo> value = new List<IniInfo>();
            string val = string.Empty;


            try
            {


                // Unlike the SMS and HTTP readers, this one never creates the file. When it is
                // missing, all 26 entries come back as "".
                ins.Add(new IniInfo { section = "FileServer", key = "IIS_Type" });
                ins.Add(new IniInfo { section = "FileServer", key = "RootPath" });
                ins.Add(new IniInfo { section = "FileServer", key = "RootName" });
                ins.Add(new IniInfo { section = "FileServer", key = "Port" });
                ins.Add(new IniInfo { section = "FileServer", key = "ConfigState" });
                // IISType is read for each site, but CreateIISIni writes only IIS_Type. IISType
                // therefore reads as "" unless it has been saved.
                ins.Add(new IniInfo { section = "FileServer", key = "IISType" });

                ins.Add(new IniInfo { section = "OAServer", key = "IIS_Type" });
                ins.Add(new IniInfo { section = "OAServer", key = "RootPath" });
                ins.Add(new IniInfo { section = "OAServer", key = "RootName" });
                ins.Add(new IniInfo { section = "OAServer", key = "Port" });
                ins.Add(new IniInfo { section = "OAServer", key = "ConfigState" });
                ins.Add(new IniInfo { section = "OAServer", key = "IISType" });


                ins.Add(new IniInfo { section = "BWERPPOS", key = "IIS_Type" });
                ins.Add(new IniInfo { section = "BWERPPOS", key = "RootPath" });
                ins.Add(new IniInfo { section = "BWERPPOS", key = "RootName" });
                ins.Add(new IniInfo { section = "BWERPPOS", key = "Port" });
                ins.Add(new IniInfo { section = "BWERPPOS", key = "ConfigState" });
                ins.Add(new IniInfo { section = "BWERPPOS", key = "IISType" });


                ins.Add(new IniInfo { section = "BWERPVIP", key = "IIS_Type" });
                ins.Add(new IniInfo { section = "BWERPVIP", key = "RootPath" });
                ins.Add(new IniInfo { section = "BWERPVIP", key = "RootName" });
                ins.Add(new IniInfo { section = "BWERPVIP", key = "Port" });
                ins.Add(new IniInfo { section = "BWERPVIP", key = "ConfigState" });
                ins.Add(new IniInfo { section = "BWERPVIP", key = "IISType" });


                ins.Add(new IniInfo { section = "State", key = "IIS_State" });
                ins.Add(new IniInfo { section = "State", key = "IIS_ErrMsg" });


                // Gives 26 items in list order: six for each of the four sites, then the two State
                // keys.
                foreach (var v in ins)
                {
                    val = string.Empty;
                    val = IniReadValue(v.section, v.key);
                    value.Add(new IniInfo { key = v.key, section = v.section, value = val });
                }
            }
            catch (Exception ex)
            {
                Utils.Log("INIFile", "ReadSmsValue", ex);
            }
            return value;
        }
        #endregion

        #region HttpSvr.ini

        #region 创建并写入http服务配置文件

        /// <summary>
        /// http服务参数
        /// </summary>
        public bool CreateHttpSvrIni()
        {
            bool result = false;
            try
            {
                // As in the other Create methods, an existing file is kept, but both keys below
                // are overwritten with their defaults.
                if (!File.Exists(sysPath))
                {
                    File.CreateText(sysPath).Dispose();
                }
                //http服务参数
                IniWriteValue("Http", "Port", "8086");
                IniWriteValue("Path", "Updata", "Updata");


                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                Utils.Log("INIFile", "CreateIISIni", ex);

            }
            return result;

        }
        /// <summary>
        /// 保存
        /// </summary>
        public bool SaveHttpSvrValue(List<IniInfo> sminfos)
        {
            bool result = false;
            try
            {


                foreach (var sminfo in sminfos)
                {
                    IniWriteValue(sminfo.section, sminfo.key, Tl.ToString(sminfo.value));
                }
                result = true;
            }
            catch (Exception ex)
            {
                Utils.Log("INIFile", "ReadSmsValue", ex);
            }
            return result;
        }
        /// <summary>
        /// 获取配置文件内容
        /// </summary>
        public List<IniInfo> ReadHttpSvrValue()
        {
            List<IniInfo> ins = new List<IniInfo>();
            List<IniInfo> value = new List<IniInfo>();
            string val = string.Empty;

            try
            {
                // A missing file is seeded through CreateHttpSvrIni before reading, so a fresh
                // install returns the two defaults.
                if (!File.Exists(sysPath))
                {
                    this.CreateHttpSvrIni();
                }

                // Returns two items in this order: the Http port, then the Path value.
                ins.Add(new IniInfo { section = "Http", key = "Port" });//通讯端口
                ins.Add(new IniInfo { section = "Path", key = "Updata" });//升级包


                foreach (var v in ins)
                {
                    val = string.Empty;
                    val = IniReadValue(v.section, v.key);
                    value.Add(new IniInfo { key = v.key, section = v.section, value = val });
                }
            }
            catch (Exception ex)
            {
                Utils.Log("INIFile", "ReadHttpSvrValue", ex);
            }
            return value;
        }

        #endregion
        #endregion

        #region SmsSvr.ini
        #region 创建并写入SMS编号-串口 ini

        /// <summary>
        /// ini文件参数
        /// </summary>
        public bool CreateSmsComIni()
        {
            bool result = false;
            try
            {
                if (!File.Exists(sysPath))
                {
                    File.CreateText(sysPath).Dispose();
                }

                // Port starts empty, so a read before any save returns "" for it.
                IniWriteValue("objState", "Port", "");

                // Every baud-rate key follows the pattern "<port>_BaudRate" inside objState. COM1
                // to COM9 and the 其它 entry all start at "13".
                IniWriteValue("objState", "COM1_BaudRate", "13");
                IniWriteValue("objState", "COM2_BaudRate", "13");
                IniWriteValue("objState", "COM3_BaudRate", "13");
                IniWriteValue("objState", "COM4_BaudRate", "13");
                IniWriteValue("objState", "COM5_BaudRate", "13");
                IniWriteValue("objState", "COM6_BaudRate", "13");
                IniWriteValue("objState", "COM7_BaudRate", "13");
                IniWriteValue("objState", "COM8_BaudRate", "13");
                IniWriteValue("objState", "COM9_BaudRate", "13");
                IniWriteValue("objState", "其它_BaudRate", "13");
                IniWriteValue("objState", "_BaudRate", "");

                // USB also gets a baud-rate key with the same starting value as the COM ports.
                IniWriteValue("objState", "USB_BaudRate", "13");


                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                Utils.Log("INIFile", "CreateSmsComIni", ex);

            }
            return result;

        }
        /// <summary>
        /// 保存
        /// </summary>
        public bool SaveSmsComValue(List<IniInfo> sminfos)
        {
            bool result = false;
            try
            {


                foreach (var sminfo in sminfos)
                {
                    IniWriteValue(sminfo.section, sminfo.key, Tl.ToString(sminfo.value));
                }
                result = true;
            }
            catch (Exception ex)
            {
                Utils.Log("INIFile", "SaveSmsComValue", ex);
            }
            return result;
        }

        /// <summary>
        /// 获取配置文件内容
        /// </summary>
        public List<IniInfo> ReadSmsComValue()
        {
            List<IniInfo> ins = new List<IniInfo>();
            List<IniInfo> value = new List<IniInfo>();
            string val = string.Empty;

            try
            {
                // When the file is missing, it is created with defaults before reading.
                if (!File.Exists(sysPath))
                {
                    this.CreateSmsComIni();
                }

                // Only Port is read here. The per-port baud-rate keys written by CreateSmsComIni
                // are not included in the result.
                ins.Add(new IniInfo { section = "objState", key = "Port" });


                foreach (var v in ins)
                {
                    val = string.Empty;
                    val = IniReadValue(v.section, v.key);
                    value.Add(new IniInfo { key = v.key, section = v.section, value = val });
                }
            }
            catch (Exception ex)
            {
                Utils.Log("INIFile", "ReadSmsComValue", ex);
            }
            return value;
        }


        #endregion
        #endregion
    }

    /// <summary>
    /// ini文件model
    /// </summary>
    public class IniInfo
    {
        /// <summary>
        /// INI文件 项目名称
        /// </summary>
        public string section { get; set; }
        /// <summary>
        /// INI文件 项目键
        /// </summary>
        public string key { get; set; }
        /// <summary>
        /// INI文件 项目值
        /// </summary>
        public object value { get; set; }
    }
    #endregion
}
