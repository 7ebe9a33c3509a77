/*
 * Holds one operator log entry: flow number, cashier, time, authorising person, operation type,
 * document code, register number, operation text, three spare fields and department number. Every
 * property is a bare accessor over its private field.
 */
using System;

namespace MILELOR.PB.Model.Transfer
{
    /// <summary>
    /// 操作日志
    /// </summary>
    public class pos_t_operator_log
    {
        /// <summary>
        /// flow_no is an int here, while pos_t_lqpay_detail and pos_t_spec_flow keep their flow_no
        /// as a string, so moving a value between them needs an explicit conversion.
        /// </summary>
        private int _flow_no;
        private string _casher_no;
        /// <summary>
        /// oper_date is nullable, so an entry can carry no time at all, and its default is null
        /// rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _oper_date;
        private string _power_man;
        private string _oper_type;
        private string _dj_no;
        private string _jh;
        private string _oper_text;
        /// <summary>
        /// other1 to other3 are spare text fields; nothing in this class gives them a format or a
        /// meaning.
        /// </summary>
        private string _other1;
        private string _other2;
        private string _other3;
        private string _branch_no;
        /// <summary>
        /// flow_no defaults to 0 when unset, which is also a valid int, so a zero alone does not
        /// show whether a number was ever assigned.
        /// </summary>
        public int flow_no
        {
            set { _flow_no = value; }
            get { return _flow_no; }
        }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string casher_no
        {
            set { _casher_no = value; }
            get { return _casher_no; }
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
        /// 授权人
        /// </summary>
        public string power_man
        {
            set { _power_man = value; }
            get { return _power_man; }
        }
        /// <summary>
        /// 操作类型
        /// </summary>
        public string oper_type
        {
            set { _oper_type = value; }
            get { return _oper_type; }
        }
        /// <summary>
        /// 单据编码
        /// </summary>
        public string dj_no
        {
            set { _dj_no = value; }
            get { return _dj_no; }
        }
        /// <summary>
        /// 销售机号
        /// </summary>
        public string jh
        {
            set { _jh = value; }
            get { return _jh; }
        }
        /// <summary>
        /// 操作内容
        /// </summary>
        public string oper_text
        {
            set { _oper_text = value; }
            get { return _oper_text; }
        }
        /// <summary>
        /// 备用字段1
        /// </summary>
        public string other1
        {
            set { _other1 = value; }
            get { return _other1; }
        }
        /// <summary>
        /// 备用字段2
        /// </summary>
        public string other2
        {
            set { _other2 = value; }
            get { return _other2; }
        }
        /// <summary>
        /// 备用字段3
        /// </summary>
        public string other3
        {
            set { _other3 = value; }
            get { return _other3; }
        }
        /// <summary>
        /// 部门号
        /// </summary>
        public string branch_no
        {
            set { _branch_no = value; }
            get { return _branch_no; }
        }
    }
}
