namespace MILELOR.PosTransfer.Model
{
    /// <summary>
    /// Carries the business type and parameter id through IParam.
    /// </summary>
    public class SystemModel : IParam
    {
        /// <summary>
        /// 业态(商场BW、超市BG)
        /// </summary>
        public string BranchJg { get; set; }

        /// <summary>
        /// ci参数id
        /// </summary>
        public string ParmId { get; set; }
    }
}
