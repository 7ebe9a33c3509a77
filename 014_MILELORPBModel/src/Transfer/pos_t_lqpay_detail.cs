/*
 * Carries one detail row of a gift coupon exchange: the flow number and id, exchange date, coupon
 * sheet number, item code, quantity, amounts, discount and member card number. Each property only
 * stores and returns its own private field, with no validation and no derived values.
 */
using System;

namespace MILELOR.PB.Model.Transfer
{
    /// <summary>
    /// 礼券转券明细
    /// </summary>
    public class pos_t_lqpay_detail
    {
        /// <summary>
        /// flow_no is text while flow_id is an int; the same pair, with the same types, appears in
        /// pos_t_spec_flow.
        /// </summary>
        private string _flow_no;
        private int _flow_id;
        /// <summary>
        /// oper_date is a plain DateTime, so a row whose date was never set reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _oper_date;
        private string _lq_no;
        private string _item_no;
        /// <summary>
        /// The five decimal fields start at zero, so a value that was never set cannot be told
        /// apart from a real zero.
        /// </summary>
        private decimal _sale_qnty;
        private decimal _sale_money;
        private decimal _discount_amt;
        /// <summary>
        /// vip_no holds the member card number as text, the same name and type used in
        /// pos_t_spec_flow.
        /// </summary>
        private string _vip_no;
        private decimal _old_amount;
        private decimal _pay_amount;
        public string flow_no
        {
            set{ _flow_no=value;}
            get{return _flow_no;}
        }
        public int flow_id
        {
            set{ _flow_id=value;}
            get{return _flow_id;}
        }
        /// <summary>
        /// 换券日期
        /// </summary>
        public DateTime oper_date
        {
            set{ _oper_date=value;}
            get{return _oper_date;}
        }
        /// <summary>
        /// 礼券单据号
        /// </summary>
        public string lq_no
        {
            set{ _lq_no=value;}
            get{return _lq_no;}
        }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string item_no
        {
            set{ _item_no=value;}
            get{return _item_no;}
        }
        /// <summary>
        /// 兑券数量
        /// </summary>
        public decimal sale_qnty
        {
            set{ _sale_qnty=value;}
            get{return _sale_qnty;}
        }
        /// <summary>
        /// 兑券金额
        /// </summary>
        public decimal sale_money
        {
            set{ _sale_money=value;}
            get{return _sale_money;}
        }
        /// <summary>
        /// 折扣金额
        /// </summary>
        public decimal discount_amt
        {
            set{ _discount_amt=value;}
            get{return _discount_amt;}
        }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string vip_no
        {
            set{ _vip_no=value;}
            get{return _vip_no;}
        }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal old_amount
        {
            set{ _old_amount=value;}
            get{return _old_amount;}
        }
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal pay_amount
        {
            set{ _pay_amount=value;}
            get{return _pay_amount;}
        }
    }
}
