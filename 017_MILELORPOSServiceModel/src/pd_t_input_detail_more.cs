/*
 * Serializable record for a sub-line of an inventory count entry, keyed by sheet number and line
 * sort, with voucher_sort holding an entry line number. It adds color_no, cm_no, batch and date
 * details to the item and its book and counted quantities. Each property is a plain pass-through
 * to a private field, with no checks or derived values.
 */
using System;

namespace MILELOR.POSService.Model
{
    /// <summary>
    /// Runtime serialization covers the private fields, so field names and types here are part of
    /// any stored serialized form.
    /// </summary>
    [Serializable()]
    ///<summary>
    ///商品盘点录入单子表
    ///</summary>
    public class pd_t_input_detail_more
    {
        public pd_t_input_detail_more()
        { }
        #region Model
        private string _sheet_no;
        /// <summary>
        /// Non-nullable, so an unset sort number reads 0, while voucher_sort below is nullable yet
        /// also starts at 0.
        /// </summary>
        private int _sheet_sort = 0;
        private string _item_no;
        private int? _voucher_sort = 0;
        /// <summary>
        /// stock_qty and real_qty start at 0 and are never compared here, so the caller must work
        /// out any difference. For example, 12 on the books and 10 counted stay just those two
        /// numbers.
        /// </summary>
        private decimal? _stock_qty = 0M;
        private decimal? _real_qty = 0M;
        /// <summary>
        /// color_no and cm_no have no doc comments and no defaults; they start null.
        /// </summary>
        private string _color_no;
        private string _cm_no;
        /// <summary>
        /// batch_no, factory_date and valid_date are independent, and the class validates the dates
        /// neither against each other nor against the batch.
        /// </summary>
        private string _batch_no;
        private DateTime? _factory_date;
        private DateTime? _valid_date;
        /// <summary>
        /// The mx2 fields use their own prefix instead of the mx prefix on pd_t_input_detail. Code
        /// copying between the two classes has to map the names one by one, for example mx_num1 to
        /// mx2_num1.
        /// </summary>
        private string _mx2_memo;
        private string _mx2_other1;
        private string _mx2_other2;
        private string _mx2_other3;
        private string _mx2_other4;
        private string _mx2_other5;
        /// <summary>
        /// The five mx2_num decimals start at 0, while the five mx2_other strings and mx2_memo
        /// start null.
        /// </summary>
        private decimal? _mx2_num1 = 0M;
        private decimal? _mx2_num2 = 0M;
        private decimal? _mx2_num3 = 0M;
        private decimal? _mx2_num4 = 0M;
        private decimal? _mx2_num5 = 0M;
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
        /// 原始凭证序号（录入单明细序号）
        /// </summary>
        public int? voucher_sort
        {
            set { _voucher_sort = value; }
            get { return _voucher_sort; }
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
        /// 实盘数量
        /// </summary>
        public decimal? real_qty
        {
            set { _real_qty = value; }
            get { return _real_qty; }
        }
        public string color_no
        {
            set { _color_no = value; }
            get { return _color_no; }
        }
        public string cm_no
        {
            set { _cm_no = value; }
            get { return _cm_no; }
        }
        /// <summary>
        /// 批次号
        /// </summary>
        public string batch_no
        {
            set { _batch_no = value; }
            get { return _batch_no; }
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
        /// 有效期至
        /// </summary>
        public DateTime? valid_date
        {
            set { _valid_date = value; }
            get { return _valid_date; }
        }
        public string mx2_memo
        {
            set { _mx2_memo = value; }
            get { return _mx2_memo; }
        }
        public string mx2_other1
        {
            set { _mx2_other1 = value; }
            get { return _mx2_other1; }
        }
        public string mx2_other2
        {
            set { _mx2_other2 = value; }
            get { return _mx2_other2; }
        }
        public string mx2_other3
        {
            set { _mx2_other3 = value; }
            get { return _mx2_other3; }
        }
        public string mx2_other4
        {
            set { _mx2_other4 = value; }
            get { return _mx2_other4; }
        }
        public string mx2_other5
        {
            set { _mx2_other5 = value; }
            get { return _mx2_other5; }
        }
        public decimal? mx2_num1
        {
            set { _mx2_num1 = value; }
            get { return _mx2_num1; }
        }
        public decimal? mx2_num2
        {
            set { _mx2_num2 = value; }
            get { return _mx2_num2; }
        }
        public decimal? mx2_num3
        {
            set { _mx2_num3 = value; }
            get { return _mx2_num3; }
        }
        public decimal? mx2_num4
        {
            set { _mx2_num4 = value; }
            get { return _mx2_num4; }
        }
        public decimal? mx2_num5
        {
            set { _mx2_num5 = value; }
            get { return _mx2_num5; }
        }
        #endregion Model

    }
}
