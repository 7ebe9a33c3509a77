/*
 * Represents one cash in/out record as a property bag over private fields, with no checks in any
 * setter. Amounts and rates are decimal, so they keep exact values and default to 0. The operation
 * date is a non-nullable DateTime while local_date is nullable, so the two behave differently when
 * no value is supplied.
 */
using System;

namespace MILELOR.PosTransfer.Model.Transfer
{
    /// <summary>
    /// 实体类pos_t_money_inout 。
    /// </summary>
    public class pos_t_money_inout
    {
        #region - Model
        private string _deal_no;
        private string _branch_no;
        private string _oper_id;
        /// <summary>
        /// Non-nullable: an instance never given a date reports DateTime.MinValue here rather than
        /// null, so code that checks for a missing date must compare against that value.
        /// </summary>
        private DateTime _oper_date;
        private string _type_no;
        private string _coin_no;
        /// <summary>
        /// Stored exactly as given; this class does no conversion with it, and inout_amt keeps
        /// whatever amount was set.
        /// </summary>
        private decimal _coin_rate;
        private decimal _inout_amt;
        private string _memo;
        private string _sale_man;
        /// <summary>
        /// flow_id and local_change are decimal here and default to 0, so a record built without
        /// them looks the same as one with a real zero.
        /// </summary>
        private decimal _flow_id;
        private string _pay_way;
        private decimal _local_change;
        /// <summary>
        /// Nullable unlike oper_date, so an unset local date stays null.
        /// </summary>
        private DateTime? _local_date;
        /// <summary>
        /// remote_flag and cm_branch are free strings; no set of allowed values is enforced here,
        /// and both default to null.
        /// </summary>
        private string _remote_flag;
        private string _cm_branch;
        public string deal_no
        {
            set { _deal_no = value; }
            get { return _deal_no; }
        }
        /// <summary>
        /// 门店代码
        /// </summary>
        public string branch_no
        {
            set { _branch_no = value; }
            get { return _branch_no; }
        }
        /// <summary>
        /// 操作员
        /// </summary>
        public string oper_id
        {
            set { _oper_id = value; }
            get { return _oper_id; }
        }
        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTime oper_date
        {
            set { _oper_date = value; }
            get { return _oper_date; }
        }
        /// <summary>
        /// 流水类型
        /// </summary>
        public string type_no
        {
            set { _type_no = value; }
            get { return _type_no; }
        }
        /// <summary>
        /// 币种
        /// </summary>
        public string coin_no
        {
            set { _coin_no = value; }
            get { return _coin_no; }
        }
        /// <summary>
        /// 货币兑换本位币之汇率
        /// </summary>
        public decimal coin_rate
        {
            set { _coin_rate = value; }
            get { return _coin_rate; }
        }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal inout_amt
        {
            set { _inout_amt = value; }
            get { return _inout_amt; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string memo
        {
            set { _memo = value; }
            get { return _memo; }
        }
        /// <summary>
        /// 营业员
        /// </summary>
        public string sale_man
        {
            set { _sale_man = value; }
            get { return _sale_man; }
        }
        public decimal flow_id
        {
            set { _flow_id = value; }
            get { return _flow_id; }
        }
        /// <summary>
        /// 付款方式
        /// </summary>
        public string pay_way
        {
            set { _pay_way = value; }
            get { return _pay_way; }
        }
        public decimal local_change
        {
            set { _local_change = value; }
            get { return _local_change; }
        }
        public DateTime? local_date
        {
            set { _local_date = value; }
            get { return _local_date; }
        }
        public string remote_flag
        {
            set { _remote_flag = value; }
            get { return _remote_flag; }
        }
        public string cm_branch
        {
            set { _cm_branch = value; }
            get { return _cm_branch; }
        }
        #endregion
    }
}
