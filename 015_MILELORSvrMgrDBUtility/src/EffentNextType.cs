namespace MILELOR.SvrMgr.DBUtility
{
    /// <summary>
    /// Tells the caller whether to go on with the next statement after one has run.
    /// </summary>
    public enum EffentNextType
    {
        /// <summary>
        /// 不做处理
        /// </summary>
        None,
        /// <summary>
        /// 如果有数据则继续执行
        /// </summary>
        WhenHaveContine,
        /// <summary>
        /// 如果有数据则不继续执行
        /// </summary>
        WhenNoHaveContine,
        /// <summary>
        /// 根据返回的影响行数来决定是否继续执行
        /// </summary>
        ExcuteEffectRows,
        /// <summary>
        /// 弹出窗口
        /// </summary>
        SolicitationEvent,
    }
}
