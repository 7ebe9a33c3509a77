/*
 * Describes one payment line of a transaction as a flat record in which every property only reads
 * or writes its own private field, with no checks or derived values. Only sell_way, pay_amount and
 * oper_date are not strings; codes such as pay_type and pay_way, the operator and the extra other1
 * to other5 slots are all kept as text, and string fields stay null until set.
 */
using System;

namespace MILELOR.PB.Model.Transfer
{
    public class pos_t_bwpayflow
    {
        private string _flow_no;
        /// <summary>
        /// 流水号
        /// </summary>
        public string flow_no
        {
            get { return _flow_no; }
            set { _flow_no = value; }
        }
        private string _order_no;
        /// <summary>
        /// 订单号/发票号 此处存储发票号
        /// </summary>
        public string order_no
        {
            get { return _order_no; }
            set { _order_no = value; }
        }
        /// <summary>
        /// An int that defaults to 0, which matches none of the listed codes 1 to 5, so 0 means
        /// never assigned. pos_t_saleflow_org.sell_way uses a different, string code set: a return
        /// is 2 here but "1" there, and an exchange is 5 here but "2" there, so moving a value
        /// between the two needs an explicit mapping.
        /// </summary>
        private int _sell_way;
        /// <summary>
        /// 销售方式
        /// 1=销售
        /// 2=退货
        /// 3=退货预览
        /// 4=销售预览
        /// 5=换货
        /// </summary>
        public int sell_way
        {
            get { return _sell_way; }
            set { _sell_way = value; }
        }
        private string _pay_type;
        /// <summary>
        /// 付款类型
        /// </summary>
        public string pay_type
        {
            get { return _pay_type; }
            set { _pay_type = value; }
        }
        private string _pay_way;
        /// <summary>
        /// 付款方式
        /// </summary>
        public string pay_way
        {
            get { return _pay_way; }
            set { _pay_way = value; }
        }
        /// <summary>
        /// decimal keeps money amounts exact in base ten with no binary rounding, and it reads 0
        /// when never assigned.
        /// </summary>
        private decimal _pay_amount;
        /// <summary>
        /// 付款金额
        /// </summary>
        public decimal pay_amount
        {
            get { return _pay_amount; }
            set { _pay_amount = value; }
        }
        private string _other1;
        /// <summary>
        /// 其他
        /// </summary>
        public string other1
        {
            get { return _other1; }
            set { _other1 = value; }
        }
        private string _other2;
        public string other2
        {
            get { return _other2; }
            set { _other2 = value; }
        }
        private string _other3;
        public string other3
        {
            get { return _other3; }
            set { _other3 = value; }
        }
        private string _other4;
        public string other4
        {
            get { return _other4; }
            set { _other4 = value; }
        }
        private string _other5;
        public string other5
        {
            get { return _other5; }
            set { _other5 = value; }
        }
        private string _oper_type;
        public string oper_type
        {
            get { return _oper_type; }
            set { _oper_type = value; }
        }
        private string _jh;
        public string jh
        {
            get { return _jh; }
            set { _jh = value; }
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
        private string _branch_jg;
        /// <summary>
        /// 营业机构 BW无实际意义
        /// </summary>
        public string branch_jg
        {
            get { return _branch_jg; }
            set { _branch_jg = value; }
        }
        /// <summary>
        /// Nullable, so a payment line can exist without a time: an unset value stays null instead
        /// of reading as DateTime.MinValue.
        /// </summary>
        private DateTime? _oper_date;
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime? oper_date
        {
            get { return _oper_date; }
            set { _oper_date = value; }
        }
    }
}
