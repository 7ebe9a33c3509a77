/*
 * Records one cash movement entry for a store and operator as a flat set of properties that pass
 * values straight to private fields. Amounts, the rate and flow_id are decimal; oper_date is a
 * non-nullable DateTime and so always holds a value, while local_date is nullable.
 */
using System;

namespace MILELOR.PB.Model.Transfer
{
    public class pos_t_money_inout
    {
        private string _deal_no;
        /// <summary>
        /// 批次号
        /// </summary>
        public string deal_no
        {
            get { return _deal_no; }
            set { _deal_no = value; }
        }
        private string _branch_no;
        /// <summary>
        /// 店号
        /// </summary>
        public string branch_no
        {
            get { return _branch_no; }
            set { _branch_no = value; }
        }
        private string _oper_id;
        /// <summary>
        /// 操作员
        /// </summary>
        public string oper_id
        {
            get { return _oper_id; }
            set { _oper_id = value; }
        }
        /// <summary>
        /// Non-nullable, so if it is never set it reads as DateTime.MinValue rather than null, and
        /// code mapping this record sees that value where a time is missing.
        /// </summary>
        private DateTime _oper_date;
        public DateTime oper_date
        {
            get { return _oper_date; }
            set { _oper_date = value; }
        }
        private string _type_no;
        public string type_no
        {
            get { return _type_no; }
            set { _type_no = value; }
        }
        private string _coin_no;
        public string coin_no
        {
            get { return _coin_no; }
            set { _coin_no = value; }
        }
        /// <summary>
        /// coin_rate and inout_amt are stored independently; nothing in this class multiplies or
        /// converts inout_amt by coin_rate.
        /// </summary>
        private decimal _coin_rate;
        public decimal coin_rate
        {
            get { return _coin_rate; }
            set { _coin_rate = value; }
        }
        private decimal _inout_amt;
        public decimal inout_amt
        {
            get { return _inout_amt; }
            set { _inout_amt = value; }
        }
        private string _memo;
        public string memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
        private string _sale_man;
        public string sale_man
        {
            get { return _sale_man; }
            set { _sale_man = value; }
        }
        /// <summary>
        /// flow_id is decimal while deal_no and the other identifiers are strings, so it compares
        /// numerically and defaults to 0, whereas the string ids default to null.
        /// </summary>
        private decimal _flow_id;
        public decimal flow_id
        {
            get { return _flow_id; }
            set { _flow_id = value; }
        }
        private string _pay_way;
        public string pay_way
        {
            get { return _pay_way; }
            set { _pay_way = value; }
        }
        private decimal _local_change;
        public decimal local_change
        {
            get { return _local_change; }
            set { _local_change = value; }
        }
        /// <summary>
        /// Nullable, unlike oper_date, so a row can carry no local time at all.
        /// </summary>
        private DateTime? _local_date;
        public DateTime? local_date
        {
            get { return _local_date; }
            set { _local_date = value; }
        }
        private string _remote_flag;
        public string remote_flag
        {
            get { return _remote_flag; }
            set { _remote_flag = value; }
        }
        private string _cm_branch;
        public string cm_branch
        {
            get { return _cm_branch; }
            set { _cm_branch = value; }
        }
    }
}
