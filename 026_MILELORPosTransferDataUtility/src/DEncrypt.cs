namespace MILELOR.PosTransfer.DataUtility
{
    /// <summary>
    /// The suite's one cipher (DataUtility.DEncrypt) as this library's callers name it.
    /// </summary>
    public static class DEncrypt
    {
        public static string GetBWDecrypt(string value)
        {
            return global::DataUtility.DEncrypt.GetBWDecrypt(value);
        }
    }

    public static class StringExtensions
    {
        public static string Encrypt(this string value)
        {
            return global::DataUtility.DEncrypt.Encrypt(value);
        }

        public static string Decrypt(this string value)
        {
            return global::DataUtility.DEncrypt.Decrypt(value);
        }

        /// <summary>
        /// MD5 as 32 lower-case hex digits.
        /// </summary>
        public static string GetMD5(this string value)
        {
            return global::DataUtility.DEncrypt.GetMD5(value);
        }
    }
}

namespace MILELOR.PosTransfer.Common
{
}
