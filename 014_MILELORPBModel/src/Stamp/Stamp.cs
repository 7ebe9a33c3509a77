using System;
using System.Collections.Generic;

namespace MILELOR.PB.Model.Stamp
{
    /// <summary>
    /// Inherits bizType, DB and JsonData from IParam, so a stamp request carries its routing fields
    /// along with the card and voucher details.
    /// </summary>
    public class StampModel : IParam
    {
        /// <summary>
        /// 印花(卡)号
        /// </summary>
        public string StampNo { get; set; }
        /// <summary>
        /// 机构网点
        /// </summary>
        public string BranchJg { get; set; }
        /// <summary>
        /// 持卡人
        /// </summary>
        public string VipNo { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string CardStatus { get; set; }
        /// <summary>
        /// 发卡网点
        /// </summary>
        public string PubBranch { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public string OperID { get; set; }
        /// <summary>
        /// 使用场合
        /// </summary>
        public string Where { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 消费额
        /// </summary>
        public decimal ConsAmt { get; set; }
        /// <summary>
        /// 当笔积分
        /// </summary>
        public decimal VipIntegral { get; set; }
        /// <summary>
        /// 副券号
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime? sDateTime { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? sStartDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? sEndDate { get; set; }
        /// <summary>
        /// 撤销日期
        /// </summary>
        public DateTime? sCancelDate { get; set; }
        /// <summary>
        /// 现金抵购商品码
        /// </summary>
        public string ItemNo { get; set; }
        /// <summary>
        /// 账号
        /// </summary>
        public string Jh { get; set; }
        /// <summary>
        /// 已使用数量
        /// </summary>
        public int Used { get; set; }
        /// <summary>
        /// 抵购金额
        /// </summary>
        public decimal SheetAmt { get; set; }
        /// <summary>
        /// 领取标志
        /// </summary>
        public string LqStatus { get; set; }
        /// <summary>
        /// 现金抵购方式
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 门店发卡金额
        /// </summary>
        public decimal Amt { get; set; }
        /// <summary>
        /// 发卡数量
        /// </summary>
        public decimal SaleQty { get; set; }
        /// <summary>
        /// 流水单号
        /// </summary>
        public decimal FlowId { get; set; }
        /// <summary>
        /// 业务日期
        /// </summary>
        public DateTime? OperDate { get; set; }
        /// <summary>
        /// 导购员编号
        /// </summary>
        public string TempSheet { get; set; }
        /// <summary>
        /// 积分累计方式
        /// </summary>
        public List<Lqat> LqatList { get; set; }
        /// <summary>
        /// Undocumented string flag; the code puts no rule on its values, so check the consumers
        /// before you change its meaning.
        /// </summary>
        public string Flag { get; set; }
    }

    /// <summary>
    /// 积分领取设置
    /// </summary>
    public class Lqat
    {
        /// <summary>
        /// 领取编号
        /// </summary>
        public string LqatNo { get; set; }
        /// <summary>
        /// 副券号
        /// </summary>
        public string LqNo { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Qty { get; set; }
    }
}
