/*
 * Supplies process-wide settings that are read lazily and kept in static fields. These are a SQL
 * connection string built from decrypted Config.xml values, a branch number queried through
 * DbHelperSQL, and a key and a count read from Config.xml. It also wraps a native string zip
 * library. Each property fills its field on first access and returns the cached value afterwards;
 * since emptiness is the only test, a read that leaves a field empty is retried on the next
 * access.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using MILELOR.POSService.DataUtility;
using DEncrypt = DataUtility.DEncrypt;

namespace MILELOR.POSService.DBUtility
{
    /// <summary>
    /// 系统常量
    /// </summary>
    public sealed class PubConstant
    {
        #region 全局变量
        /// <summary>
        /// Cache fields: string.Empty means not loaded yet, so any loader returning an empty string
        /// keeps the value uncached.
        /// </summary>
        private static string _connectionString = string.Empty;  //数据库链接字符串
        private static string _branch_no = string.Empty;         //门店编号
        private static string key = string.Empty;                 //密钥
        private static string log = string.Empty;                //日志路径
        private static string TotNumb = string.Empty;
        #endregion

        #region 数据库字符串
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                // An empty result from ReadXml is not kept, so a missing or broken config file
                // causes a fresh read attempt on every access.
                if (string.IsNullOrEmpty(_connectionString))
                {
                    _connectionString = ReadXml();
                }
                return _connectionString;
            }
        }

        /// <summary>
        /// 读取XML文件
        /// </summary>
        private static string ReadXml()
        {
            string dbAddress = string.Empty;    //数据库地址
            string database = string.Empty;    //数据库
            string dbUser = string.Empty;    //数据库用户名
            string dbPwd = string.Empty;    //数据库密码
            string SqlString = string.Empty;    //连接字符串
            try
            {
                // Looks first for bin\Config.xml under the application base directory and falls
                // back to Config.xml directly in the base directory.
                string xmlPath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "\\bin\\Config.xml";
                if (!System.IO.File.Exists(xmlPath))
                {
                    xmlPath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "\\Config.xml";
                }

                // Each stored value passes through DEncrypt.Decrypt before use, so the file must
                // hold values in the form that Decrypt accepts.
                dbAddress = DEncrypt.Decrypt(XMLProcess.Read(xmlPath, "Config/DBAddress"));   //数据库地址
                database = DEncrypt.Decrypt(XMLProcess.Read(xmlPath, "Config/Database"));     //数据库
                dbUser = DEncrypt.Decrypt(XMLProcess.Read(xmlPath, "Config/DBUser"));     //数据库用户名
                dbPwd = DEncrypt.Decrypt(XMLProcess.Read(xmlPath, "Config/DBPwd"));         //数据库密码
                // For example, decrypted values a, b, c and d yield
                // "server=a;database=b;uid=c;pwd=d".
                SqlString = string.Format("server={0};database={1};uid={2};pwd={3}", dbAddress, database, dbUser, dbPwd);
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed; if one occurs before the format step, the
                // caller gets an empty string.
                Utils.Log("PubConstant", "ReadXml", ex.ToString());
            }
            return SqlString;
        }
        #endregion

        #region 门店编号
        /// <summary>
        /// 门店编号
        /// </summary>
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

        /// <summary>
        /// 读取门店编号
        /// </summary>
        private static string BranchNo()
        {
            string branch_no = string.Empty;
            // The query has no filter, so whatever single value GetSingle returns for it becomes
            // the branch number.
            string sql = "select branch_no from sys_t_customer_i";
            branch_no = DbHelperSQL.GetSingle(sql).ToString();
            return branch_no;
        }
        #endregion

        #region 密钥
        /// <summary>
        /// 密钥
        /// </summary>
        public static string Key
        {
            get
            {
                if (string.IsNullOrEmpty(key))
                {
                    string sPath = AppDomain.CurrentDomain.BaseDirectory.ToString();
                    // Unlike ReadXml, only the base directory's Config.xml is read here, and the
                    // value is used as stored, without decryption.
                    key = XMLProcess.Read(sPath + "\\Config.xml", "Config/Key");//获取密钥
                    Utils.Log("PubConstant", "Key", "读取文件的密钥,文件路径为+" + sPath + "//Config.xml");
                    // An empty key is only logged; it stays empty, so the read and both log
                    // entries repeat on the next access.
                    if (string.IsNullOrEmpty(key))
                    {
                        Utils.Log("PubConstant", "Key", "获取密钥失败,检查配置文件");
                    }
                }
                return key;
            }

        }

        /// <summary>
        /// 获取加密次数
        /// </summary>
        public static string GetTotNumb
        {
            get
            {
                if (string.IsNullOrEmpty(TotNumb))
                {
                    string sPath = AppDomain.CurrentDomain.BaseDirectory.ToString();
                    TotNumb = XMLProcess.Read(sPath + "\\Config.xml", "Config/TotNumb");//获取加密次数
                    // A missing or empty TotNumb setting falls back to "3", and that default is
                    // then cached like a read value.
                    if (string.IsNullOrEmpty(TotNumb))
                    {
                        TotNumb = "3";
                    }
                }
                return TotNumb;
            }

        }
        #endregion

        #region 压缩
       /// <summary>
        /// 压缩
        /// </summary>
        [DllImport(@"bwZip.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        static extern Boolean bwStrZip(string instr, ref string outstr);

        /// <summary>
        /// 解压缩
        /// </summary>
        [DllImport(@"bwZip.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        static extern bool bwStrUnZip(string instr, ref string outstr);

        /// <summary>
        /// 压缩
        /// </summary>
        public static bool ZipString(string instr, ref string outstr)
        {
            // Forwards to the native bwStrZip export in bwZip.dll using ANSI string marshaling and
            // the stdcall convention; the boolean result and outstr come straight from the native
            // call.
            return bwStrZip(instr, ref outstr);
        }

        /// <summary>
        /// 解压缩
        /// </summary>
        public static bool UnZipString(string instr, ref string outstr)
        {
            // Mirrors ZipString, forwarding to the native bwStrUnZip export with the same
            // marshaling.
            return bwStrUnZip(instr, ref outstr);
        }
        #endregion
    }
}
