/*
 * Lazily builds and caches process-wide settings in static fields: the SQL Server connection
 * string from Utils.ConfigExInstance values, the local branch number read through DbHelperSQL, and
 * the key and segment count read from ConfigEx.xml in the application base directory. Each
 * property recomputes only while its cached field is null or empty, so an empty result is tried
 * again on the next access rather than kept. It also wraps the native bwZip.dll string compression
 * and decompression entry points.
 */
using System;
using System.Linq;
using MILELOR.SvrMgr.DataUtility;
using System.Runtime.InteropServices;

namespace MILELOR.SvrMgr.DBUtility
{
    /// <summary>
    /// 配置参数
    /// </summary>
    public sealed class PubConstant
    {
        private static string _connectionString = string.Empty;
        private static string _branch_no = string.Empty;
        private static string key = string.Empty;
        private static string log = string.Empty;
        /// <summary>
        /// Starts as null rather than empty, which the IsNullOrEmpty check in GetTotNumb treats the
        /// same way.
        /// </summary>
        private static string TotNumb;

        /// <summary>
        /// 压缩字符串
        /// </summary>
        [DllImport("bwZip.dll", EntryPoint = "bwStrZip", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        static extern bool bwStrZip(string instr, ref string outstr);
        /// <summary>
        /// 解压缩字符串
        /// </summary>
        [DllImport("bwZip.dll", EntryPoint = "bwStrUnZip", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        static extern bool bwStrUnZip(string instr, ref string outstr);

        /// <summary>
        /// 读取数据库连接字符串
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                // An empty string returned after a logged exception is not kept as final, so the
                // next access rebuilds the string.
                if (string.IsNullOrEmpty(_connectionString))
                {
                    _connectionString = ReadXml();
                }
                return _connectionString;
            }
        }


        static String ReadXml()
        {
            string connectionstring = string.Empty;

            try
            {

                // DBAddress and DBHost are joined by a comma in the server part, and the SqlClient
                // Connection Timeout value of 36000 is in seconds.
                connectionstring = string.Format("server={0},{1};database={2};uid={3};pwd={4} ;Application Name=BWService;Workstation ID=BWService;Connection Timeout=36000",
                Utils.ConfigExInstance.DBAddress, Utils.ConfigExInstance.DBHost, Utils.ConfigExInstance.Database,
                Utils.ConfigExInstance.DBUser, Utils.ConfigExInstance.DBPwd);

                // The logged copy repeats the same fields but leaves out pwd.
                Utils.Debug("数据库连接为：" + string.Format("server={0},{1};database={2};uid={3}",
                Utils.ConfigExInstance.DBAddress, Utils.ConfigExInstance.DBHost, Utils.ConfigExInstance.Database,
                Utils.ConfigExInstance.DBUser));
            }
            catch (Exception ex)
            {
                // On failure the result stays empty, which ConnectionString does not treat as
                // cached.
                Utils.Log("PubConstant", "ReadXml", ex.ToString());
            }
            return connectionstring;
        }

        /// <summary>
        /// 本地机构号
        /// </summary>
        public static String LocalBranchNo
        {
            get
            {
                // Once a non-empty branch number is read, the table is not queried again for the
                // life of the process.
                if (string.IsNullOrEmpty(_branch_no))
                {
                    _branch_no = BranchNo();
                }
                return _branch_no;
            }
        }

        private static String BranchNo()
        {
            string strBranchNo = string.Empty;
            string strSql = "select branch_no from sys_t_customer_i"; ;
            // GetSingle supplies one scalar value, and ToString turns that value into the cached
            // branch number.
            strBranchNo = DbHelperSQL.GetSingle(strSql).ToString();
            return strBranchNo;
        }

        /// <summary>
        /// 获取密钥
        /// </summary>
        public static string Key
        {
            get
            {
                if (string.IsNullOrEmpty(key))
                {
                    string filepath = System.AppDomain.CurrentDomain.BaseDirectory.ToString();
                    key = XMLProcess.Read(filepath + "\\ConfigEx.xml", "Config/Key");
                    Utils.Log("PubConstant", "Key", "读取文件的密钥，文件路径为+" + filepath + "//ConfigEx.xml");
                    // A missing key is only logged, and the empty value is returned and re-read
                    // from the file on the next access.
                    if (string.IsNullOrEmpty(key))
                    {
                        Utils.Log("PubConstant", "Key", "获取密钥失败,检查配置文件");
                    }
                }
                return key;
            }
        }


        /// <summary>
        /// 压缩数据返回总段数
        /// </summary>
        public static string GetTotNumb
        {
            get
            {
                if (string.IsNullOrEmpty(TotNumb))
                {
                    string filepath = System.AppDomain.CurrentDomain.BaseDirectory.ToString();
                    TotNumb = XMLProcess.Read(filepath + "\\ConfigEx.xml", "Config/TotNumb");
                    if (string.IsNullOrEmpty(TotNumb))
                    {
                        // Falls back to "3" when the file has no value, and since that is
                        // non-empty the file is not read again.
                        TotNumb = "3";
                    }
                }
                return TotNumb;
            }
        }

        /// <summary>
        /// 压缩字符串
        /// </summary>
        public static bool ZipString(string instr, ref string outstr)
        {
            // Strings are marshaled as ANSI with stdcall per the DllImport, and outstr holds
            // whatever the native call writes back.
            bool IsSuccess = bwStrZip(instr, ref outstr);
            return IsSuccess;
        }

        /// <summary>
        /// 解压字符串
        /// </summary>
        public static bool UnZipString(string instr, ref string outstr)
        {
            bool IsSuccess = bwStrUnZip(instr, ref outstr);
            return IsSuccess;
        }
    }
}
