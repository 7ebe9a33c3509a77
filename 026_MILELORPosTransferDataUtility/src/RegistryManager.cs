/*
 * Maps database file paths to per-user ODBC data source entries in the registry. IsExists searches
 * ODBC.INI under HKEY_CURRENT_USER for a subkey whose name contains BwPosTrans and whose
 * DatabaseFile matches the path. AddSvrCon reuses such an entry or creates a new one named from a
 * hash of the path. Both return the data source name through the ref conStr parameter.
 */
using System;
using System.IO;

namespace MILELOR.PosTransfer.DataUtility
{
    public class RegistryManager
    {
      

        /// <summary>
        /// 判断一个路径中的数据文件是否已授权在注册表中
        /// </summary>
        /// <param name="pathStr">数据文件路径</param>
        /// <param name="conStr">返回服务器连接名</param>
        /// <returns>返回连接是否成功</returns>
        public static bool IsExists(String pathStr,ref String conStr)
        {
            bool flag = false;//是否已获取连接

            try
            {
                //注册表路径
                using (Microsoft.Win32.RegistryKey regePath = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\ODBC\ODBC.INI"))
                {
                    foreach (String regTp in regePath.GetSubKeyNames())
                    {
                        // Only subkeys whose names contain BwPosTrans are considered, and the
                        // first match returns at once.
                        if (regTp.IndexOf("BwPosTrans") >= 0)
                        {
                            Microsoft.Win32.RegistryKey dsnKey = regePath.OpenSubKey(regTp);
                            String lat = Tl.ToString(dsnKey.GetValue("DatabaseFile"));
                            // Paths are compared after lowercasing, removing backslashes and
                            // trimming, so C:\Data\pos.db and c:\data\POS.db match.
                            if (pathStr.ToLower().Replace(@"\",@"").Replace(@"\", "").Trim() == lat.ToLower().ToLower().Replace(@"\", "").Replace(@"\", "").Trim())
                            {
                                conStr = regTp;
                                flag = true;
                                return flag;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An absent ODBC.INI key leaves regePath null; the resulting exception is logged
                // by message only and false is returned.
                DataUtil.Log("RegistryManager", "IsExists", ex.Message);
            }


            return flag;
        }

        /// <summary>
        /// 添加服务器数据库连接
        /// </summary>
        /// <param name="pathStr"></param>
        /// <param name="conStr"></param>
        public static bool AddSvrCon(String pathStr,ref String conStr)
        {
            bool result = false;
            string md5 = string.Empty;
            string conKeyName = string.Empty;

            // An existing matching entry wins: IsExists has already put its name in conStr, so
            // nothing is written.
            if (IsExists(pathStr,ref conStr))//文件已配置数据库连接
            {
                return true;                
            }           

            md5 = pathStr.GetMD5();
            // The name is BwPosTrans plus the first 16 characters of the path's GetMD5 result, so
            // it depends only on the path text. That result needs at least 16 characters or
            // Substring throws.
            conKeyName =String.Format("BwPosTrans{0}", md5.Substring(0,16));

            Microsoft.Win32.RegistryKey dsnKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\ODBC\ODBC.INI\" + conKeyName);
            using (dsnKey)
            {
                // Driver and StartLine point to files expected in the same directory as pathStr.
                dsnKey.SetValue(@"Driver", Path.Combine(Path.GetDirectoryName(pathStr), "dbodbc8.dll"));
                dsnKey.SetValue(@"UID", "DBA");
                dsnKey.SetValue(@"PWD", "sql");
                dsnKey.SetValue(@"DatabaseFile", pathStr);
                dsnKey.SetValue(@"ServerName", conKeyName);
                dsnKey.SetValue(@"StartLine", Path.Combine(Path.GetDirectoryName(pathStr), "dbeng8.exe"));
                dsnKey.SetValue(@"AutoStop", @"YES");
                dsnKey.SetValue(@"Description", conKeyName);
                dsnKey.SetValue(@"DatabaseKey", "DATABASE_KEY_PLACEHOLDER");//此项键名在加密狗使用的数据库文件才有
                
                // conStr is set only here or by IsExists. A registry failure in this method
                // reaches the caller, since it has no catch.
                conStr = conKeyName;

                result = true;
            }

            return result;
        }
    }
}
