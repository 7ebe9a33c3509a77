using System;

namespace MILELOR.PosTransfer.Model.Transfer {
    /// <summary>
    /// Change-refund line for one item; pay_amount is price times split quantity, e.g. 2.50 × 4 =
    /// 10.00, and oper_date is non-nullable, so an unset value is DateTime.MinValue.
    /// </summary>
    public class pos_t_lqpay_detail {
        /// <summary>
        /// 零钱退流水账号
        /// </summary>
        public string flow_no { get; set; }
        /// <summary>
        /// 流水号
        /// </summary>
        public int flow_id { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime oper_date { get; set; }
        /// <summary>
        /// 零钱退单号
        /// </summary>
        public string lq_no { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string item_no { get; set; }
        /// <summary>
        /// 销售数量
        /// </summary>
        public decimal sale_qnty { get; set; }
        /// <summary>
        /// 销售金额
        /// </summary>
        public decimal sale_money { get; set; }
        /// <summary>
        /// 折扣额
        /// </summary>
        public decimal discount_amt { get; set; }
        /// <summary>
        /// 会员卡号VIP
        /// </summary>
        public string vip_no { get; set; }
        /// <summary>
        /// 原终端优惠(售价-原价)未使用
        /// </summary>
        public decimal old_amount { get; set; }
        /// <summary>
        /// 拆零金额=售价*拆零数量
        /// </summary>
        public decimal pay_amount { get; set; }
    } 
}
