namespace MILELOR.IISMgr
{
    /// <summary>
    /// 操作结果
    /// </summary>
    public class SaveReturnResult
    {
        /// <summary>
        /// True on success; message then holds either the success text or the failure reason.
        /// </summary>
        public bool boolReturn { get; set; }
        public string message { get; set; }
    }
}
