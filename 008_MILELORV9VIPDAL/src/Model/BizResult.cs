namespace MILELOR.V9VIP.DAL.Model
{
    /// <summary>
    /// 结果模型
    /// </summary>
    public class BizResult
    {
        public BizResult()
        {
            // A new result reads as a failure with a generic message until a caller overwrites
            // both.
            bResult = false;
            errMsg = "未知错误!";
        }
        /// <summary>
        /// 成功/失败
        /// </summary>
        public bool bResult { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string errMsg { get; set; }
    }
}
