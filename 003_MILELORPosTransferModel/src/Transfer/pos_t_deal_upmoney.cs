namespace MILELOR.PosTransfer.Model.Transfer {
    /// <summary>
    /// 交班后款机金额数据
    /// </summary>
    public class pos_t_deal_upmoney {
        /// <summary>
        /// 交班钞箱流水号
        /// </summary>
        public string deal_no { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string coin_no { get; set; }
        /// <summary>
        /// 钞箱款额
        /// </summary>
        public decimal upmoney { get; set; }
        /// <summary>
        /// 抹零金额
        /// </summary>
        public decimal money1 { get; set; }
        /// <summary>
        /// 抹零张数
        /// </summary>
        public int num1 { get; set; }
        /// <summary>
        /// 满20元金额
        /// </summary>
        public decimal money2 { get; set; }
        /// <summary>
        /// 满20元张数
        /// </summary>
        public int num2 { get; set; }
        /// <summary>
        /// 已回收金额-100.00
        /// </summary>
        public decimal money3 { get; set; }
        /// <summary>
        /// 已回收张数
        /// </summary>
        public int num3 { get; set; }
        /// <summary>
        /// 已回收金额-10.00
        /// </summary>
        public decimal money4 { get; set; }
        /// <summary>
        /// 已回收张数
        /// </summary>
        public int num4 { get; set; }
        /// <summary>
        /// 已回收金额-1.00
        /// </summary>
        public decimal money5 { get; set; }
        /// <summary>
        /// 已回收张数
        /// </summary>
        public int num5 { get; set; }
        /// <summary>
        /// 已回收金额-0.50
        /// </summary>
        public decimal money6 { get; set; }
        /// <summary>
        /// 已回收张数
        /// </summary>
        public int num6 { get; set; }
        /// <summary>
        /// 已回收金额-0.25
        /// </summary>
        public decimal money7 { get; set; }
        /// <summary>
        /// 已回收张数
        /// </summary>
        public int num7 { get; set; }
        /// <summary>
        /// 已回收金额-auto
        /// </summary>
        public decimal money8 { get; set; }
        /// <summary>
        /// 已回收张数
        /// </summary>
        public int num8 { get; set; }
        /// <summary>
        /// 已回收金额-11.10
        /// </summary>
        public decimal money9 { get; set; }
        /// <summary>
        /// 已回收张数
        /// </summary>
        public int num9 { get; set; }
        /// <summary>
        /// 已回收金额-11.11
        /// </summary>
        public decimal money10 { get; set; }
        /// <summary>
        /// 已回收张数
        /// </summary>
        public int num10 { get; set; }
        /// <summary>
        /// 审批标志-0已审核，1未审核(作废不修改flag)
        /// </summary>
        public string approve_flag { get; set; }
    }
}
