namespace MILELOR.V9VIP.DataUtility
{
    /// <summary>
    /// 表示 微学/微传版本类型的枚举
    /// </summary>
    public enum SYSVER
    {
        /// <summary>
        /// 微学版本
        /// </summary>
        BZ = 0,
        /// <summary>
        /// 微传版本
        /// </summary>
        FZ = 1,
    }
}
