/*
 * Holds one customer-detail row tied to a sale: customer name, contact, address, phone, ID card
 * and three extra text fields, plus the item, quantity, price and sale way. OrderModel carries
 * these rows in ListSaleCust. Every property is a plain get/set over a private field with no
 * validation, so strings default to null, decimals to 0 and oper_date to null.
 */
using System;

namespace MILELOR.PosTransfer.Model.Transfer
{
    /// <summary>
    /// 实体类pos_t_salecust_info 。
    /// </summary>
    public class pos_t_salecust_info
    {
        #region - Model
        /// <summary>
        /// flow_id is decimal here while pos_t_spec_flow keeps its flow_id as int, so copying
        /// between them needs an explicit cast that truncates any fraction and throws
        /// OverflowException outside the int range.
        /// </summary>
        private decimal _flow_id;
        private string _flow_no;
        private string _branch_no;
        private string _cust_name;
        private string _cust_man;
        private string _cust_addr;
        private string _cust_tel;
        private string _cust_other1;
        private string _cust_other2;
        private string _cust_other3;
        private string _item_no;
        /// <summary>
        /// Quantity and price are independent decimals; this class computes no line amount from
        /// them, so any total such as 2 × 3.50 = 7.00 has to be worked out by the code that reads
        /// them.
        /// </summary>
        private decimal _sale_qty;
        private decimal _sale_price;
        private string _sale_way;
        /// <summary>
        /// Nullable, so a row without an operation date keeps null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _oper_date;
        private string _jh;
        /// <summary>
        /// Decimal counter defaulting to 0; an instance filled without it carries 0.
        /// </summary>
        private decimal _max_change;
        private string _deal_no;
        private string _old_flowno;
        /// <summary>
        /// Holds the ID number as plain text; this class applies no masking or format check to it.
        /// </summary>
        private string _cust_idcard;

        public decimal flow_id
        {
            set { _flow_id = value; }
            get { return _flow_id; }
        }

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
        public string cust_name
        {
            set { _cust_name = value; }
            get { return _cust_name; }
        }
        public string cust_man
        {
            set { _cust_man = value; }
            get { return _cust_man; }
        }
        public string cust_addr
        {
            set { _cust_addr = value; }
            get { return _cust_addr; }
        }
        public string cust_tel
        {
            set { _cust_tel = value; }
            get { return _cust_tel; }
        }
        public string cust_other1
        {
            set { _cust_other1 = value; }
            get { return _cust_other1; }
        }
        public string cust_other2
        {
            set { _cust_other2 = value; }
            get { return _cust_other2; }
        }
        public string cust_other3
        {
            set { _cust_other3 = value; }
            get { return _cust_other3; }
        }
        public string item_no
        {
            set { _item_no = value; }
            get { return _item_no; }
        }
        public decimal sale_qty
        {
            set { _sale_qty = value; }
            get { return _sale_qty; }
        }
        public decimal sale_price
        {
            set { _sale_price = value; }
            get { return _sale_price; }
        }
        public string sale_way
        {
            set { _sale_way = value; }
            get { return _sale_way; }
        }
        public DateTime? oper_date
        {
            set { _oper_date = value; }
            get { return _oper_date; }
        }
        public string jh
        {
            set { _jh = value; }
            get { return _jh; }
        }
        public decimal max_change
        {
            set { _max_change = value; }
            get { return _max_change; }
        }
        public string deal_no
        {
            set { _deal_no = value; }
            get { return _deal_no; }
        }

        /// <summary>
        /// 原单号
        /// </summary>
        public string old_flowno
        {
            get { return _old_flowno; }
            set { _old_flowno = value; }
        }

        /// <summary>
        /// 客户身份证
        /// </summary>
        public string cust_idcard
        {
            get { return _cust_idcard; }
            set { _cust_idcard = value; }
        }

        #endregion
    }
}
