/*
 * Serializable record for one line of an inventory count entry sheet, keyed by sheet number and
 * line sort. It holds the item, its book and counted quantities, prices and amounts, packing
 * units, dates and customer-defined fields. Every property reads and writes its own private field
 * with no checks and no derived values, so quantities and amounts here are whatever the caller
 * stored. Most numeric fields are nullable decimals pre-set to 0, while dates and most strings
 * start as null.
 */
using System;

namespace MILELOR.POSService.Model
{
    /// <summary>
    /// The attribute opts the class into runtime serialization, which works on the private fields,
    /// so renaming or retyping a field can break reading of data serialized earlier.
    /// </summary>
    [Serializable()]
    ///<summary>
    ///商品盘点录入单子表
    ///</summary>
    public class pd_t_input_detail
    {
        /// <summary>
        /// Empty constructor; all starting values come from the field initializers below.
        /// </summary>
        public pd_t_input_detail()
        { }
        #region Model
        private string _sheet_no;
        /// <summary>
        /// A non-nullable int: an unset line number reads as 0, and it can't be set to null.
        /// </summary>
        private int _sheet_sort = 0;
        private string _item_no;
        /// <summary>
        /// Nullable decimals start at 0 rather than null, so a new row reports 0 for prices,
        /// amounts and quantities. A caller may still store null, so code reading these must handle
        /// both.
        /// </summary>
        private decimal? _cost_price = 0M;
        private decimal? _cost_nprice = 0M;
        private decimal? _cost_amt = 0M;
        private decimal? _cost_namt = 0M;
        private decimal? _sale_price = 0M;
        private decimal? _sale_amt = 0M;
        private decimal? _in_price = 0M;
        private decimal? _in_amt = 0M;
        private decimal? _stock_qty = 0M;
        /// <summary>
        /// Dates have no initializer and stay null until set.
        /// </summary>
        private DateTime? _pd_time;
        private decimal? _real_qty = 0M;
        /// <summary>
        /// balance_qty is stored, not computed from stock_qty and real_qty here, so a caller that
        /// changes either count must update it too. For example, changing real_qty from 8 to 9
        /// leaves balance_qty unchanged.
        /// </summary>
        private decimal? _balance_qty = 0M;
        private string _barcode;
        private decimal? _max_num = 0M;
        private decimal? _max_pack = 0M;
        private decimal? _mid_num = 0M;
        private decimal? _mid_pack = 0M;
        private decimal? _min_qty = 0M;
        /// <summary>
        /// curr_unit is a string code, not a number, and defaults to "0", so compare it against
        /// strings such as "1" and "2", not integers.
        /// </summary>
        private string _curr_unit = "0";
        /// <summary>
        /// curr_pack is kept separately from curr_unit, and nothing here ties it to max_pack or
        /// mid_pack when curr_unit changes.
        /// </summary>
        private decimal? _curr_pack = 0M;
        private DateTime? _factory_date;
        private DateTime? _valid_date;
        private string _mx_memo;
        private string _mx_other1;
        private string _mx_other2;
        private string _mx_other3;
        private string _mx_other4;
        private string _mx_other5;
        private decimal? _mx_num1 = 0M;
        private decimal? _mx_num2 = 0M;
        private decimal? _mx_num3 = 0M;
        private decimal? _mx_num4 = 0M;
        private decimal? _mx_num5 = 0M;
        /// <summary>
        /// No initializer, so unlike the decimals it starts as null rather than 0.
        /// </summary>
        private int? _sheet_flowsort;
        /// <summary>
        /// 单号(商品盘点录入单)
        /// </summary>
        public string sheet_no
        {
            set { _sheet_no = value; }
            get { return _sheet_no; }
        }
        /// <summary>
        /// 明细序号
        /// </summary>
        public int sheet_sort
        {
            set { _sheet_sort = value; }
            get { return _sheet_sort; }
        }
        /// <summary>
        /// 商品代码
        /// </summary>
        public string item_no
        {
            set { _item_no = value; }
            get { return _item_no; }
        }
        /// <summary>
        /// 成本价
        /// </summary>
        public decimal? cost_price
        {
            set { _cost_price = value; }
            get { return _cost_price; }
        }
        /// <summary>
        /// 成本金额
        /// </summary>
        public decimal? cost_nprice
        {
            // cost_nprice, cost_amt and cost_namt carry the same doc text, yet each maps to its
            // own field and none is computed from another.
            set { _cost_nprice = value; }
            get { return _cost_nprice; }
        }
        /// <summary>
        /// 成本金额
        /// </summary>
        public decimal? cost_amt
        {
            set { _cost_amt = value; }
            get { return _cost_amt; }
        }
        /// <summary>
        /// 成本金额
        /// </summary>
        public decimal? cost_namt
        {
            set { _cost_namt = value; }
            get { return _cost_namt; }
        }
        /// <summary>
        /// 零售价金额
        /// </summary>
        public decimal? sale_price
        {
            // sale_price and sale_amt likewise share doc text but are independent; sale_amt is not
            // recalculated when sale_price or a quantity changes.
            set { _sale_price = value; }
            get { return _sale_price; }
        }
        /// <summary>
        /// 零售价金额
        /// </summary>
        public decimal? sale_amt
        {
            set { _sale_amt = value; }
            get { return _sale_amt; }
        }
        /// <summary>
        /// 批发价
        /// </summary>
        public decimal? in_price
        {
            set { _in_price = value; }
            get { return _in_price; }
        }
        /// <summary>
        /// 批发金额
        /// </summary>
        public decimal? in_amt
        {
            // in_amt is stored as given, not calculated as in_price times a quantity.
            set { _in_amt = value; }
            get { return _in_amt; }
        }
        /// <summary>
        /// 账面数量
        /// </summary>
        public decimal? stock_qty
        {
            set { _stock_qty = value; }
            get { return _stock_qty; }
        }
        /// <summary>
        /// 盘点时间
        /// </summary>
        public DateTime? pd_time
        {
            // pd_time is nullable; a row that is never stamped keeps null.
            set { _pd_time = value; }
            get { return _pd_time; }
        }
        /// <summary>
        /// 实盘数量
        /// </summary>
        public decimal? real_qty
        {
            set { _real_qty = value; }
            get { return _real_qty; }
        }
        /// <summary>
        /// 盘点数量差异
        /// </summary>
        public decimal? balance_qty
        {
            set { _balance_qty = value; }
            get { return _balance_qty; }
        }
        /// <summary>
        /// 商品条码
        /// </summary>
        public string barcode
        {
            set { _barcode = value; }
            get { return _barcode; }
        }
        /// <summary>
        /// 最大单位数量
        /// </summary>
        public decimal? max_num
        {
            // max_num and max_pack, like mid_num and mid_pack, are separate stored values. The
            // class does not convert between pack sizes or recompute min_qty.
            set { _max_num = value; }
            get { return _max_num; }
        }
        /// <summary>
        /// 最大单位
        /// </summary>
        public decimal? max_pack
        {
            set { _max_pack = value; }
            get { return _max_pack; }
        }
        /// <summary>
        /// 中包装数量
        /// </summary>
        public decimal? mid_num
        {
            set { _mid_num = value; }
            get { return _mid_num; }
        }
        /// <summary>
        /// 中包装
        /// </summary>
        public decimal? mid_pack
        {
            set { _mid_pack = value; }
            get { return _mid_pack; }
        }
        /// <summary>
        /// 最小数量
        /// </summary>
        public decimal? min_qty
        {
            set { _min_qty = value; }
            get { return _min_qty; }
        }
        /// <summary>
        /// 当前单位（0最小单位1中包装2最大单位）
        /// </summary>
        public string curr_unit
        {
            set { _curr_unit = value; }
            get { return _curr_unit; }
        }
        /// <summary>
        /// 当前单位
        /// </summary>
        public decimal? curr_pack
        {
            set { _curr_pack = value; }
            get { return _curr_pack; }
        }
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? factory_date
        {
            set { _factory_date = value; }
            get { return _factory_date; }
        }
        /// <summary>
        /// 有效截至日期
        /// </summary>
        public DateTime? valid_date
        {
            // factory_date and valid_date are not compared here, so a valid date earlier than the
            // factory date is stored as given.
            set { _valid_date = value; }
            get { return _valid_date; }
        }
        /// <summary>
        /// 明细备注
        /// </summary>
        public string mx_memo
        {
            set { _mx_memo = value; }
            get { return _mx_memo; }
        }
        /// <summary>
        /// 客户自定义1
        /// </summary>
        public string mx_other1
        {
            // The five mx_other strings and five mx_num decimals are free slots; the text fields
            // start null while the numeric fields start at 0.
            set { _mx_other1 = value; }
            get { return _mx_other1; }
        }
        /// <summary>
        /// 客户自定义2
        /// </summary>
        public string mx_other2
        {
            set { _mx_other2 = value; }
            get { return _mx_other2; }
        }
        /// <summary>
        /// 客户自定义3
        /// </summary>
        public string mx_other3
        {
            set { _mx_other3 = value; }
            get { return _mx_other3; }
        }
        /// <summary>
        /// 客户自定义4
        /// </summary>
        public string mx_other4
        {
            set { _mx_other4 = value; }
            get { return _mx_other4; }
        }
        /// <summary>
        /// 客户自定义5
        /// </summary>
        public string mx_other5
        {
            set { _mx_other5 = value; }
            get { return _mx_other5; }
        }
        /// <summary>
        /// 客户自定义数量1
        /// </summary>
        public decimal? mx_num1
        {
            set { _mx_num1 = value; }
            get { return _mx_num1; }
        }
        /// <summary>
        /// 客户自定义数量2
        /// </summary>
        public decimal? mx_num2
        {
            set { _mx_num2 = value; }
            get { return _mx_num2; }
        }
        /// <summary>
        /// 客户自定义数量3
        /// </summary>
        public decimal? mx_num3
        {
            set { _mx_num3 = value; }
            get { return _mx_num3; }
        }
        /// <summary>
        /// 客户自定义数量4
        /// </summary>
        public decimal? mx_num4
        {
            set { _mx_num4 = value; }
            get { return _mx_num4; }
        }
        /// <summary>
        /// 客户自定义数量5
        /// </summary>
        public decimal? mx_num5
        {
            set { _mx_num5 = value; }
            get { return _mx_num5; }
        }
        /// <summary>
        /// 单据流向（1单据录入方式2单据复制录入3条码扫描录入）
        /// </summary>
        public int? sheet_flowsort
        {
            // Any int or null is accepted, including values outside the listed codes.
            set { _sheet_flowsort = value; }
            get { return _sheet_flowsort; }
        }
        #endregion Model

    }
}
