namespace MILELOR.POSService.Model
{
    /// <summary>
    /// What is done to remote rows once a table finishes syncing. CopyToBak is 0, so it is the
    /// default for an unset TableDesc.FinishOper.
    /// </summary>
    public enum FinishType
    {
        /// <summary>
        /// 辅服务器拷贝到备份表后，删除远程
        /// </summary>
        CopyToBak = 0,
        /// <summary>
        /// 删除远程
        /// </summary>
        Delete,
        /// <summary>
        /// Implicitly 2, one past Delete; inserting a member before it would shift this value.
        /// </summary>
        Increment
    }
}
