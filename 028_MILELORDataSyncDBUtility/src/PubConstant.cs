/*
 * Holds process-wide settings for the sync code in lazily filled static fields. These are the SQL
 * Server connection string built from DataUtil.InstanceConfig, the local branch number read from
 * the database, and an encryption key and a record-count setting read from Config.xml in the
 * application base directory. It also wraps native string compression from bwZip.dll. Each getter
 * fills its field on first use and keeps the value, but an empty value is not kept, so the next
 * access tries again. The isHQ overloads choose the query for the Is_Distributed setting by system
 * version, and IsHQ turns the answer into a flag.
 */
using System;
using System.Data.SqlClient;
using MILELOR.PosTransfer.DataUtility;
using System.Runtime.InteropServices;



namespace MILELOR.DataSync.DBUtility
{
    /// <summary>
    /// 公共功能
    /// </summary>
    public sealed class PubConstant
    {
        /// <summary>
        /// Cached result of ReadXml. It stays empty while the configuration is unavailable, so
        /// ConnectionString rebuilds it on every access until a value is produced.
        /// </summary>
        private static string _connectionString = string.Empty;

        private static string _branch_no = string.Empty;

        private static string key = string.Empty;

        private static string log = string.Empty;

        private static string TotNumb;


        /// <summary>
        /// The native calls take ANSI strings and return their text through the ref argument. The
        /// native bool is handed back unchanged by ZipString and UnZipString.
        /// </summary>
        [DllImport("bwZip.dll", CharSet = CharSet.Ansi, EntryPoint = "bwStrZip", CallingConvention = CallingConvention.StdCall)]
        static extern bool bwStrZip(string instr, ref string outstr);  //压缩字符串
        [DllImport("bwZip.dll", CharSet = CharSet.Ansi, EntryPoint = "bwStrUnZip", CallingConvention = CallingConvention.StdCall)]
        static extern bool bwStrUnZip(string instr, ref string outstr);  //解压字符串



        /// <summary>
        /// 公共连接字符串
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                if (string.IsNullOrEmpty(_connectionString))
                {
                    _connectionString = ReadXml();
                }
                return _connectionString;
            }
        }

        /// <summary>
        /// 读配置文件
        /// </summary>
        private static string ReadXml()
        {
            string connectionStr = string.Empty;
            try
            {
                // With no loaded configuration the result is an empty string. DBAddress and DBHost
                // are joined as "address,host" in the server part, and SqlClient reads the text
                // after the comma as the port.
                if (DataUtil.InstanceConfig != null)
                    connectionStr = string.Format(@"server={0},{1};database={2};uid={3};pwd={4} ;Application Name=BWPOS;Workstation ID=BWPOS;Connection Timeout=60", DataUtil.InstanceConfig.DBAddress, DataUtil.InstanceConfig.DBHost, DataUtil.InstanceConfig.Database, DataUtil.InstanceConfig.DBUser, DataUtil.InstanceConfig.DBPwd);
            }
            catch (Exception EX)
            {
                // Formatting errors are logged and swallowed, leaving the empty string as the
                // result.
                DataUtil.Log("PubConstant", "ReadXml", EX.ToString());
            }

            return connectionStr;
        }


        /// <summary>
        /// 门店号
        /// </summary>
        public static string LocalBranchNo
        {
            get
            {
                if (string.IsNullOrEmpty(_branch_no))
                {
                    // Filled from the database through DbHelperSQL on first use, so the first
                    // access needs a working default connection.
                    _branch_no = BranchNo();
                }
                return _branch_no;
            }
        }

        /// <summary>
        /// 取门店号
        /// </summary>
        private static string BranchNo()
        {
            string branchNo = string.Empty;
            string sqlstr = "select branch_no from sys_t_customer_i";
            branchNo = DbHelperSQL.GetSingle(sqlstr).ToString();
            return branchNo;
        }
        #region 判断总部还是分部

        /// <summary>
        /// 0 前台POS, 1 总部管理程序 ，2分部管理程序
        /// </summary>
        /// <param name="dbName"></param>
        /// <param name="strConnetion"></param>
        public static string isHQ(string dbName, string strConnetion)
        {
            try
            {
                string sql = string.Empty;
                // POS and POSHQ databases name the flag's columns differently, so the query
                // follows the version reported for dbName. Any other version leaves sql empty, and
                // the method returns an empty string.
                switch (DataUtil.GetSysVer(dbName))
                {
                    case SYSVER.POS:
                        sql = @"select var_value from sys_t_system where var_id='Is_Distributed'";
                        break;
                    case SYSVER.POSHQ:
                        sql = @"select sys_var_value from sys_t_system where sys_var_id='Is_Distributed'";
                        break;
                }
                // This overload runs the query against the caller's connection string instead of
                // the default connection.
                if (!string.IsNullOrEmpty(sql)) return DbHelperSQL.TestConnetion(sql, strConnetion);
            }
            catch (Exception Ex)
            {
                // Errors are logged and fall through to the empty-string result, so a caller
                // cannot tell a failure from an unknown version.
                DataUtil.Log("PubConstant", "isHQ", Ex.ToString());
            }
            return string.Empty;
        }


        /// <summary>
        /// Same lookup as the overload above, but the version comes from DataUtil.GetSysVer() with
        /// no argument, and the query runs on the default connection.
        /// </summary>
        public static string isHQ()
        {
            try
            {
                string sql = string.Empty;
                switch (DataUtil.GetSysVer())
                {
                    case SYSVER.POS:
                        sql = @"select var_value from sys_t_system where var_id='Is_Distributed'";
                        break;
                    case SYSVER.POSHQ:
                        sql = @"select sys_var_value from sys_t_system where sys_var_id='Is_Distributed'";
                        break;
                }
                if (!string.IsNullOrEmpty(sql)) return Tl.ToString(DbHelperSQL.GetSingle(sql));
            }
            catch (Exception Ex)
            {
                DataUtil.Log("PubConstant", "isHQ", Ex.ToString());
            }
            return string.Empty;
        }
        #endregion

        public static bool IsHQ()
        {
            bool RE = false;
            // Only the exact text "1" counts as headquarters. "0", "2", an empty string or a
            // failed lookup all give false.
            if (isHQ() == "1") RE = true;
            return RE;
        }

        /// <summary>
        /// 取加密的密钥
        /// </summary>
        public static string Key
        {
            get
            {
                if (string.IsNullOrEmpty(key))
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory.ToString();

                    // The path is the application base directory plus Config.xml. The Config/Key
                    // node is read again on every access until a non-empty value is found.
                    key = XMLProcess.Read(path + @"\Config.xml", "Config/Key");
                    DataUtil.Log("PubConstant", "Key", "读取文件的密钥，文件路径为+" + path + @"//Config.xml");
                    if (string.IsNullOrEmpty(key))
                    {
                        // The failure is only logged. The empty key is returned, and the next
                        // access reads the file again.
                        DataUtil.Log("PubConstant", "Key", "获取密钥失败,检查配置文件");

                    }
                }
                return key;

            }
        }

        /// <summary>
        /// 取放回传数据的总条数
        /// </summary>
        public static string GetTotNumb
        {
            get
            {
                if (string.IsNullOrEmpty(TotNumb))
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory.ToString();

                    TotNumb = XMLProcess.Read(path + @"\Config.xml", "Config/TotNumb");
                    if (string.IsNullOrEmpty(TotNumb))
                    {
                        // A missing or empty Config/TotNumb falls back to "3". That default is
                        // then cached, so the file is not read again.
                        TotNumb = "3";

                    }
                }
                return TotNumb;

            }
        }




        #region 压缩解压字符串
        /// <summary>
        /// Passes straight to the native bwStrZip. The language requires outstr to be assigned
        /// before the call, and the native result replaces it.
        /// </summary>
        public static bool ZipString(string instr, ref string outstr)
        {
            return bwStrZip(instr, ref outstr);
        }  //压缩字符串
        public static bool UnZipString(string instr, ref string outstr)
        {
            return bwStrUnZip(instr, ref outstr);
        }  //解压字符串

        #endregion

    }
}
