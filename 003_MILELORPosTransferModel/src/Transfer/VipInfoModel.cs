/*
 * A flat bag of VIP, sheet, payment and password values, passed wherever an IParam is expected. It
 * holds no logic: callers fill in only the members a given request needs and read the rest as
 * defaults. An unset string is null, an unset decimal or int reads as 0, and an unset DateTime? is
 * null, so a reader cannot tell a zero amount from one that was never supplied.
 */
using System;
using System.Collections.Generic;
namespace MILELOR.PosTransfer.Model.Transfer{
	public class VipInfoModel:IParam{
        /// <summary>
        /// The empty constructor sets nothing, so ListVipFlow and every string start null and must
        /// be checked before use.
        /// </summary>
        public VipInfoModel(){ }
		#region Model
		public string VipNo{get; set; }
		public string Where{get; set; }
		public string Tel{get; set; }
		public string BranchJg{get; set; }
		public string OperID{get; set; }
		public string SheetNo{get; set; }
		public decimal SheetAmt{get; set; }
		public decimal PayAmt{get; set; }
		public decimal VipIntegral{get; set; }
		public string Memo{get; set; }
		/// <summary>
		/// Nullable, so null here marks a time that was not given, unlike the decimal amounts,
		/// where an unset value reads as 0.
		/// </summary>
		public DateTime? sDateTime{get; set; }
		public string VipName{get; set; }
		public string VipBirth{get; set; }
		public string Type_id{get; set; }
		public string wmb_type{get; set; }
		public decimal FullAmt{get; set; }
		public decimal GiveAmt{get; set; }
		public string SaleMan{get; set; }
		public string PayWay{get; set; }
		public int ChgType{get; set; }
		public decimal ChgAmt{get; set; }
		public decimal ReturnAmt{get; set; }
		public string FuncName{get; set; }
		public decimal ConsAmt{get; set; }
		public string Pass{get; set; }
		public string OldPass{get; set; }
		public string NewPass{get; set; }
		public int PayType{get; set; }
		public decimal NoPayAmt{get; set; }
		public string ProjNo{get; set; }
		public decimal SaleMoeny{get; set; }
		public string Data{get; set; }
		public DateTime? ToDay{get; set; }
		public decimal SpareAmt{get; set; }
		public decimal TaxAmt{get; set; }
		public decimal OrderAmt{get; set; }
		public decimal FlowId{get; set; }
		public DateTime? OperDate{get; set; }
		public string OperType{get; set; }
		public decimal OldMoney{get; set; }
		public decimal OperMoney{get; set; }
		public decimal NewMoney{get; set; }
		public string MoneyType{get; set; }
		public string OperShow{get; set; }
		public string CardType{get; set; }
		public string OldVip{get; set; }
		public string NewVip{get; set; }
		public decimal Zfb_amt{get; set; }
		public decimal Wx_amt{get; set; }
		public decimal Vip_amt{get; set; }
		public decimal Lq_amt{get; set; }
		public string SellWay{get; set; }
		/// <summary>
		/// Starts null rather than empty; assign a list before adding rows to it.
		/// </summary>
		public List<pos_t_vip_localflow> ListVipFlow{get; set;}
		#endregion Model
	}
}
