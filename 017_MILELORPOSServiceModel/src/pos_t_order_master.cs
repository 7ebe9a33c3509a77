/*
 * Holds two serializable row classes, one for an order header and one for its detail lines, each
 * made of private fields with matching get/set properties. No property validates, converts or
 * computes anything: a setter stores the value as given and the getter returns it, so totals,
 * flags and versions stay only as consistent as callers make them. Both classes carry the same
 * sync columns (local_date, local_change, remote_flag, cm_branch and old_change) next to their
 * business data, and both have sheet_no, deal_no, oper_date and branch_jg. Neither class holds a
 * reference to the other.
 */
using System;

namespace MILELOR.POSService.Model
{
    /// <summary>
    /// Marked Serializable, so binary serialization writes the private fields by name. Renaming or
    /// retyping a field changes that stored form, while renaming a property does not.
    /// </summary>
    [Serializable()]
    public class pos_t_order_master
    {
        /// <summary>
        /// Empty constructor, so every field keeps its initializer or its type default. A new
        /// header has the five cust_num fields, local_change and old_change at 0, remote_flag at
        /// "0", and every other string and date null.
        /// </summary>
        public pos_t_order_master()
        { }
        #region Model
        /// <summary>
        /// Nothing requires the key to be set; a new header holds null here until a caller assigns
        /// it.
        /// </summary>
        private string _sheet_no;
        private string _branch_jg;
        private string _deal_no;
        /// <summary>
        /// Nullable, unlike oper_date in pos_t_order_detail, so a header can hold no date while a
        /// detail line always holds some DateTime.
        /// </summary>
        private DateTime? _oper_date;
        private string _cust_name;
        private string _cust_man;
        private string _cust_addr;
        private string _cust_tel;
        private string _cust_memo;
        private string _cust_other1;
        private string _cust_other2;
        private string _cust_other3;
        private string _cust_other4;
        private string _cust_other5;
        /// <summary>
        /// The numeric extras are nullable yet start at 0 rather than null, so a reader sees 0
        /// until a caller explicitly assigns null.
        /// </summary>
        private decimal? _cust_num1 = 0;
        private decimal? _cust_num2 = 0;
        private decimal? _cust_num3 = 0;
        private decimal? _cust_num4 = 0;
        private decimal? _cust_num5 = 0;
        private DateTime? _local_date;
        /// <summary>
        /// local_change and old_change are decimal? here while TableDesc keeps version numbers as
        /// int, so comparing them needs a conversion. Both start at 0.
        /// </summary>
        private decimal? _local_change = 0;
        private string _cm_branch;
        /// <summary>
        /// Starts as "0", the value the property comment gives for a created row. The property
        /// accepts any string, not only "0", "1" or "2".
        /// </summary>
        private string _remote_flag = "0";
        private decimal? _old_change = 0;
        /// <summary>
        /// 进销存总头表
        /// </summary>
        public string sheet_no
        {
            // Stores the reference as given; null and empty strings are accepted, and no trimming
            // or length check applies.
            set { _sheet_no = value; }
            get { return _sheet_no; }
        }
        /// <summary>
        /// 分公司
        /// </summary>
        public string branch_jg
        {
            set { _branch_jg = value; }
            get { return _branch_jg; }
        }
        /// <summary>
        /// 经营部
        /// </summary>
        public string deal_no
        {
            set { _deal_no = value; }
            get { return _deal_no; }
        }
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime? oper_date
        {
            // Assigning null clears the date, so a reader needs HasValue or GetValueOrDefault
            // before using it as a DateTime.
            set { _oper_date = value; }
            get { return _oper_date; }
        }
        /// <summary>
        /// 客户名称(结算客户)
        /// </summary>
        public string cust_name
        {
            // Like every header string except remote_flag, this starts as null, and reading it
            // before assignment returns null.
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
        /// 其他
        /// </summary>
        public string cust_other1
        {
            set { _cust_other1 = value; }
            get { return _cust_other1; }
        }
        /// <summary>
        /// 其他
        /// </summary>
        public string cust_other2
        {
            set { _cust_other2 = value; }
            get { return _cust_other2; }
        }
        /// <summary>
        /// 其他
        /// </summary>
        public string cust_other3
        {
            set { _cust_other3 = value; }
            get { return _cust_other3; }
        }
        /// <summary>
        /// 其他
        /// </summary>
        public string cust_other4
        {
            set { _cust_other4 = value; }
            get { return _cust_other4; }
        }
        /// <summary>
        /// 其他
        /// </summary>
        public string cust_other5
        {
            set { _cust_other5 = value; }
            get { return _cust_other5; }
        }
        /// <summary>
        /// 其他
        /// </summary>
        public decimal? cust_num1
        {
            // Setting null here replaces the initial 0; arithmetic on the result then yields null
            // rather than throwing.
            set { _cust_num1 = value; }
            get { return _cust_num1; }
        }
        /// <summary>
        /// 其他
        /// </summary>
        public decimal? cust_num2
        {
            set { _cust_num2 = value; }
            get { return _cust_num2; }
        }
        /// <summary>
        /// 其他
        /// </summary>
        public decimal? cust_num3
        {
            set { _cust_num3 = value; }
            get { return _cust_num3; }
        }
        /// <summary>
        /// 其他
        /// </summary>
        public decimal? cust_num4
        {
            set { _cust_num4 = value; }
            get { return _cust_num4; }
        }
        /// <summary>
        /// 其他
        /// </summary>
        public decimal? cust_num5
        {
            set { _cust_num5 = value; }
            get { return _cust_num5; }
        }
        /// <summary>
        /// 入本地日期
        /// </summary>
        public DateTime? local_date
        {
            // Nullable with no initializer, so a new header has no local date until one is
            // assigned; nothing here stamps the current time.
            set { _local_date = value; }
            get { return _local_date; }
        }
        /// <summary>
        /// 本地版本号
        /// </summary>
        public decimal? local_change
        {
            // Stored as given. Nothing here increments it or relates it to old_change, so any
            // version bump is done by the caller.
            set { _local_change = value; }
            get { return _local_change; }
        }
        /// <summary>
        /// 调出县区
        /// </summary>
        public string cm_branch
        {
            // Plain string stored as given. The header and each detail line hold their own
            // cm_branch, and nothing here keeps them equal.
            set { _cm_branch = value; }
            get { return _cm_branch; }
        }
        /// <summary>
        /// 远程数据标志 1上传后 0创建 2已同步 
        /// </summary>
        public string remote_flag
        {
            // After construction, a setter call is the only way this flag changes; it accepts any
            // string, including null.
            set { _remote_flag = value; }
            get { return _remote_flag; }
        }
        /// <summary>
        /// 老版本号
        /// </summary>
        public decimal? old_change
        {
            set { _old_change = value; }
            get { return _old_change; }
        }
        #endregion Model

    }

    #region pos_t_order_detail
    /// <summary>
    /// pos_t_order_detail:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable()]
    public class pos_t_order_detail
    {
        /// <summary>
        /// Empty constructor. A new detail line starts with sheet_sort 0, sell_way "A", unit_pack
        /// 1, approve_flag "0", remote_flag "0", voucher_id 0 and every other decimal field at 0.
        /// Its oper_date is DateTime.MinValue, because that field is not nullable.
        /// </summary>
        public pos_t_order_detail()
        { }

        #region Model
        private string _sheet_no;
        /// <summary>
        /// Plain int, so it is never null; a fresh line reads 0, and no uniqueness across lines is
        /// enforced here.
        /// </summary>
        private int _sheet_sort = 0;
        private string _deal_no;
        /// <summary>
        /// Non-nullable DateTime, so an unset detail holds DateTime.MinValue instead of null.
        /// Assigning the header's DateTime? oper_date here needs .Value or a default, and .Value
        /// throws when the header date is null.
        /// </summary>
        private DateTime _oper_date;
        private string _branch_no;
        private string _dept_no;
        private string _branch_jg;
        /// <summary>
        /// Defaults to "A", one of the codes the property comment lists; other codes are stored
        /// unchecked.
        /// </summary>
        private string _sell_way = "A";
        private string _item_no;
        private string _item_flag;
        private decimal? _org_price = 0;
        private decimal? _org_amt = 0;
        private decimal? _org_nprice = 0;
        private decimal? _org_namt = 0;
        private decimal? _real_price = 0;
        private decimal? _real_nprice = 0;
        /// <summary>
        /// Quantity starts at 0, so a new line has zero quantity until set; sub_amt is not
        /// recalculated when this changes.
        /// </summary>
        private decimal? _sub_qty = 0;
        private string _unit_name;
        private string _unit_type;
        /// <summary>
        /// Starts at 1, the only decimal here not initialised to 0, so a caller that multiplies by
        /// it without setting it gets the other factor back unchanged (for example, 3 × 1 = 3).
        /// </summary>
        private decimal? _unit_pack = 1;
        private decimal? _sub_amt = 0;
        private decimal? _sub_namt = 0;
        private string _grant_oper;
        private string _grant_type;
        private string _deal_man;
        private string _barcode;
        private string _special_type;
        private string _spec_sheet;
        private decimal? _vip_integral = 0;
        private string _batch_no;
        private DateTime? _factory_date;
        private DateTime? _valid_date;
        private string _cm_no;
        private string _color_no;
        /// <summary>
        /// Starts as "0", which the property comment gives as not yet approved; any other string is
        /// accepted as well.
        /// </summary>
        private string _approve_flag = "0";
        private string _voucher_no;
        /// <summary>
        /// Nullable int but initialised to 0, so null only appears when a caller assigns it.
        /// </summary>
        private int? _voucher_id = 0;
        private decimal? _ml_amt = 0;
        /// <summary>
        /// The amounts from ml_amt to retupay_amt start at 0 and are independent of each other;
        /// nothing sums them or checks them against sub_amt.
        /// </summary>
        private decimal? _sparepay_amt = 0;
        private decimal? _lszk_amt = 0;
        private decimal? _vipzk_amt = 0;
        private decimal? _speczk_amt = 0;
        private decimal? _stamp_amt = 0;
        private decimal? _nkpay_amt = 0;
        private decimal? _wkpay_amt = 0;
        private decimal? _retupay_amt = 0;
        private string _counter_no;
        private decimal? _tax_rate = 0;
        private decimal? _tax_amt = 0;
        private string _pact_no;
        private string _sup_no;
        /// <summary>
        /// mlsheet_sort and pack_sort have no initializer, so, unlike voucher_id, they start as
        /// null.
        /// </summary>
        private int? _mlsheet_sort;
        private string _mlitem_no;
        private string _pack_no;
        private int? _pack_sort;
        private string _mx_memo;
        private string _mx_other1;
        private string _mx_other2;
        private string _mx_other3;
        private string _mx_other4;
        private string _mx_other5;
        private decimal? _mx_num1 = 0;
        private decimal? _mx_num2 = 0;
        private decimal? _mx_num3 = 0;
        private decimal? _mx_num4 = 0;
        private decimal? _mx_num5 = 0;
        private DateTime? _local_date;
        private decimal? _local_change = 0;
        private string _remote_flag = "0";
        private string _cm_branch;
        private decimal? _old_change = 0;
        /// <summary>
        /// Also uninitialised, so a new line reads null here.
        /// </summary>
        private int? _sheet_flowsort;
        /// <summary>
        /// 进销存总头表
        /// </summary>
        public string sheet_no
        {
            // Same name and type as the header's sheet_no. The value is stored as given, and
            // nothing in this class checks it against a header.
            set { _sheet_no = value; }
            get { return _sheet_no; }
        }
        /// <summary>
        /// 流水序号
        /// </summary>
        public int sheet_sort
        {
            set { _sheet_sort = value; }
            get { return _sheet_sort; }
        }
        /// <summary>
        /// 经营部
        /// </summary>
        public string deal_no
        {
            set { _deal_no = value; }
            get { return _deal_no; }
        }
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime oper_date
        {
            // Reading this never needs a null check; an unset value compares as earlier than any
            // real date.
            set { _oper_date = value; }
            get { return _oper_date; }
        }
        /// <summary>
        /// 部类
        /// </summary>
        public string branch_no
        {
            set { _branch_no = value; }
            get { return _branch_no; }
        }
        /// <summary>
        /// 柜组
        /// </summary>
        public string dept_no
        {
            set { _dept_no = value; }
            get { return _dept_no; }
        }
        /// <summary>
        /// 分公司
        /// </summary>
        public string branch_jg
        {
            set { _branch_jg = value; }
            get { return _branch_jg; }
        }
        /// <summary>
        /// 经销方式J代销D联销A联营Ｗ委托Z租赁L导购
        /// </summary>
        public string sell_way
        {
            // Accepts any string, including null and codes outside the list above, and either
            // replaces the "A" default.
            set { _sell_way = value; }
            get { return _sell_way; }
        }
        /// <summary>
        /// 货号
        /// </summary>
        public string item_no
        {
            set { _item_no = value; }
            get { return _item_no; }
        }
        /// <summary>
        /// 货号状态C 编辑A增加D删除G赠品B报损
        /// </summary>
        public string item_flag
        {
            // No default, so a new line has null here rather than one of the listed letters.
            set { _item_flag = value; }
            get { return _item_flag; }
        }
        /// <summary>
        /// 原价
        /// </summary>
        public decimal? org_price
        {
            // Original and real prices are separate fields; setting one never changes the other or
            // the amount fields.
            set { _org_price = value; }
            get { return _org_price; }
        }
        /// <summary>
        /// 原售价金额
        /// </summary>
        public decimal? org_amt
        {
            set { _org_amt = value; }
            get { return _org_amt; }
        }
        /// <summary>
        /// 原净价
        /// </summary>
        public decimal? org_nprice
        {
            set { _org_nprice = value; }
            get { return _org_nprice; }
        }
        /// <summary>
        /// 原净价金额
        /// </summary>
        public decimal? org_namt
        {
            set { _org_namt = value; }
            get { return _org_namt; }
        }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal? real_price
        {
            set { _real_price = value; }
            get { return _real_price; }
        }
        /// <summary>
        /// 实际净价
        /// </summary>
        public decimal? real_nprice
        {
            set { _real_nprice = value; }
            get { return _real_nprice; }
        }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal? sub_qty
        {
            // Negative quantities and null are stored as given; no sign or range check applies.
            set { _sub_qty = value; }
            get { return _sub_qty; }
        }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string unit_name
        {
            set { _unit_name = value; }
            get { return _unit_name; }
        }
        /// <summary>
        /// 条码类型（单提、大包装）
        /// </summary>
        public string unit_type
        {
            set { _unit_type = value; }
            get { return _unit_type; }
        }
        /// <summary>
        /// 单位换算量
        /// </summary>
        public decimal? unit_pack
        {
            // Zero, negative or null values are accepted here, and any of them replaces the
            // default of 1.
            set { _unit_pack = value; }
            get { return _unit_pack; }
        }
        /// <summary>
        /// 售价金额（y=a*b）
        /// </summary>
        public decimal? sub_amt
        {
            // The setter stores whatever is passed and does not apply the formula in the comment,
            // so a changed price or quantity leaves this value as it was until it is set again.
            set { _sub_amt = value; }
            get { return _sub_amt; }
        }
        /// <summary>
        /// 净价金额
        /// </summary>
        public decimal? sub_namt
        {
            set { _sub_namt = value; }
            get { return _sub_namt; }
        }
        /// <summary>
        /// 授权人
        /// </summary>
        public string grant_oper
        {
            set { _grant_oper = value; }
            get { return _grant_oper; }
        }
        /// <summary>
        /// 授权类型
        /// </summary>
        public string grant_type
        {
            set { _grant_type = value; }
            get { return _grant_type; }
        }
        /// <summary>
        /// 导购员（入账收款）（营业员）
        /// </summary>
        public string deal_man
        {
            set { _deal_man = value; }
            get { return _deal_man; }
        }
        /// <summary>
        /// 条码
        /// </summary>
        public string barcode
        {
            set { _barcode = value; }
            get { return _barcode; }
        }
        /// <summary>
        /// 特殊类型
        /// </summary>
        public string special_type
        {
            set { _special_type = value; }
            get { return _special_type; }
        }
        /// <summary>
        /// 特殊申请单号
        /// </summary>
        public string spec_sheet
        {
            set { _spec_sheet = value; }
            get { return _spec_sheet; }
        }
        /// <summary>
        /// vip积分
        /// </summary>
        public decimal? vip_integral
        {
            // Stored as given; nothing here derives it from sub_amt or from any discount field.
            set { _vip_integral = value; }
            get { return _vip_integral; }
        }
        /// <summary>
        /// 批号
        /// </summary>
        public string batch_no
        {
            set { _batch_no = value; }
            get { return _batch_no; }
        }
        /// <summary>
        /// 出厂日期
        /// </summary>
        public DateTime? factory_date
        {
            set { _factory_date = value; }
            get { return _factory_date; }
        }
        /// <summary>
        /// 有效期至
        /// </summary>
        public DateTime? valid_date
        {
            set { _valid_date = value; }
            get { return _valid_date; }
        }
        /// <summary>
        /// 协议号
        /// </summary>
        public string cm_no
        {
            set { _cm_no = value; }
            get { return _cm_no; }
        }
        /// <summary>
        /// 颜色代码
        /// </summary>
        public string color_no
        {
            set { _color_no = value; }
            get { return _color_no; }
        }
        /// <summary>
        /// 审批标志0未审批1已审批
        /// </summary>
        public string approve_flag
        {
            // Any string is stored; the 0/1 values in the comment are not enforced.
            set { _approve_flag = value; }
            get { return _approve_flag; }
        }
        /// <summary>
        /// 凭证号
        /// </summary>
        public string voucher_no
        {
            set { _voucher_no = value; }
            get { return _voucher_no; }
        }
        /// <summary>
        /// 凭证号ID
        /// </summary>
        public int? voucher_id
        {
            set { _voucher_id = value; }
            get { return _voucher_id; }
        }
        /// <summary>
        /// 毛利额
        /// </summary>
        public decimal? ml_amt
        {
            set { _ml_amt = value; }
            get { return _ml_amt; }
        }
        /// <summary>
        /// 备用付(或刷卡)
        /// </summary>
        public decimal? sparepay_amt
        {
            set { _sparepay_amt = value; }
            get { return _sparepay_amt; }
        }
        /// <summary>
        /// 零售折扣
        /// </summary>
        public decimal? lszk_amt
        {
            set { _lszk_amt = value; }
            get { return _lszk_amt; }
        }
        /// <summary>
        /// VIP折扣
        /// </summary>
        public decimal? vipzk_amt
        {
            set { _vipzk_amt = value; }
            get { return _vipzk_amt; }
        }
        /// <summary>
        /// 特殊折额
        /// </summary>
        public decimal? speczk_amt
        {
            set { _speczk_amt = value; }
            get { return _speczk_amt; }
        }
        /// <summary>
        /// 购物券
        /// </summary>
        public decimal? stamp_amt
        {
            set { _stamp_amt = value; }
            get { return _stamp_amt; }
        }
        /// <summary>
        /// 内卡
        /// </summary>
        public decimal? nkpay_amt
        {
            set { _nkpay_amt = value; }
            get { return _nkpay_amt; }
        }
        /// <summary>
        /// 外卡
        /// </summary>
        public decimal? wkpay_amt
        {
            set { _wkpay_amt = value; }
            get { return _wkpay_amt; }
        }
        /// <summary>
        /// 退货退现
        /// </summary>
        public decimal? retupay_amt
        {
            set { _retupay_amt = value; }
            get { return _retupay_amt; }
        }
        /// <summary>
        /// POS号
        /// </summary>
        public string counter_no
        {
            set { _counter_no = value; }
            get { return _counter_no; }
        }
        /// <summary>
        /// 增值税税率
        /// </summary>
        public decimal? tax_rate
        {
            // Stored independently of tax_amt: setting a rate does not recompute the amount. Both
            // start at 0.
            set { _tax_rate = value; }
            get { return _tax_rate; }
        }
        /// <summary>
        /// 增值税额
        /// </summary>
        public decimal? tax_amt
        {
            set { _tax_amt = value; }
            get { return _tax_amt; }
        }
        /// <summary>
        /// 货号协议号
        /// </summary>
        public string pact_no
        {
            set { _pact_no = value; }
            get { return _pact_no; }
        }
        /// <summary>
        /// 供应商
        /// </summary>
        public string sup_no
        {
            set { _sup_no = value; }
            get { return _sup_no; }
        }
        /// <summary>
        /// 套件序号
        /// </summary>
        public int? mlsheet_sort
        {
            set { _mlsheet_sort = value; }
            get { return _mlsheet_sort; }
        }
        /// <summary>
        /// 套件货号
        /// </summary>
        public string mlitem_no
        {
            set { _mlitem_no = value; }
            get { return _mlitem_no; }
        }
        /// <summary>
        /// 条码包装标志( \\\\ / ,() 等)
        /// </summary>
        public string pack_no
        {
            set { _pack_no = value; }
            get { return _pack_no; }
        }
        /// <summary>
        /// 条码包装序号
        /// </summary>
        public int? pack_sort
        {
            set { _pack_sort = value; }
            get { return _pack_sort; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string mx_memo
        {
            set { _mx_memo = value; }
            get { return _mx_memo; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string mx_other1
        {
            set { _mx_other1 = value; }
            get { return _mx_other1; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string mx_other2
        {
            set { _mx_other2 = value; }
            get { return _mx_other2; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string mx_other3
        {
            set { _mx_other3 = value; }
            get { return _mx_other3; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string mx_other4
        {
            set { _mx_other4 = value; }
            get { return _mx_other4; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string mx_other5
        {
            set { _mx_other5 = value; }
            get { return _mx_other5; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public decimal? mx_num1
        {
            // Like the header's cust_num fields, mx_num1 to mx_num5 start at 0 and become null
            // only by assignment.
            set { _mx_num1 = value; }
            get { return _mx_num1; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public decimal? mx_num2
        {
            set { _mx_num2 = value; }
            get { return _mx_num2; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public decimal? mx_num3
        {
            set { _mx_num3 = value; }
            get { return _mx_num3; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public decimal? mx_num4
        {
            set { _mx_num4 = value; }
            get { return _mx_num4; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public decimal? mx_num5
        {
            set { _mx_num5 = value; }
            get { return _mx_num5; }
        }
        /// <summary>
        /// 入本地日期
        /// </summary>
        public DateTime? local_date
        {
            set { _local_date = value; }
            get { return _local_date; }
        }
        /// <summary>
        /// 入本地版本号
        /// </summary>
        public decimal? local_change
        {
            // decimal? here, while TableDesc.LocalChange is int. An explicit cast to int drops any
            // fraction, and a value beyond int range throws OverflowException.
            set { _local_change = value; }
            get { return _local_change; }
        }
        /// <summary>
        /// 远程数据标志 1上传后 0创建 2已同步 
        /// </summary>
        public string remote_flag
        {
            // Same flag and default as the header's remote_flag; nothing here keeps the two in
            // step.
            set { _remote_flag = value; }
            get { return _remote_flag; }
        }
        /// <summary>
        /// 调出县区分公司
        /// </summary>
        public string cm_branch
        {
            set { _cm_branch = value; }
            get { return _cm_branch; }
        }
        /// <summary>
        /// 老版本号
        /// </summary>
        public decimal? old_change
        {
            // Held apart from local_change, and neither setter changes the other; for example,
            // setting local_change to 5 leaves old_change at 0.
            set { _old_change = value; }
            get { return _old_change; }
        }
        /// <summary>
        /// 流水流程
        /// </summary>
        public int? sheet_flowsort
        {
            // Nullable with no default. When this is null, lifted <, > and == comparisons against
            // a number all yield false.
            set { _sheet_flowsort = value; }
            get { return _sheet_flowsort; }
        }
        #endregion Model
    }
    #endregion pos_t_order_detail
}
