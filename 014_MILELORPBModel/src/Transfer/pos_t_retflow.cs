/*
 * Holds one return record that pairs flow_no with ret_flowno, along with operator and time;
 * oper_date is a non-nullable DateTime, so an unset value reads as DateTime.MinValue, unlike the
 * nullable dates in the other flow records.
 */
using System;

namespace MILELOR.PB.Model.Transfer
{
    public class pos_t_retflow
    {
        private int _flow_id;
        private string _flow_no;
        private DateTime _oper_date;
        private string _oper_id;
        private string _ret_flowno;
		public int flow_id
		{
			get{ return _flow_id;}
			set{ _flow_id=value;}
		}
		public string flow_no
		{
			get{ return _flow_no;}
			set{ _flow_no=value;}
		}
		public DateTime oper_date
		{
			get{ return _oper_date;}
			set{ _oper_date=value;}
		}
		public string oper_id
		{
			get{ return _oper_id;}
			set{ _oper_id=value;}
		}
		public string ret_flowno
		{
			get{ return _ret_flowno;}
			set{ _ret_flowno=value;}
		}
	}
}
