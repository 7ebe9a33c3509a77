/*
 * Holds member data as a flat property bag that implements IParam and has no logic of its own. It
 * groups identity and contact fields, sheet and payment amounts, password strings and
 * balance-change fields. It also has nested models and lists for order details, labels and local
 * flow records. Callers fill only the properties a given use needs, and the rest keep their
 * defaults.
 */
using System;
using System.Collections.Generic;
using MILELOR.PB.Model.SheetNo;
using MILELOR.PB.Model.Transfer;

namespace MILELOR.PB.Model.VipInfo
{
    public class VipInfoModel:IParam
    {
        public string VipNo { get; set; }

        public string Where { get; set; }

        public string Tel { get; set; }

        public string BranchJg { get; set; }

        public string OperID { get; set; }

        public string SheetNo { get; set; }

        /// <summary>
        /// Decimal amounts default to zero, so an unset amount cannot be told apart from a real
        /// zero amount.
        /// </summary>
        public decimal SheetAmt { get; set; }

        public decimal PayAmt { get; set; }

        public decimal VipIntegral { get; set; }

        public string Memo { get; set; }

        /// <summary>
        /// Nullable, so null means no time was set; the same holds for ToDay and OperDate.
        /// </summary>
        public DateTime? sDateTime { get; set; }

        public string VipName { get; set; }

        public string VipBirth { get; set; }

        public string Type_id { get; set; }

        public string wmb_type { get; set; }

        public decimal FullAmt { get; set; }

        public decimal GiveAmt { get; set; }

        public string SaleMan { get; set; }

        public string PayWay { get; set; }

        public int ChgType { get; set; }

        public decimal ChgAmt { get; set; }

        public decimal ReturnAmt { get; set; }

        public string FuncName { get; set; }

        public decimal ConsAmt { get; set; }

        public string Pass { get; set; }
        public string OldPass { get; set; }
        public string NewPass { get; set; }

        public int PayType { get; set; }

        public decimal NoPayAmt { get; set; }

        public string ProjNo { get; set; }

        public decimal SaleMoeny { get; set; }

        public string Data { get; set; }

        public DateTime? ToDay { get; set; }

        public pos_t_vip_motherhood_identityModel BabyInfoJosn { get; set; }

        public MembershipCardModel VipInfoJosn { get; set; }
        /// <summary>
        /// 额度
        /// </summary>
        public decimal SpareAmt { get; set; }

        public decimal TaxAmt { get; set; }

        public decimal OrderAmt { get; set; }

        public decimal FlowId { get; set; }

        public DateTime? OperDate { get; set; }

        public string OperType { get; set; }

        /// <summary>
        /// Nothing here ties NewMoney to OldMoney and OperMoney; any such relation has to be set by
        /// the caller.
        /// </summary>
        public decimal OldMoney { get; set; }

        public decimal OperMoney { get; set; }

        public decimal NewMoney { get; set; }

        public string MoneyType { get; set; }

        public string OperShow { get; set; }

        public string CardType {get;set;}

        public string OldVip { get; set; }

        public string NewVip { get; set; }

        public decimal Zfb_amt { get; set; }

        public decimal Wx_amt { get; set; }

        public decimal Vip_amt { get; set; }

        public decimal Lq_amt { get; set; }

        public string SellWay { get; set; }

        /// <summary>
        /// Stays null until assigned, as do the other list properties, so readers should check
        /// before iterating.
        /// </summary>
        public List<OrderDetailsModel> Details { get; set; } 

        /// <summary>
        /// The new modifier hides any inherited LabelInfo, so access through the base type reaches
        /// that member rather than this list.
        /// </summary>
        public new List<LabelInfoModel> LabelInfo { get; set; }

        public List<pos_t_vip_localflow> ListVipFlow { get; set; }
    }
}
