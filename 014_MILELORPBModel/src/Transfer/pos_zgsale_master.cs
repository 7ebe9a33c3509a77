/*
 * Holds the header of a counter sales sheet: sheet number, category code, date, supplier number
 * and agreement number, each as a plain property over its own field.
 */
using System;

namespace MILELOR.PB.Model.Transfer
{
    /// <summary>
    /// 专柜销售单头表
    /// </summary>
    public class pos_zgsale_master
    {
        /// <summary>
        /// The empty constructor leaves every string null and, because oper_date is not nullable,
        /// leaves oper_date at DateTime.MinValue until each property is set.
        /// </summary>
        public pos_zgsale_master()
        { }
        #region Model
        private string _sheet_no;
        private string _zg_no;
        private DateTime _oper_date;
        private string _sup_no;
        private string _pact_no;
        /// <summary>
        /// 单据单号
        /// </summary>
        public string sheet_no
        {
            set { _sheet_no = value; }
            get { return _sheet_no; }
        }
        /// <summary>
        /// 商品分类
        /// </summary>
        public string zg_no
        {
            set { _zg_no = value; }
            get { return _zg_no; }
        }
        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTime oper_date
        {
            set { _oper_date = value; }
            get { return _oper_date; }
        }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string sup_no
        {
            set { _sup_no = value; }
            get { return _sup_no; }
        }
        /// <summary>
        /// 协议号
        /// </summary>
        public string pact_no
        {
            set { _pact_no = value; }
            get { return _pact_no; }
        }
        #endregion Model

    }
}
