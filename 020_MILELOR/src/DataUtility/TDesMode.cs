namespace DataUtility
{
    /// <summary>
    /// The explicit values keep the direction flag's number fixed at 0 or 1.
    /// </summary>
    internal enum TDesMode
    {
        /// <summary>
        /// 加密
        /// </summary>
        dmEncry = 0,
        /// <summary>
        /// 解密
        /// </summary>
        dmDecry = 1
    }
}
