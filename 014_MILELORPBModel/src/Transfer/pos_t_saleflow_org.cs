/*
 * Holds one line of a sales flow: a single item sold, returned or exchanged under a flow number,
 * with prices, quantity and operator, plus many general-purpose slots (num1 to num5, memo1 to
 * memo5, pub_flag1 to pub_flag3) that the comments assign to promotion, member-discount, voucher
 * and service-fee data. Every property only reads or writes its private field, and nothing
 * computes sale_money from price and quantity or ties num1 to num3, so any consistency between
 * them rests on the code that fills the record. Decimal fields default to 0, strings to null and
 * the DateTime? fields to null.
 */
using System;

namespace MILELOR.PB.Model.Transfer
{
    public class pos_t_saleflow_org
    {
        /// <summary>
        /// Decimal rather than an integer type; nothing here assigns or increments it, so it stays
        /// 0 until set.
        /// </summary>
        private decimal _flow_id;
        /// <summary>
        /// 流水号,同一个发票号和商品编号正常情况下一定是相等的
        /// </summary>
        public decimal flow_id
        {
            get { return _flow_id; }
            set { _flow_id = value; }
        }
        private string _flow_no;
        public string flow_no
        {
            get { return _flow_no; }
            set { _flow_no = value; }
        }
        private string _branch_no;
        /// <summary>
        /// 店号
        /// </summary>
        public string branch_no
        {
            get { return _branch_no; }
            set { _branch_no = value; }
        }
        private string _item_no;
        /// <summary>
        /// 商品编码
        /// </summary>
        public string item_no
        {
            get { return _item_no; }
            set { _item_no = value; }
        }
        private decimal _source_price;
        /// <summary>
        /// 原价
        /// </summary>
        public decimal source_price
        {
            get { return _source_price; }
            set { _source_price = value; }
        }
        /// <summary>
        /// source_price and sale_price are both stored and never compared here, so a discounted
        /// line simply carries two different values.
        /// </summary>
        private decimal _sale_price;
        /// <summary>
        /// 售价
        /// </summary>
        public decimal sale_price
        {
            get { return _sale_price; }
            set { _sale_price = value; }
        }
        /// <summary>
        /// Decimal, so fractional quantities such as 1.5 fit without rounding.
        /// </summary>
        private decimal _sale_qnty;
        /// <summary>
        /// 数量
        /// </summary>
        public decimal sale_qnty
        {
            get { return _sale_qnty; }
            set { _sale_qnty = value; }
        }
        /// <summary>
        /// sale_money is not computed from sale_price and sale_qnty. For a price of 16 and a
        /// quantity of 2, the value 32 appears only if the code filling the record sets it.
        /// </summary>
        private decimal _sale_money;
        /// <summary>
        /// 金额
        /// </summary>
        public decimal sale_money
        {
            get { return _sale_money; }
            set { _sale_money = value; }
        }
        private decimal _cost_price;
        /// <summary>
        /// 成本价
        /// </summary>
        public decimal cost_price
        {
            get { return _cost_price; }
            set { _cost_price = value; }
        }
        /// <summary>
        /// A string holding "0", "1" or "2", not the int codes of pos_t_bwpayflow.sell_way, where
        /// sale is 1 and return is 2. A return there must become "1" here, and an unset value here
        /// is null, not 0.
        /// </summary>
        private string _sell_way;
        /// <summary>
        /// 0429: 特殊处理： 销售类型： 只有三种类型
        /// 0：销售
        /// 1：退货
        /// 2：换货
        /// </summary>
        public string sell_way
        {
            get { return _sell_way; }
            set { _sell_way = value; }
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
        private string _sale_man;
        /// <summary>
        /// 销售员
        /// </summary>
        public string sale_man
        {
            get { return _sale_man; }
            set { _sale_man = value; }
        }
        private string _counter_no;
        /// <summary>
        /// 机台号
        /// </summary>
        public string counter_no
        {
            get { return _counter_no; }
            set { _counter_no = value; }
        }
        /// <summary>
        /// Nullable, so an unset time reads as null rather than DateTime.MinValue.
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
        private string _approve_flag;
        public string approve_flag
        {
            get { return _approve_flag; }
            set { _approve_flag = value; }
        }
        private string _other1;
        public string other1
        {
            get { return _other1; }
            set { _other1 = value; }
        }
        private string _item_subno;
        public string item_subno
        {
            get { return _item_subno; }
            set { _item_subno = value; }
        }
        /// <summary>
        /// Holds one of the listed four-letter promotion codes. ZKSZ is listed as unused in
        /// MILELOR.
        /// </summary>
        private string _special_type;
        /// <summary>
        /// 0429: 特殊处理： 特殊销售类型
        /// PNSZ： 普通促销
        /// HYSZ： 会员促销
        /// TCSZ： 套餐统一价
        /// SPSZ： 商品单品促销
        /// 
        /// ZKSZ： 折扣商品   （BW中未使用）
        /// </summary>
        public string special_type
        {
            get { return _special_type; }
            set { _special_type = value; }
        }
        private string _jh;
        /// <summary>
        /// 存储本条商品销售流水对应的促销活动号， 该字段不为空时本条商品销售流水为促销活动流水。在实时价格查询中返回
        /// </summary>
        public string jh
        {
            get { return _jh; }
            set { _jh = value; }
        }
        private string _work_group;
        public string work_group
        {
            get { return _work_group; }
            set { _work_group = value; }
        }
        /// <summary>
        /// Decimal defaulting to 0, so a line without a voucher discount reads as 0 rather than as
        /// missing.
        /// </summary>
        private decimal _max_change;
        /// <summary>
        /// 0427: BW系统， 本字段暂未使用。 
        /// 0429: 特殊处理：放置消费券折扣额
        /// </summary>
        public decimal max_change
        {
            get { return _max_change; }
            set { _max_change = value; }
        }
        private string _vip_no;
        /// <summary>
        /// 0502： 普通销售时下载数据为空。
        /// </summary>
        public string vip_no
        {
            get { return _vip_no; }
            set { _vip_no = value; }
        }
        private decimal _sale_notax;
        /// <summary>
        /// 0429： 特殊处理，在BW中可以不存储该值。 目前值只有在会员特殊折扣和特价场合下才会有计算 
        /// </summary>
        public decimal sale_notax
        {
            get { return _sale_notax; }
            set { _sale_notax = value; }
        }
        private decimal _cost_notax;
        /// <summary>
        /// MILELOR 不存储该值
        /// </summary>
        public decimal cost_notax
        {
            get { return _cost_notax; }
            set { _cost_notax = value; }
        }
        private string _deal_no;
        public string deal_no
        {
            get { return _deal_no; }
            set { _deal_no = value; }
        }
        private string _old_flowno;
        public string old_flowno
        {
            get { return _old_flowno; }
            set { _old_flowno = value; }
        }
        private decimal _local_change;
        public decimal local_change
        {
            get { return _local_change; }
            set { _local_change = value; }
        }
        /// <summary>
        /// Nullable, so a line can carry no local time.
        /// </summary>
        private DateTime? _local_date;
        public DateTime? local_date
        {
            get { return _local_date; }
            set { _local_date = value; }
        }
        private string _remote_flag;
        public string remote_flag
        {
            get { return _remote_flag; }
            set { _remote_flag = value; }
        }
        private string _cm_branch;
        public string cm_branch
        {
            get { return _cm_branch; }
            set { _cm_branch = value; }
        }
        private decimal _old_change;
        /// <summary>
        /// 0502： 电子票券折抵金额
        /// </summary>
        public decimal old_change
        {
            get { return _old_change; }
            set { _old_change = value; }
        }
        private string _batch_no;
        public string batch_no
        {
            get { return _batch_no; }
            set { _batch_no = value; }
        }
        private string _color_no;
        public string color_no
        {
            get { return _color_no; }
            set { _color_no = value; }
        }
        private string _cm_no;
        public string cm_no
        {
            get { return _cm_no; }
            set { _cm_no = value; }
        }
        /// <summary>
        /// valid_date and birth_date are both nullable, so a line can leave them unset as null.
        /// </summary>
        private DateTime? _valid_date;
        public DateTime? valid_date
        {
            get { return _valid_date; }
            set { _valid_date = value; }
        }
        private DateTime? _birth_date;
        public DateTime? birth_date
        {
            get { return _birth_date; }
            set { _birth_date = value; }
        }
        private string _cl_flag;
        /// <summary>
        /// 客户存库标志  bw不使用
        /// </summary>
        public string cl_flag
        {
            get { return _cl_flag; }
            set { _cl_flag = value; }
        }
        private string _pub_flag1;
        /// <summary>
        /// 串号， 有些商品可以自行编制串号, 如订单号等， 便于日后的查询, 
        /// </summary>
        public string pub_flag1
        {
            get { return _pub_flag1; }
            set { _pub_flag1 = value; }
        }
        /// <summary>
        /// Because the salesperson may be held both here and in sale_man, the two can disagree;
        /// nothing in this class keeps them in sync.
        /// </summary>
        private string _pub_flag2;
        /// <summary>
        /// 特殊处理： 存储销售员
        /// </summary>
        public string pub_flag2
        {
            get { return _pub_flag2; }
            set { _pub_flag2 = value; }
        }
        /// <summary>
        /// The listed codes are strings "0" and "2"; the quantity-change case has no code listed,
        /// and any other text is accepted without checks.
        /// </summary>
        private string _pub_flag3;
        /// <summary>
        /// 特殊处理： 存储记菜类型， 进菜  退菜  修改数量
        /// 0  进菜
        /// 2 退菜 
        /// </summary>
        public string pub_flag3
        {
            get { return _pub_flag3; }
            set { _pub_flag3 = value; }
        }
        private string _memo1;
        public string memo1
        {
            get { return _memo1; }
            set { _memo1 = value; }
        }
        private string _memo2;
        public string memo2
        {
            get { return _memo2; }
            set { _memo2 = value; }
        }
        /// <summary>
        /// Although it carries an amount, it is a string, so the value has to be parsed before any
        /// arithmetic and its format depends on whoever writes it.
        /// </summary>
        private string _memo3;
        /// <summary>
        /// 0429 特殊处理： 对于BW系统 存储 含服务费处理之前的金额
        /// </summary>
        public string memo3
        {
            get { return _memo3; }
            set { _memo3 = value; }
        }
        private string _memo4;
        /// <summary>
        /// 0501: 文档处理 ： 与 512进行对应， 需要处理
        /// </summary>
        public string memo4
        {
            get { return _memo4; }
            set { _memo4 = value; }
        }
        private string _memo5;
        /// <summary>
        /// 0429: BW系统暂时未使用。
        /// </summary>
        public string memo5
        {
            get { return _memo5; }
            set { _memo5 = value; }
        }
        /// <summary>
        /// Read together with num3: with num1 = 20 and num3 = 0.8, the member price is 20 × 0.8 =
        /// 16, but this class performs no such multiplication.
        /// </summary>
        private decimal _num1;
        /// <summary>
        /// 0429: 对于BW系统， 存储最初的金额。 例如：原价 20   会员处理进行了 8折打折  最后价格为 16.  num1存储 20.
        /// </summary>
        public decimal num1
        {
            get { return _num1; }
            set { _num1 = value; }
        }
        /// <summary>
        /// For a 10% fee the unrounded figure is 0.81 × 1.10 = 0.891. Decimal stores it exactly,
        /// and this class does no rounding of its own.
        /// </summary>
        private decimal _num2;
        /// <summary>
        /// 0429 BW系统： 存储  原价2(实时查询价格) 例如： 一份沙拉0.81  服务费10%后 0.8910， 最后进位 0.89   此处存储的是0.8910
        /// </summary>
        public decimal num2
        {
            get { return _num2; }
            set { _num2 = value; }
        }
        /// <summary>
        /// The 0.1 to 1 range is not enforced here; values such as 0 or 1.5 are accepted without
        /// error.
        /// </summary>
        private decimal _num3;
        /// <summary>
        /// 0429 特殊处理： BW系统中存储会员  【折扣比例， 也就是打几折】。 会员折扣比例范围是： 0.1-1  
        /// </summary>
        public decimal num3
        {
            get { return _num3; }
            set { _num3 = value; }
        }
        /// <summary>
        /// The class does not fix whether a 10% fee is held as 10 or 0.10, since both fit the
        /// decimal, so the reader has to use the same convention as the writer.
        /// </summary>
        private decimal _num4;
        /// <summary>
        /// 0409： 特殊处理： 对于BW系统， 可能扩注   特殊处理： 值为服务费的百分比数。
        /// </summary>
        public decimal num4
        {
            get { return _num4; }
            set { _num4 = value; }
        }
        private decimal _num5;
        public decimal num5
        {
            get { return _num5; }
            set { _num5 = value; }
        }
        private string _spec_sheet;
        /// <summary>
        /// 当商品确认单时，该字段中保存的是上级单号
        /// </summary>
        public string spec_sheet
        {
            get { return _spec_sheet; }
            set { _spec_sheet = value; }
        }
    }
}
