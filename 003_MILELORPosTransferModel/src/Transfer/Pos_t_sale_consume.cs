/*
 * Holds one consumption-payment row as plain get/set pairs over private fields, with no validation
 * or logic in any setter; OrderModel carries these rows in its ListSaleConsume list. Unset strings
 * stay null, unset decimals read as 0, and the one date field is nullable.
 */
using System;

namespace MILELOR.PosTransfer.Model.Transfer
{
    /// <summary>
    /// 实体类pos_t_sale_consume 。
    /// 消费支付信息
    /// </summary>
    public class pos_t_sale_consume
    {
        #region - Model
        private string _flow_no;
        private string _branch_no;
        private string _consume_no;
        /// <summary>
        /// Decimal, so an unset value reads as 0 and cannot be told apart from a real zero.
        /// </summary>
        private decimal _max_change;
        /// <summary>
        /// Nullable, so a missing date stays null instead of falling to DateTime.MinValue.
        /// </summary>
        private DateTime? _oper_date;
        private string _old_flowno;
        private string _other1;
        private string _other2;
        private string _other3;
        /// <summary>
        /// num1 to num3, like other1 to other3, have no meaning fixed by this class beyond their
        /// type; each defaults to 0 and holds whatever the filler writes.
        /// </summary>
        private decimal _num1;
        private decimal _num2;
        private decimal _num3;
        public string flow_no
        {
            set { _flow_no = value; }
            get { return _flow_no; }
        }
        public string branch_no
        {
            set { _branch_no = value; }
            get { return _branch_no; }
        }
        public string consume_no
        {
            set { _consume_no = value; }
            get { return _consume_no; }
        }
        public decimal max_change
        {
            set { _max_change = value; }
            get { return _max_change; }
        }
        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTime? oper_date
        {
            set { _oper_date = value; }
            get { return _oper_date; }
        }
        public string old_flowno
        {
            set { _old_flowno = value; }
            get { return _old_flowno; }
        }
        public string other1
        {
            set { _other1 = value; }
            get { return _other1; }
        }
        public string other2
        {
            set { _other2 = value; }
            get { return _other2; }
        }
        public string other3
        {
            set { _other3 = value; }
            get { return _other3; }
        }
        public decimal num1
        {
            set { _num1 = value; }
            get { return _num1; }
        }
        public decimal num2
        {
            set { _num2 = value; }
            get { return _num2; }
        }
        public decimal num3
        {
            set { _num3 = value; }
            get { return _num3; }
        }
        #endregion
    }
}
