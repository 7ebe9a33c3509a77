using System;
namespace MILELOR.PosTransfer.Model.Transfer{
	/// <summary>
	/// 实体类pos_t_deal_now 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class pos_t_deal_now
	{
		 /// <summary>
		 /// One row per shift settlement and currency, so a shift paid in two currencies yields two
		 /// rows sharing the same deal_no.
		 /// </summary>
		 public pos_t_deal_now(){}
		#region Model
		private string _deal_no;
		private string _branch_no;
		private string _coin_no;
		private string _jh;
		private string _work_group;
		private string _oper_id;
		/// <summary>
		/// Start and end times are nullable, so an open shift can be held with no end_time.
		/// </summary>
		private DateTime? _start_time;
		private DateTime? _end_time;
		/// <summary>
		/// Amount and rate are stored separately; any converted total must be computed by the
		/// caller, since no such figure is kept here.
		/// </summary>
		private decimal _coin_amt;
		private decimal _coin_rate;
		/// <summary>
		/// The flags are plain strings with no default, so an unset flag is null, not an empty
		/// string.
		/// </summary>
		private string _approve_flag;
		private string _up_flag;
		/// <summary>
		/// 日结流水
		/// </summary>
		public string deal_no
		{
			set{ _deal_no=value;}
			get{return _deal_no;}
		}
		/// <summary>
		/// 门店编码
		/// </summary>
		public string branch_no
		{
			set{ _branch_no=value;}
			get{return _branch_no;}
		}
		/// <summary>
		/// 币种编码
		/// </summary>
		public string coin_no
		{
			set{ _coin_no=value;}
			get{return _coin_no;}
		}
		/// <summary>
		/// 机号
		/// </summary>
		public string jh
		{
			set{ _jh=value;}
			get{return _jh;}
		}
		/// <summary>
		/// 班组
		/// </summary>
		public string work_group
		{
			set{ _work_group=value;}
			get{return _work_group;}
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
		/// 开始时间
		/// </summary>
		public DateTime? start_time
		{
			set{ _start_time=value;}
			get{return _start_time;}
		}
		/// <summary>
		/// 终止时间
		/// </summary>
		public DateTime? end_time
		{
			set{ _end_time=value;}
			get{return _end_time;}
		}
		/// <summary>
		/// 币种金额
		/// </summary>
		public decimal coin_amt
		{
			set{ _coin_amt=value;}
			get{return _coin_amt;}
		}
		/// <summary>
		/// 币种汇率
		/// </summary>
		public decimal coin_rate
		{
			set{ _coin_rate=value;}
			get{return _coin_rate;}
		}
		/// <summary>
		/// 审核标志
		/// </summary>
		public string approve_flag
		{
			set{ _approve_flag=value;}
			get{return _approve_flag;}
		}
		/// <summary>
		/// 上传标志
		/// </summary>
		public string up_flag
		{
			set{ _up_flag=value;}
			get{return _up_flag;}
		}
		#endregion Model

	}
}
