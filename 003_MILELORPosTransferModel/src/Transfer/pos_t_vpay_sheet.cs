using System;

namespace MILELOR.PosTransfer.Model.Transfer {
    /// <summary>
    /// Mobile payment record for one sale flow; status_flag holds a code string ("1", "2" or "3")
    /// rather than a number, so comparisons must be string comparisons, and oper_date may be null.
    /// </summary>
    public class pos_t_vpay_sheet {
        /// <summary>
        /// 流水号
        /// </summary>
        public string flow_no { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string order_no { get; set; }
        /// <summary>
        /// 第三方订单号
        /// </summary>
        public string PlatOrderNo { get; set; }
        /// <summary>
        /// 备用字段
        /// </summary>
        public string other1 { get; set; }
        /// <summary>
        /// 1-成功，2-冲正 3-失败
        /// </summary>
        public string status_flag { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal pay_amt { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime? oper_date { get; set; }
        /// <summary>
        /// 支付渠道
        /// </summary>
        public string pay_way { get; set; }
    }
}
