using System;

namespace MILELOR.PB.Model.SheetNo
{
    /// <summary>
    /// Request model for voucher numbers. It also carries the routing fields from IParam.
    /// </summary>
    public class SheetNoModel : IParam
    {
        /// <summary>
        /// 副券号
        /// </summary>
        public string SheetId { get; set; }
        /// <summary>
        /// 门店机构
        /// </summary>
        public string BranchJg { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime? sDateTime { get; set; }
    }
}
