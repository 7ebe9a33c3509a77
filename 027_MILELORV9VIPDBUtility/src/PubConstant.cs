/*
 * Supplies settings from Config.xml, cached after their first non-empty read: a connection string
 * built from four decrypted entries, an API key, a log setting, and the local branch number
 * queried through DbHelperSQL. Each property reads its source only while its backing field is null
 * or empty, so an empty result is retried on the next access. Connection strings are logged only
 * after HidePassword strips the password. The class also offers a character-wise password
 * transform and an MD5 hex digest helper.
 */
using System;
using System.Text;

namespace MILELOR.V9VIP.DBUtility
{
    public sealed class PubConstant
    {
        /// <summary>
        /// Empty until ReadXml first succeeds; an empty value makes every access re-read
        /// Config.xml.
        /// </summary>
        private static string _connectionString = string.Empty;            
        /// <summary>
        /// 获取后台连接
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                if (string.IsNullOrEmpty(_connectionString))
                {
                    _connectionString = ReadXml();
                    MILELOR.V9VIP.DataUtility.Log.Info("数据库连接为1："+ HidePassword(_connectionString));
                }
                
                MILELOR.V9VIP.DataUtility.Log.Info("数据库连接为2：" + HidePassword(_connectionString));
                return _connectionString;
            }
        }

        private static string HidePassword(string connectionString)
        {
            // Cuts everything from ";pwd=" onward, so "server=a;uid=b;pwd=x" logs as
            // "server=a;uid=b;pwd=******". Any text after the password is dropped too, and a
            // string without that exact lowercase marker is logged unchanged.
            int index = connectionString.IndexOf(";pwd=", StringComparison.Ordinal);
            return index < 0 ? connectionString : connectionString.Substring(0, index) + ";pwd=******";
        }

        /// <summary>
        /// 密码解密方法
        /// </summary>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public static string EncPassword(string pwd)
        {
            if (pwd != null)
            {
                int iLen = pwd.Length;
                if (iLen > 0)
                {
                    char[] strPwd = new char[iLen];

                    // Walks from the last character down to index 0, filling the output array in
                    // place.
                    for (int i = iLen; i-- > 0; )
                    {
                        // Subtraction binds tighter than &, so each output char is (key[i % 10] -
                        // pwd[i]) masked to 0..255. The key repeats every ten positions, so index
                        // 12 uses key position 2, and a difference of -1 wraps to 255.
                        strPwd[i] = (char)((255 & ("<KEY-HERE>"[i % 10]) - pwd[i]));
                    }
                    return new string(strPwd, 0, iLen);
                }
            }
            // Null or empty input yields an empty string.
            return "";
        }

        private static string ReadXml()
        {
            String appseverIP = string.Empty;
            String Database = string.Empty;
            String UID = string.Empty;
            String PWD = string.Empty;
            String temp = string.Empty;
            try
            {
                // Each of the four entries is read and then passed through DEncrypt.Decrypt, so
                // Config.xml holds them in encrypted form.
                appseverIP = global::DataUtility.DEncrypt.Decrypt(DataUtility.XMLProcess.Read("Config.xml", "BwVipServer/Server"));
                Database = global::DataUtility.DEncrypt.Decrypt( DataUtility.XMLProcess.Read("Config.xml", "BwVipServer/Database"));
                UID = global::DataUtility.DEncrypt.Decrypt(DataUtility.XMLProcess.Read("Config.xml", "BwVipServer/UserName"));
                PWD = global::DataUtility.DEncrypt.Decrypt(DataUtility.XMLProcess.Read("Config.xml", "BwVipServer/Password"));

                // The ";pwd=" segment produced here is the one HidePassword looks for.
                temp = string.Format("server={0};database={1};uid={2};pwd={3}", appseverIP, Database, UID, PWD);
                MILELOR.V9VIP.DataUtility.Log.Info("读取数据库连接为:" + HidePassword(temp));

            }
            catch (Exception e)
            {
                MILELOR.V9VIP.DataUtility.Log.Error("URL:"+HidePassword(temp)+";" + e.ToString());
            }
            // If an exception occurs before the format step, temp is still empty, so the caller
            // caches nothing and tries again later.
            return temp;
        }

        private static string _branch_no = string.Empty;
        ///获取本机门店代码
        public static string LocalBranchNo
        {
            get
            {
                if (string.IsNullOrEmpty(_branch_no))
                {
                    _branch_no = BranchNo();
                }
                return _branch_no;
            }
        }
        private static string BranchNo()
        {
            string returnValue = string.Empty;
            string sql = "select branch_no from  sys_t_customer_i";

            // The branch number is whatever single value GetSingle returns for this query,
            // converted to text and cached by LocalBranchNo.
            returnValue = DBUtility.DbHelperSQL.GetSingle(sql).ToString();
            return returnValue;
        }

        private static string key = string.Empty;
        //API 密钥
        public static string Key
        {
            get
            {
                if (string.IsNullOrEmpty(key))
                {
                    key = DataUtility.XMLProcess.Read("Config.xml", "BwVipServer/Key");
                    // A missing key is logged and stays empty, so the next access reads the file
                    // again.
                    if (string.IsNullOrEmpty(key))
                    {
                        DataUtility.Log.Error("获取密钥失败,检查配置文件");
                    }
                }
                return key;
            }
        }

        private static string log = string.Empty;
        //系统API 配置
        public static string Info
        {
            get
            {
                if (string.IsNullOrEmpty(log))
                {
                    // Cached the same way as Key: an empty read is logged and retried on the next
                    // access.
                    log = DataUtility.XMLProcess.Read("Config.xml", "BwVipServer/Log");
                    if (string.IsNullOrEmpty(log))
                    {
                        DataUtility.Log.Error("获取配置信息失败,检查配置文件");
                    }
                }
                return log;
            }
        }

        //md5加密方法
        public static string EncryptMD5(string input)
        {
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
            // The input bytes come from Encoding.Default, the system default encoding, so the same
            // string can hash differently under another code page.
            byte[] input_byte = md5.ComputeHash(Encoding.Default.GetBytes(input));
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i <input_byte.Length; i++)
            {
                // "x2" writes each byte as two lowercase hex digits, so the 16-byte digest becomes
                // 32 characters.
                sb.Append(input_byte[i].ToString("x2"));
            }
            return sb.ToString();
        }


    }
}
