namespace MILELOR.PB.Model.SheetNo
{
    /// <summary>
    /// One line of an order. Nothing here keeps Amt equal to Prc times Qty, so for example Prc
    /// 12.50 and Qty 2 give Amt 25.00 only if the caller sets it.
    /// </summary>
    public class OrderDetailsModel
    {
        /// <summary>
        /// 行号
        /// </summary>
        public decimal Sort { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string Itemno { get; set; }
        /// <summary>
        /// 原价
        /// </summary>
        public decimal Orgprc { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Prc { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 合计
        /// </summary>
        public decimal Amt { get; set; }
        /// <summary>
        /// 色号
        /// </summary>
        public string Spectype { get; set; }
        /// <summary>
        /// 尺码
        /// </summary>
        public string Specsheet { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
    }
}
