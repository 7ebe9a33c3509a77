/*
 * Serializable record of one payment line on a sales sheet, keyed by sheet number and flow_id. It
 * carries the transaction number, branch, time, amount type, currency, payment method, member and
 * card numbers, exchange rate, paid and discount amounts, approval status, a link to a special
 * sheet, custom fields and local/remote change-tracking values. Properties pass straight through
 * to private fields with no checks or conversion. The rate starts at 1, approve_flag and
 * remote_flag at "0", the other decimals and int fields at 0, and the strings and local_date null.
 */
using System;

namespace MILELOR.POSService.Model
{
    /// <summary>
    /// Runtime serialization is field-based, so renaming or retyping a private field changes the
    /// serialized form.
    /// </summary>
    [Serializable()]
    ///<summary>
    ///销售单交款明细
    ///</summary>
    public class pos_t_order_pay
    {
        /// <summary>
        /// Nothing is set in the constructor.
        /// </summary>
        public pos_t_order_pay()
        { }
        #region Model
        private string _sheet_no;
        /// <summary>
        /// flow_id is a non-nullable int, so every new line starts at 0. A caller adding several
        /// lines to one sheet must number them itself, for example 1, 2, 3, or they all share 0.
        /// </summary>
        private int _flow_id = 0;
        private string _deal_no;
        private string _branch_jg;
        /// <summary>
        /// oper_date is a non-nullable DateTime with no initializer, so an unset payment time reads
        /// as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _oper_date;
        private string _amt_type;
        private string _pay_type;
        private string _pay_way;
        /// <summary>
        /// vip_no and card_no are plain strings with no lookup or format check.
        /// </summary>
        private string _vip_no;
        private string _card_no;
        /// <summary>
        /// coin_rate starts at 1, not 0, so a line that never sets a rate carries a rate of 1.
        /// pay_amt is stored as given and is not multiplied by the rate here: 100 at rate 1.2 stays
        /// 100.
        /// </summary>
        private decimal? _coin_rate = 1M;
        private decimal? _pay_amt = 0M;
        /// <summary>
        /// stamp_amt is kept apart from pay_amt; nothing here subtracts one from the other.
        /// </summary>
        private decimal? _stamp_amt = 0M;
        /// <summary>
        /// approve_flag starts as the string "0", while the same-named field on pd_t_input_master
        /// starts null.
        /// </summary>
        private string _approve_flag = "0";
        /// <summary>
        /// spec_sheet and spec_sort are independent, so setting one does not set the other, and
        /// spec_sort starts at 0 rather than null.
        /// </summary>
        private string _spec_sheet;
        private int? _spec_sort = 0;
        private string _pay_other1;
        private string _pay_other2;
        private string _pay_other3;
        /// <summary>
        /// The three pay_num decimals start at 0, and the three pay_other strings start null.
        /// </summary>
        private decimal? _pay_num1 = 0M;
        private decimal? _pay_num2 = 0M;
        private decimal? _pay_num3 = 0M;
        private DateTime? _local_date;
        /// <summary>
        /// local_change and old_change start at 0 and are not kept in step here.
        /// </summary>
        private decimal? _local_change = 0M;
        private string _cm_branch;
        /// <summary>
        /// remote_flag defaults to the string "0".
        /// </summary>
        private string _remote_flag = "0";
        private decimal? _old_change = 0M;
        /// <summary>
        /// 销售单号
        /// </summary>
        public string sheet_no
        {
            set { _sheet_no = value; }
            get { return _sheet_no; }
        }
        /// <summary>
        /// 流水
        /// </summary>
        public int flow_id
        {
            set { _flow_id = value; }
            get { return _flow_id; }
        }
        /// <summary>
        /// 交易号
        /// </summary>
        public string deal_no
        {
            set { _deal_no = value; }
            get { return _deal_no; }
        }
        /// <summary>
        /// 销售机构
        /// </summary>
        public string branch_jg
        {
            set { _branch_jg = value; }
            get { return _branch_jg; }
        }
        /// <summary>
        /// 交款时间
        /// </summary>
        public DateTime oper_date
        {
            set { _oper_date = value; }
            get { return _oper_date; }
        }
        /// <summary>
        /// 交款类型
        /// </summary>
        public string amt_type
        {
            set { _amt_type = value; }
            get { return _amt_type; }
        }
        /// <summary>
        /// 交款币种
        /// </summary>
        public string pay_type
        {
            set { _pay_type = value; }
            get { return _pay_type; }
        }
        /// <summary>
        /// 交款方式
        /// </summary>
        public string pay_way
        {
            set { _pay_way = value; }
            get { return _pay_way; }
        }
        /// <summary>
        /// 会员编号
        /// </summary>
        public string vip_no
        {
            set { _vip_no = value; }
            get { return _vip_no; }
        }
        /// <summary>
        /// 卡号
        /// </summary>
        public string card_no
        {
            set { _card_no = value; }
            get { return _card_no; }
        }
        /// <summary>
        /// 币种汇率
        /// </summary>
        public decimal? coin_rate
        {
            set { _coin_rate = value; }
            get { return _coin_rate; }
        }
        /// <summary>
        /// 交款金额
        /// </summary>
        public decimal? pay_amt
        {
            set { _pay_amt = value; }
            get { return _pay_amt; }
        }
        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal? stamp_amt
        {
            set { _stamp_amt = value; }
            get { return _stamp_amt; }
        }
        /// <summary>
        /// 审核状态
        /// </summary>
        public string approve_flag
        {
            set { _approve_flag = value; }
            get { return _approve_flag; }
        }
        /// <summary>
        /// 特殊交款指向单据
        /// </summary>
        public string spec_sheet
        {
            set { _spec_sheet = value; }
            get { return _spec_sheet; }
        }
        /// <summary>
        /// 特殊交款类别
        /// </summary>
        public int? spec_sort
        {
            set { _spec_sort = value; }
            get { return _spec_sort; }
        }
        /// <summary>
        /// 自定义1
        /// </summary>
        public string pay_other1
        {
            set { _pay_other1 = value; }
            get { return _pay_other1; }
        }
        /// <summary>
        /// 自定义2
        /// </summary>
        public string pay_other2
        {
            set { _pay_other2 = value; }
            get { return _pay_other2; }
        }
        /// <summary>
        /// 自定义3
        /// </summary>
        public string pay_other3
        {
            set { _pay_other3 = value; }
            get { return _pay_other3; }
        }
        /// <summary>
        /// 自定义数量1
        /// </summary>
        public decimal? pay_num1
        {
            set { _pay_num1 = value; }
            get { return _pay_num1; }
        }
        /// <summary>
        /// 自定义数量2
        /// </summary>
        public decimal? pay_num2
        {
            set { _pay_num2 = value; }
            get { return _pay_num2; }
        }
        /// <summary>
        /// 自定义数量3
        /// </summary>
        public decimal? pay_num3
        {
            set { _pay_num3 = value; }
            get { return _pay_num3; }
        }
        /// <summary>
        /// 当地系统时间
        /// </summary>
        public DateTime? local_date
        {
            set { _local_date = value; }
            get { return _local_date; }
        }
        /// <summary>
        /// 当地变更标识
        /// </summary>
        public decimal? local_change
        {
            set { _local_change = value; }
            get { return _local_change; }
        }
        /// <summary>
        /// 当地门店
        /// </summary>
        public string cm_branch
        {
            set { _cm_branch = value; }
            get { return _cm_branch; }
        }
        /// <summary>
        /// 远程标识
        /// </summary>
        public string remote_flag
        {
            set { _remote_flag = value; }
            get { return _remote_flag; }
        }
        /// <summary>
        /// 本地旧变更标识
        /// </summary>
        public decimal? old_change
        {
            set { _old_change = value; }
            get { return _old_change; }
        }
        #endregion Model

    }
}
