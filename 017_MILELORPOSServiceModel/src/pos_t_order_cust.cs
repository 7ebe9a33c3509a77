/*
 * Serializable record of customer details attached to a sales sheet. It holds branch, transaction
 * number, operation time, customer name, contact, address, phone, memo and custom fields, plus the
 * same local and remote change-tracking values used on other records. Each property passes
 * straight through to a private field without checks. Custom and change decimals start at 0,
 * remote_flag starts as "0", and the rest start null.
 */
using System;

namespace MILELOR.POSService.Model
{
    /// <summary>
    /// Runtime serialization works on the private fields, so their names and types are part of any
    /// serialized form.
    /// </summary>
    [Serializable()]
    ///<summary>
    ///销售单客户信息
    ///</summary>
    public class pos_t_order_cust
    {
        /// <summary>
        /// The constructor sets nothing; defaults come from the field initializers.
        /// </summary>
        public pos_t_order_cust()
        { }
        #region Model
        /// <summary>
        /// sheet_no is documented as the key but is an ordinary string: it starts null, and the
        /// class does nothing to keep it unique or non-empty.
        /// </summary>
        private string _sheet_no;
        private string _branch_jg;
        /// <summary>
        /// deal_no is stored independently of sheet_no; nothing here derives one from the other.
        /// </summary>
        private string _deal_no;
        /// <summary>
        /// oper_date is nullable here, while pos_t_order_pay uses a non-nullable oper_date. Copying
        /// from a payment therefore always yields a value, but copying the other way needs a
        /// fallback for null.
        /// </summary>
        private DateTime? _oper_date;
        /// <summary>
        /// The contact fields are free text with no format checks; a phone number, for example, is
        /// kept exactly as given, spaces and all.
        /// </summary>
        private string _cust_name;
        private string _cust_man;
        private string _cust_addr;
        private string _cust_tel;
        private string _cust_memo;
        /// <summary>
        /// The five cust_other strings start null, and the five cust_num decimals below start at 0.
        /// </summary>
        private string _cust_other1;
        private string _cust_other2;
        private string _cust_other3;
        private string _cust_other4;
        private string _cust_other5;
        private decimal? _cust_num1 = 0M;
        private decimal? _cust_num2 = 0M;
        private decimal? _cust_num3 = 0M;
        private decimal? _cust_num4 = 0M;
        private decimal? _cust_num5 = 0M;
        /// <summary>
        /// local_date stays null until a caller sets it.
        /// </summary>
        private DateTime? _local_date;
        /// <summary>
        /// cm_branch is separate from branch_jg and is not filled from it.
        /// </summary>
        private string _cm_branch;
        /// <summary>
        /// local_change and old_change are independent decimals starting at 0. For example, setting
        /// local_change to 2 leaves old_change at 0 until the caller copies it.
        /// </summary>
        private decimal? _local_change = 0M;
        /// <summary>
        /// remote_flag is a string code defaulting to "0".
        /// </summary>
        private string _remote_flag = "0";
        private decimal? _old_change = 0M;
        /// <summary>
        /// 主键
        /// </summary>
        public string sheet_no
        {
            set { _sheet_no = value; }
            get { return _sheet_no; }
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
        /// 交易号
        /// </summary>
        public string deal_no
        {
            set { _deal_no = value; }
            get { return _deal_no; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime? oper_date
        {
            set { _oper_date = value; }
            get { return _oper_date; }
        }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string cust_name
        {
            set { _cust_name = value; }
            get { return _cust_name; }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        public string cust_man
        {
            set { _cust_man = value; }
            get { return _cust_man; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        public string cust_addr
        {
            set { _cust_addr = value; }
            get { return _cust_addr; }
        }
        /// <summary>
        /// 电话
        /// </summary>
        public string cust_tel
        {
            set { _cust_tel = value; }
            get { return _cust_tel; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string cust_memo
        {
            set { _cust_memo = value; }
            get { return _cust_memo; }
        }
        /// <summary>
        /// 其他自定义1
        /// </summary>
        public string cust_other1
        {
            set { _cust_other1 = value; }
            get { return _cust_other1; }
        }
        /// <summary>
        /// 其他自定义2
        /// </summary>
        public string cust_other2
        {
            set { _cust_other2 = value; }
            get { return _cust_other2; }
        }
        /// <summary>
        /// 其他自定义3
        /// </summary>
        public string cust_other3
        {
            set { _cust_other3 = value; }
            get { return _cust_other3; }
        }
        /// <summary>
        /// 其他自定义4
        /// </summary>
        public string cust_other4
        {
            set { _cust_other4 = value; }
            get { return _cust_other4; }
        }
        /// <summary>
        /// 其他自定义5
        /// </summary>
        public string cust_other5
        {
            set { _cust_other5 = value; }
            get { return _cust_other5; }
        }
        /// <summary>
        /// 自定义数量1
        /// </summary>
        public decimal? cust_num1
        {
            set { _cust_num1 = value; }
            get { return _cust_num1; }
        }
        /// <summary>
        /// 自定义数量2
        /// </summary>
        public decimal? cust_num2
        {
            set { _cust_num2 = value; }
            get { return _cust_num2; }
        }
        /// <summary>
        /// 自定义数量3
        /// </summary>
        public decimal? cust_num3
        {
            set { _cust_num3 = value; }
            get { return _cust_num3; }
        }
        /// <summary>
        /// 自定义数量4
        /// </summary>
        public decimal? cust_num4
        {
            set { _cust_num4 = value; }
            get { return _cust_num4; }
        }
        /// <summary>
        /// 自定义数量5
        /// </summary>
        public decimal? cust_num5
        {
            set { _cust_num5 = value; }
            get { return _cust_num5; }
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
