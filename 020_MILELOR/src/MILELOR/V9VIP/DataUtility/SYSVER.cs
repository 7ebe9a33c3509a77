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
        /// <summary>
        /// 金卡服务 (BWV9Service) 版本
        /// </summary>
        VIP = 2,
        /// <summary>
        /// 尺码版本: 暂存货带 cm_no,color_no,batch_no (the *_CM web methods)
        /// </summary>
        CM = 3,
        /// <summary>
        /// NC120 版本 (VIPHttpCommand's name for the plain variant)
        /// </summary>
        NC120 = 4,
        /// <summary>
        /// The name VIPCommand tests for the size/colour columns: the same edition as CM
        /// </summary>
        Paojiao = CM,
    }
}
