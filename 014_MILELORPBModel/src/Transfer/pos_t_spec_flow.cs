/*
 * Holds one purchase-points record: the flow number and id, a flow kind, counter, member card,
 * item, sheet and sheet type, time, quantity, old and new price, the gifted item with its type,
 * sheet number, quantity and price, and three spare fields. Each property only stores and returns
 * its private field, so no price difference, total or check on spec_flow is computed here.
 */
using System;

namespace MILELOR.PB.Model.Transfer
{
    /// <summary>
    /// 购买积分记录
    /// </summary>
    public class pos_t_spec_flow
    {
        private string _flow_no;
        private int _flow_id;
        /// <summary>
        /// spec_flow is a bare int; its summary lists 1 and 2 as values, but nothing here enforces
        /// that, and an unset record reads 0, which is neither.
        /// </summary>
        private int _spec_flow;
        private string _branch_no;
        private string _vip_no;
        private string _Item_no;
        private string _spec_sheet;
        private string _spec_type;
        /// <summary>
        /// oper_date is nullable here, unlike the plain DateTime in pos_t_lqpay_detail, so a reader
        /// must allow for null.
        /// </summary>
        private DateTime? _oper_date;
        /// <summary>
        /// qty, both prices, give_qty and give_prc are decimals that default to 0, so an unset
        /// price cannot be told apart from a zero price.
        /// </summary>
        private decimal _qty;
        private decimal _old_price;
        private decimal _new_price;
        private string _give_type;
        private string _give_item;
        private string _lq_no;
        private decimal _give_qty;
        private decimal _give_prc;
        private string _other1;
        private string _other2;
        private string _other3;
        /// <summary>
        /// flow_no is text and flow_id an int, the same types as the matching pair in
        /// pos_t_lqpay_detail.
        /// </summary>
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
        /// (1拍照异动、2价格调整)
        /// </summary>
        public int spec_flow
        {
            set{ _spec_flow=value;}
            get{return _spec_flow;}
        }
        /// <summary>
        /// 柜组编号
        /// </summary>
        public string branch_no
        {
            set{ _branch_no=value;}
            get{return _branch_no;}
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
        /// 商品编码
        /// </summary>
        public string Item_no
        {
            set{ _Item_no=value;}
            get{return _Item_no;}
        }
        /// <summary>
        /// spec_sheet and spec_type are separate strings with no rule here tying one to the other.
        /// </summary>
        public string spec_sheet
        {
            set{ _spec_sheet=value;}
            get{return _spec_sheet;}
        }
        /// <summary>
        /// 单据分类
        /// </summary>
        public string spec_type
        {
            set{ _spec_type=value;}
            get{return _spec_type;}
        }
        public DateTime? oper_date
        {
            set{ _oper_date=value;}
            get{return _oper_date;}
        }
        public decimal qty
        {
            set{ _qty=value;}
            get{return _qty;}
        }
        /// <summary>
        /// 原价格
        /// </summary>
        public decimal old_price
        {
            set{ _old_price=value;}
            get{return _old_price;}
        }
        /// <summary>
        /// 现价格
        /// </summary>
        public decimal new_price
        {
            set{ _new_price=value;}
            get{return _new_price;}
        }
        /// <summary>
        /// 赠送商品类型
        /// </summary>
        public string give_type
        {
            set{ _give_type=value;}
            get{return _give_type;}
        }
        /// <summary>
        /// 赠送商品代码
        /// </summary>
        public string give_item
        {
            set{ _give_item=value;}
            get{return _give_item;}
        }
        /// <summary>
        /// 领取单据号
        /// </summary>
        public string lq_no
        {
            set{ _lq_no=value;}
            get{return _lq_no;}
        }
        /// <summary>
        /// 赠送商品数量
        /// </summary>
        public decimal give_qty
        {
            set{ _give_qty=value;}
            get{return _give_qty;}
        }
        /// <summary>
        /// 赠送商品价格
        /// </summary>
        public decimal give_prc
        {
            set{ _give_prc=value;}
            get{return _give_prc;}
        }
        /// <summary>
        /// 备用栏位1
        /// </summary>
        public string other1
        {
            set{ _other1=value;}
            get{return _other1;}
        }
        /// <summary>
        /// 备用栏位2
        /// </summary>
        public string other2
        {
            set{ _other2=value;}
            get{return _other2;}
        }
        /// <summary>
        /// 备用栏位3
        /// </summary>
        public string other3
        {
            set{ _other3=value;}
            get{return _other3;}
        }
    }
}
