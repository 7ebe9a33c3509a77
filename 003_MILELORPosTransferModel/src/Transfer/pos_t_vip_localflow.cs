/*
 * Holds one member sale record: flow number, sell way, member number, date, sheet amount, points
 * awarded, cashier and store. Each property stores its value as given with no checks; sheet_amt
 * and vip_integral default to 0 and oper_date to null.
 */
using System;

namespace MILELOR.PosTransfer.Model.Transfer
{
    /// <summary>
    /// 实体类pos_t_vip_localflow 。
    /// </summary>
    public class pos_t_vip_localflow
    {
        #region - Model
        private string _flow_no;
        /// <summary>
        /// sell_way is a free string; no allowed values are enforced here.
        /// </summary>
        private string _sell_way;
        private string _vip_no;
        private DateTime? _oper_date;
        /// <summary>
        /// Amount and points are stored independently; nothing in this class derives the points
        /// from the amount.
        /// </summary>
        private decimal _sheet_amt;
        private decimal _vip_integral;
        private string _oper_id;
        /// <summary>
        /// Kept as a string, so store codes keep their exact text, including any leading zeros.
        /// </summary>
        private string _branch_no;
        public string flow_no
        {
            set { _flow_no = value; }
            get { return _flow_no; }
        }
        public string sell_way
        {
            set { _sell_way = value; }
            get { return _sell_way; }
        }
        /// <summary>
        /// 会员号
        /// </summary>
        public string vip_no
        {
            set { _vip_no = value; }
            get { return _vip_no; }
        }
        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTime? oper_date
        {
            set { _oper_date = value; }
            get { return _oper_date; }
        }
        /// <summary>
        /// 单据金额
        /// </summary>
        public decimal sheet_amt
        {
            set { _sheet_amt = value; }
            get { return _sheet_amt; }
        }
        /// <summary>
        /// 会员送的积分数
        /// </summary>
        public decimal vip_integral
        {
            set { _vip_integral = value; }
            get { return _vip_integral; }
        }
        /// <summary>
        /// 收银员
        /// </summary>
        public string oper_id
        {
            set { _oper_id = value; }
            get { return _oper_id; }
        }
        /// <summary>
        /// 店号
        /// </summary>
        public string branch_no
        {
            set { _branch_no = value; }
            get { return _branch_no; }
        }
        #endregion
    }
}
