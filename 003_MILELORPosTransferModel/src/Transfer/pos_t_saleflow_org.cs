/*
 * Holds one sale-flow row in an entity type that declares the same fields and properties, with the
 * same names and types, as pos_t_saleflow, so a row can be moved between the two by copying member
 * by member. Every property only stores and returns its backing field. The empty constructor
 * leaves decimals at zero and strings and dates null. Nothing here validates, rounds or derives
 * any value.
 */
using System;
namespace MILELOR.PosTransfer.Model.Transfer
{
	/// <summary>
	/// pos_t_saleflow_org:实体类
	/// </summary>
	public class pos_t_saleflow_org
	{
		/// <summary>
		/// Leaves every field at its default, so a row must be filled member by member after
		/// construction.
		/// </summary>
		public pos_t_saleflow_org()
		{}
		#region Model
		/// <summary>
		/// Each private field is read and written only by the property of the same name without the
		/// leading underscore.
		/// </summary>
		private decimal _flow_id;
		private string _flow_no;
		private string _branch_no;
		private string _item_no;
		private decimal _source_price;
		private decimal _sale_price;
		private decimal _sale_qnty;
		private decimal _sale_money;
		private decimal _cost_price;
		private string _sell_way;
		private string _oper_id;
		private string _sale_man;
		private string _counter_no;
		/// <summary>
		/// The only nullable members are the four DateTime? dates; every other value-type member
		/// here is a non-nullable decimal.
		/// </summary>
		private DateTime? _oper_date;
		private string _approve_flag;
		private string _other1;
		private string _item_subno;
		private string _special_type;
		private string _jh;
		private string _work_group;
		private decimal _max_change;
		private string _vip_no;
		private decimal _sale_notax;
		private decimal _cost_notax;
		private string _deal_no;
		private string _old_flowno;
		private decimal _local_change;
		private DateTime? _local_date;
		private string _remote_flag;
		private string _cm_branch;
		private decimal _old_change;
		private string _batch_no;
		private string _color_no;
		private string _cm_no;
		private DateTime? _valid_date;
		private DateTime? _birth_date;
		private string _cl_flag;
		private string _pub_flag1;
		private string _pub_flag2;
		private string _pub_flag3;
		private string _memo1;
		private string _memo2;
		private string _memo3;
		private string _memo4;
		private string _memo5;
		private decimal _num1;
		private decimal _num2;
		private decimal _num3;
		private decimal _num4;
		private decimal _num5;
		private string _spec_sheet;
		/// <summary>
		/// Reading flow_id on a new instance yields 0, which cannot be told apart from an
		/// explicitly stored zero.
		/// </summary>
		public decimal flow_id
		{
			set{ _flow_id=value;}
			get{return _flow_id;}
		}
		public string flow_no
		{
			set{ _flow_no=value;}
			get{return _flow_no;}
		}
		public string branch_no
		{
			set{ _branch_no=value;}
			get{return _branch_no;}
		}
		public string item_no
		{
			set{ _item_no=value;}
			get{return _item_no;}
		}
		public decimal source_price
		{
			set{ _source_price=value;}
			get{return _source_price;}
		}
		public decimal sale_price
		{
			set{ _sale_price=value;}
			get{return _sale_price;}
		}
		public decimal sale_qnty
		{
			set{ _sale_qnty=value;}
			get{return _sale_qnty;}
		}
		/// <summary>
		/// sale_money is not computed from sale_price and sale_qnty; a caller storing 3 units at
		/// 4.00 must also store 12.00 itself.
		/// </summary>
		public decimal sale_money
		{
			set{ _sale_money=value;}
			get{return _sale_money;}
		}
		public decimal cost_price
		{
			set{ _cost_price=value;}
			get{return _cost_price;}
		}
		public string sell_way
		{
			set{ _sell_way=value;}
			get{return _sell_way;}
		}
		public string oper_id
		{
			set{ _oper_id=value;}
			get{return _oper_id;}
		}
		public string sale_man
		{
			set{ _sale_man=value;}
			get{return _sale_man;}
		}
		public string counter_no
		{
			set{ _counter_no=value;}
			get{return _counter_no;}
		}
		public DateTime? oper_date
		{
			set{ _oper_date=value;}
			get{return _oper_date;}
		}
		public string approve_flag
		{
			set{ _approve_flag=value;}
			get{return _approve_flag;}
		}
		public string other1
		{
			set{ _other1=value;}
			get{return _other1;}
		}
		public string item_subno
		{
			set{ _item_subno=value;}
			get{return _item_subno;}
		}
		public string special_type
		{
			set{ _special_type=value;}
			get{return _special_type;}
		}
		public string jh
		{
			set{ _jh=value;}
			get{return _jh;}
		}
		public string work_group
		{
			set{ _work_group=value;}
			get{return _work_group;}
		}
		/// <summary>
		/// max_change, local_change and old_change are plain decimals with no range check, so
		/// negative values are accepted as is.
		/// </summary>
		public decimal max_change
		{
			set{ _max_change=value;}
			get{return _max_change;}
		}
		public string vip_no
		{
			set{ _vip_no=value;}
			get{return _vip_no;}
		}
		public decimal sale_notax
		{
			set{ _sale_notax=value;}
			get{return _sale_notax;}
		}
		public decimal cost_notax
		{
			set{ _cost_notax=value;}
			get{return _cost_notax;}
		}
		public string deal_no
		{
			set{ _deal_no=value;}
			get{return _deal_no;}
		}
		public string old_flowno
		{
			set{ _old_flowno=value;}
			get{return _old_flowno;}
		}
		public decimal local_change
		{
			set{ _local_change=value;}
			get{return _local_change;}
		}
		public DateTime? local_date
		{
			set{ _local_date=value;}
			get{return _local_date;}
		}
		public string remote_flag
		{
			set{ _remote_flag=value;}
			get{return _remote_flag;}
		}
		public string cm_branch
		{
			set{ _cm_branch=value;}
			get{return _cm_branch;}
		}
		public decimal old_change
		{
			set{ _old_change=value;}
			get{return _old_change;}
		}
		public string batch_no
		{
			set{ _batch_no=value;}
			get{return _batch_no;}
		}
		public string color_no
		{
			set{ _color_no=value;}
			get{return _color_no;}
		}
		public string cm_no
		{
			set{ _cm_no=value;}
			get{return _cm_no;}
		}
		/// <summary>
		/// valid_date and birth_date stay null unless assigned, and a lifted comparison such as
		/// less-than against a DateTime yields false while they are null.
		/// </summary>
		public DateTime? valid_date
		{
			set{ _valid_date=value;}
			get{return _valid_date;}
		}
		public DateTime? birth_date
		{
			set{ _birth_date=value;}
			get{return _birth_date;}
		}
		public string cl_flag
		{
			set{ _cl_flag=value;}
			get{return _cl_flag;}
		}
		/// <summary>
		/// The pub_flag and memo strings have no length limit here, so this class does not apply
		/// any storage limit.
		/// </summary>
		public string pub_flag1
		{
			set{ _pub_flag1=value;}
			get{return _pub_flag1;}
		}
		public string pub_flag2
		{
			set{ _pub_flag2=value;}
			get{return _pub_flag2;}
		}
		public string pub_flag3
		{
			set{ _pub_flag3=value;}
			get{return _pub_flag3;}
		}
		public string memo1
		{
			set{ _memo1=value;}
			get{return _memo1;}
		}
		public string memo2
		{
			set{ _memo2=value;}
			get{return _memo2;}
		}
		public string memo3
		{
			set{ _memo3=value;}
			get{return _memo3;}
		}
		public string memo4
		{
			set{ _memo4=value;}
			get{return _memo4;}
		}
		public string memo5
		{
			set{ _memo5=value;}
			get{return _memo5;}
		}
		public decimal num1
		{
			set{ _num1=value;}
			get{return _num1;}
		}
		public decimal num2
		{
			set{ _num2=value;}
			get{return _num2;}
		}
		public decimal num3
		{
			set{ _num3=value;}
			get{return _num3;}
		}
		public decimal num4
		{
			set{ _num4=value;}
			get{return _num4;}
		}
		/// <summary>
		/// num5, like num1 to num4, is an open decimal slot that defaults to 0.
		/// </summary>
		public decimal num5
		{
			set{ _num5=value;}
			get{return _num5;}
		}
		/// <summary>
		/// spec_sheet stores any string, null included, exactly as given.
		/// </summary>
		public string spec_sheet
		{
			set{ _spec_sheet=value;}
			get{return _spec_sheet;}
		}
		#endregion Model

	}
}
