using System;
namespace MILELOR.PosTransfer.Model.Transfer{
	/// <summary>
	/// 实体类pos_t_bwpayflow 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class pos_t_bwpayflow
	{
		 /// <summary>
		 /// One payment line of a sale; a sale paid several ways has several rows with the same
		 /// flow_no.
		 /// </summary>
		 public pos_t_bwpayflow(){}
		#region Model
		private string _flow_no;
		private string _order_no;
		/// <summary>
		/// Defaults to 0, which is neither of the documented values 1 or 2, so a line built without
		/// setting it carries no sale type.
		/// </summary>
		private int _sell_way=0;
		/// <summary>
		/// Kept as a string although the documented values are 0 and 1, so compare with "0" or "1",
		/// not with numbers.
		/// </summary>
		private string _pay_type;
		private string _pay_way;
		/// <summary>
		/// Starts at 0, so a line never given an amount adds nothing to any total.
		/// </summary>
		private decimal _pay_amount=0;
		/// <summary>
		/// The five other fields mean different things depending on pay_way, such as a bank card
		/// number or a coupon serial in other1; read them only together with the payment method.
		/// </summary>
		private string _other1;
		private string _other2;
		private string _other3;
		private string _other4;
		private string _other5;
		private string _oper_type;
		private string _jh;
		private string _oper_id;
		private string _branch_jg;
		/// <summary>
		/// Nullable, so a line with no recorded time keeps null rather than a default date.
		/// </summary>
		private DateTime? _oper_date;
		/// <summary>
		/// 流水
		/// </summary>
		public string flow_no
		{
			set{ _flow_no=value;}
			get{return _flow_no;}
		}
		/// <summary>
		/// 单号
		/// </summary>
		public string order_no
		{
			set{ _order_no=value;}
			get{return _order_no;}
		}
		/// <summary>
		/// 1零售 2批发
		/// </summary>
		public int sell_way
		{
			set{ _sell_way=value;}
			get{return _sell_way;}
		}
		/// <summary>
		/// 类别 0 支付，1 返现
		/// </summary>
		public string pay_type
		{
			set{ _pay_type=value;}
			get{return _pay_type;}
		}
		/// <summary>
		/// 付款方式
		/// </summary>
		public string pay_way
		{
			set{ _pay_way=value;}
			get{return _pay_way;}
		}
		/// <summary>
		/// 付款金额
		/// </summary>
		public decimal pay_amount
		{
			set{ _pay_amount=value;}
			get{return _pay_amount;}
		}
		/// <summary>
		/// 银行卡号，优惠劵流水
		/// </summary>
		public string other1
		{
			set{ _other1=value;}
			get{return _other1;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string other2
		{
			set{ _other2=value;}
			get{return _other2;}
		}
		/// <summary>
		/// 折扣付款工号
		/// </summary>
		public string other3
		{
			set{ _other3=value;}
			get{return _other3;}
		}
		/// <summary>
		/// 交易流水 还是卡座
		/// </summary>
		public string other4
		{
			set{ _other4=value;}
			get{return _other4;}
		}
		/// <summary>
		/// 微信支付宝付账卡号
		/// </summary>
		public string other5
		{
			set{ _other5=value;}
			get{return _other5;}
		}
		/// <summary>
		/// 操作类别
		/// </summary>
		public string oper_type
		{
			set{ _oper_type=value;}
			get{return _oper_type;}
		}
		/// <summary>
		/// 机号jh
		/// </summary>
		public string jh
		{
			set{ _jh=value;}
			get{return _jh;}
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public string oper_id
		{
			set{ _oper_id=value;}
			get{return _oper_id;}
		}
		/// <summary>
		/// 部门
		/// </summary>
		public string branch_jg
		{
			set{ _branch_jg=value;}
			get{return _branch_jg;}
		}
		/// <summary>
		/// 时间
		/// </summary>
		public DateTime? oper_date
		{
			set{ _oper_date=value;}
			get{return _oper_date;}
		}
		#endregion Model

	}
}
