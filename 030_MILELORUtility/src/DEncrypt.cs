/*
 * Passes both calls unchanged to DataUtility.DEncrypt in the global namespace, so results and
 * exceptions are exactly those of that class.
 */
namespace MILELOR.Utility
{
    /// <summary>
    /// 加解密:转调020的 DataUtility.DEncrypt(全系统唯一的加密实现)
    /// </summary>
    public static class DEncrypt
    {
        public static string Decrypt(string sKey)
        {
            return global::DataUtility.DEncrypt.Decrypt(sKey);
        }

        public static string GetMD5(string str)
        {
            return global::DataUtility.DEncrypt.GetMD5(str);
        }
    }
}
