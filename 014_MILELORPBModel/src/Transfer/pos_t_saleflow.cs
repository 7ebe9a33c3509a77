/*
 * Describes one sale line of an order as a flat set of fields, with System imported for the
 * nullable dates. Each property is a bare get/set over its backing field, so the class enforces no
 * rule: unset decimals read 0, strings null and the nullable dates null. Values that look related,
 * such as price, quantity and money, or the with-tax and no-tax pairs, are stored side by side and
 * never recomputed here, so whoever builds a row must keep them consistent. The general-purpose
 * slots pub_flag1-3, memo1-5 and num1-5 carry no fixed meaning in this class.
 */
using System;

namespace MILELOR.PB.Model.Transfer
{
    public class pos_t_saleflow
    {
        /// <summary>
        /// flow_id is decimal, matching pos_t_payflow but not pos_t_retflow, whose int flow_id
        /// needs a conversion to be compared against it.
        /// </summary>
        private decimal _flow_id;
        private string _flow_no;
        private string _branch_no;
        private string _item_no;
        /// <summary>
        /// source_price and sale_price are kept as two independent values; nothing here requires
        /// them to be equal or either to be the larger.
        /// </summary>
        private decimal _source_price;
        private decimal _sale_price;
        private decimal _sale_qnty;
        /// <summary>
        /// sale_money is not derived from sale_price and sale_qnty: a row with sale_price 12.50 and
        /// sale_qnty 2 keeps whatever sale_money was assigned, which is 0 if none was, not 25.00.
        /// </summary>
        private decimal _sale_money;
        private decimal _cost_price;
        private string _sell_way;
        private string _oper_id;
        private string _sale_man;
        private string _counter_no;
        /// <summary>
        /// Nullable, like local_date, valid_date and birth_date, so a missing date reads null
        /// rather than DateTime.MinValue.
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
        /// <summary>
        /// sale_notax and cost_notax sit beside sale_money and cost_price with no tax rate field,
        /// so the class cannot derive one from the other, and both must be supplied.
        /// </summary>
        private decimal _sale_notax;
        private decimal _cost_notax;
        private string _deal_no;
        /// <summary>
        /// old_flowno is free text with no link check against another row's flow_no, the same as
        /// the field of that name in pos_t_payflow.
        /// </summary>
        private string _old_flowno;
        /// <summary>
        /// local_change, local_date and remote_flag are separate from oper_date and the other
        /// fields, and nothing here updates them together.
        /// </summary>
        private decimal _local_change;
        private DateTime? _local_date;
        private string _remote_flag;
        private string _cm_branch;
        /// <summary>
        /// old_change and max_change are independent decimals defaulting to 0; neither is bounded
        /// or compared to the other.
        /// </summary>
        private decimal _old_change;
        private string _batch_no;
        private string _color_no;
        private string _cm_no;
        private DateTime? _valid_date;
        private DateTime? _birth_date;
        private string _cl_flag;
        /// <summary>
        /// For the pub_flag, memo and num slots, strings start at null and decimals at 0, so an
        /// unset num1 to num5 cannot be told apart from an explicit 0.
        /// </summary>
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
        /// <summary>
        /// spec_sheet is plain text, and nothing here ties it to rows in OrderModel.ListSpecFlow or
        /// anywhere else.
        /// </summary>
        private string _spec_sheet;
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
		public string branch_no
		{
			get{ return _branch_no;}
			set{ _branch_no=value;}
		}
		public string item_no
		{
			get{ return _item_no;}
			set{ _item_no=value;}
		}
		public decimal source_price
		{
			get{ return _source_price;}
			set{ _source_price=value;}
		}
		public decimal sale_price
		{
			get{ return _sale_price;}
			set{ _sale_price=value;}
		}
		public decimal sale_qnty
		{
			get{ return _sale_qnty;}
			set{ _sale_qnty=value;}
		}
		public decimal sale_money
		{
			get{ return _sale_money;}
			set{ _sale_money=value;}
		}
		public decimal cost_price
		{
			get{ return _cost_price;}
			set{ _cost_price=value;}
		}
		public string sell_way
		{
			get{ return _sell_way;}
			set{ _sell_way=value;}
		}
		public string oper_id
		{
			get{ return _oper_id;}
			set{ _oper_id=value;}
		}
		public string sale_man
		{
			get{ return _sale_man;}
			set{ _sale_man=value;}
		}
		public string counter_no
		{
			get{ return _counter_no;}
			set{ _counter_no=value;}
		}
		public DateTime? oper_date
		{
			get{ return _oper_date;}
			set{ _oper_date=value;}
		}
		public string approve_flag
		{
			get{ return _approve_flag;}
			set{ _approve_flag=value;}
		}
		public string other1
		{
			get{ return _other1;}
			set{ _other1=value;}
		}
		public string item_subno
		{
			get{ return _item_subno;}
			set{ _item_subno=value;}
		}
		public string special_type
		{
			get{ return _special_type;}
			set{ _special_type=value;}
		}
  
        public string jh
        {
            get { return _jh; }
            set { _jh = value; }
        }
  
        public string work_group
        {
            get { return _work_group; }
            set { _work_group = value; }
        }
  
        public decimal max_change
        {
            get { return _max_change; }
            set { _max_change = value; }
        }
      
        public string vip_no
        {
            get { return _vip_no; }
            set { _vip_no = value; }
        }
  
        public decimal sale_notax
        {
            get { return _sale_notax; }
            set { _sale_notax = value; }
        }
  
        public decimal cost_notax
        {
            get { return _cost_notax; }
            set { _cost_notax = value; }
        }
        
        public string deal_no
        {
            get { return _deal_no; }
            set { _deal_no = value; }
        }
    
        public string old_flowno
        {
            get { return _old_flowno; }
            set { _old_flowno = value; }
        }
   
        public decimal local_change
        {
            get { return _local_change; }
            set { _local_change = value; }
        }
   
        public DateTime? local_date
        {
            get { return _local_date; }
            set { _local_date = value; }
        }
    
        public string remote_flag
        {
            get { return _remote_flag; }
            set { _remote_flag = value; }
        }
    
        public string cm_branch
        {
            get { return _cm_branch; }
            set { _cm_branch = value; }
        }
     
        public decimal old_change
        {
            get { return _old_change; }
            set { _old_change = value; }
        }
       
        public string batch_no
        {
            get { return _batch_no; }
            set { _batch_no = value; }
        }
  
        public string color_no
        {
            get { return _color_no; }
            set { _color_no = value; }
        }
        
        public string cm_no
        {
            get { return _cm_no; }
            set { _cm_no = value; }
        }
      
        /// <summary>
        /// valid_date and birth_date are both nullable and are never compared, so a valid_date
        /// earlier than birth_date is accepted.
        /// </summary>
        public DateTime? valid_date
        {
            get { return _valid_date; }
            set { _valid_date = value; }
        }
        public DateTime? birth_date
        {
            get { return _birth_date; }
            set { _birth_date = value; }
        }
    
        public string cl_flag
        {
            get { return _cl_flag; }
            set { _cl_flag = value; }
        }
     
        public string pub_flag1
        {
            get { return _pub_flag1; }
            set { _pub_flag1 = value; }
        }
 
        public string pub_flag2
        {
            get { return _pub_flag2; }
            set { _pub_flag2 = value; }
        }
      
        public string pub_flag3
        {
            get { return _pub_flag3; }
            set { _pub_flag3 = value; }
        }

        public string memo1
        {
            get { return _memo1; }
            set { _memo1 = value; }
        }
       
        public string memo2
        {
            get { return _memo2; }
            set { _memo2 = value; }
        }
         
        public string memo3
        {
            get { return _memo3; }
            set { _memo3 = value; }
        }
 
        public string memo4
        {
            get { return _memo4; }
            set { _memo4 = value; }
        }
  
        public string memo5
        {
            get { return _memo5; }
            set { _memo5 = value; }
        }
     
        public decimal num1
        {
            get { return _num1; }
            set { _num1 = value; }
        }
    
        public decimal num2
        {
            get { return _num2; }
            set { _num2 = value; }
        }
      
        public decimal num3
        {
            get { return _num3; }
            set { _num3 = value; }
        }
  
        public decimal num4
        {
            get { return _num4; }
            set { _num4 = value; }
        }
   
        public decimal num5
        {
            get { return _num5; }
            set { _num5 = value; }
        }
    
        public string spec_sheet
        {
            get { return _spec_sheet; }
            set { _spec_sheet = value; }
        }
	}
}
