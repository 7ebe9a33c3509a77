/*
 * Describes one payment row of an order as a flat set of fields, with System imported for the
 * nullable DateTime oper_date. Each property reads and writes its backing field directly, so an
 * unset decimal reads 0, an unset string null and an unset oper_date null. No amounts are checked
 * or derived from each other: sale_amount, pay_amount and coin_rate are three independent values,
 * and any relation among them must be kept by the code that fills the row. flow_id is a decimal
 * here while pos_t_retflow uses int, so moving ids between the two needs an explicit conversion.
 */
using System;

namespace MILELOR.PB.Model.Transfer
{
    public class pos_t_payflow
    {
        private decimal _flow_id;
        private string _flow_no;
        private decimal _sale_amount;
        private string _branch_no;
        private string _pay_way;
        private string _sell_way;
        private string _card_no;
        private string _vip_no;
        private string _coin_no;
        private decimal _coin_rate;
        private decimal _pay_amount;
        /// <summary>
        /// Nullable so a row with no operation time stays distinguishable from a real date instead
        /// of defaulting to DateTime.MinValue.
        /// </summary>
        private DateTime? _oper_date;
        private string _oper_id;
        private string _memo;
        private string _voucher_no;
        private string _jh;
        private string _approve_flag;
        private string _work_group;
        private decimal _max_change;
        private decimal _old_amount;
        private string _deal_no;
        /// <summary>
        /// Stored as free text with no check that it matches the flow_no of another row; old_amount
        /// beside it is likewise an independent number with no link to any other row.
        /// </summary>
        private string _old_flowno;
        private string _visa_no;
        private decimal _give_pay;

		/// <summary>
		/// 付款流水
		/// </summary>
		public decimal flow_id
		{
			get{ return _flow_id;}
			set{ _flow_id=value;}
		}
		public string flow_no
		{
			get{ return _flow_no;}
			set{ _flow_no=value;}
		}
		/// <summary>
		/// 销售金额
		/// </summary>
		public decimal sale_amount
		{
			get{ return _sale_amount;}
			set{ _sale_amount=value;}
		}
		public string branch_no
		{
			get{ return _branch_no;}
			set{ _branch_no=value;}
		}
		public string pay_way
		{
			get{ return _pay_way;}
			set{ _pay_way=value;}
		}
		public string sell_way
		{
			get{ return _sell_way;}
			set{ _sell_way=value;}
		}
		public string card_no
		{
			get{ return _card_no;}
			set{ _card_no=value;}
		}
		public string vip_no
		{
			get{ return _vip_no;}
			set{ _vip_no=value;}
		}
		public string coin_no
		{
			get{ return _coin_no;}
			set{ _coin_no=value;}
		}
		public decimal coin_rate
		{
			get{ return _coin_rate;}
			set{ _coin_rate=value;}
		}
		public decimal pay_amount
		{
			get{ return _pay_amount;}
			set{ _pay_amount=value;}
		}
		public DateTime? oper_date
		{
			get{ return _oper_date;}
			set{ _oper_date=value;}
		}
		public string oper_id
		{
			get{ return _oper_id;}
			set{ _oper_id=value;}
		}
		public string memo
		{
			get{ return _memo;}
			set{ _memo=value;}
		}
		public string voucher_no
		{
			get{ return _voucher_no;}
			set{ _voucher_no=value;}
		}
		public string jh
		{
			get{ return _jh;}
			set{ _jh=value;}
		}
		public string approve_flag
		{
			get{ return _approve_flag;}
			set{ _approve_flag=value;}
		}
		public string work_group
		{
			get{ return _work_group;}
			set{ _work_group=value;}
		}
		public decimal max_change
		{
			get{ return _max_change;}
			set{ _max_change=value;}
		}
		public decimal old_amount
		{
			get{ return _old_amount;}
			set{ _old_amount=value;}
		}
		public string deal_no
		{
			get{ return _deal_no;}
			set{ _deal_no=value;}
		}
		public string old_flowno
		{
			get{ return _old_flowno;}
			set{ _old_flowno=value;}
		}
		public string visa_no
		{
			get{ return _visa_no;}
			set{ _visa_no=value;}
		}
		public decimal give_pay
		{
			get{ return _give_pay;}
			set{ _give_pay=value;}
		}
	}
}
