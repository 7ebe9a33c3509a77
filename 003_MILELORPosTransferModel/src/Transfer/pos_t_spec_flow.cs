/*
 * Describes one special-sale record: a special sheet and type, a quantity with old and new price,
 * and a give-away part with its own item, coupon number, quantity and price. OrderModel carries
 * these rows in ListSpecFlow. All members are plain get/set pairs over private fields with no
 * checks, so nothing ties new_price to old_price or give_qty to qty.
 */
using System;

namespace MILELOR.PosTransfer.Model.Transfer
{
    /// <summary>
    /// 实体类pos_t_spec_flow 。
    /// </summary>
    public class pos_t_spec_flow
    {
        #region - Model
        private string _flow_no;
        /// <summary>
        /// flow_id and spec_flow are int rather than decimal, so each is limited to the int range
        /// and defaults to 0.
        /// </summary>
        private int _flow_id;
        private int _spec_flow;
        private string _branch_no;
        private string _vip_no;
        /// <summary>
        /// Named Item_no with a capital I, unlike item_no in pos_t_salecust_info; code that matches
        /// members by name sees this exact spelling.
        /// </summary>
        private string _Item_no;
        private string _spec_sheet;
        private string _spec_type;
        private DateTime? _oper_date;
        private decimal _qty;
        /// <summary>
        /// Old and new price are stored side by side; neither is derived from the other in this
        /// class.
        /// </summary>
        private decimal _old_price;
        private decimal _new_price;
        private string _give_type;
        private string _give_item;
        private string _lq_no;
        /// <summary>
        /// give_qty and give_prc default to 0, so a record with no gift reads 0 for both unless
        /// they are set.
        /// </summary>
        private decimal _give_qty;
        private decimal _give_prc;
        /// <summary>
        /// other1 to other3 are extra strings with no meaning fixed by this class; they stay null
        /// when unset.
        /// </summary>
        private string _other1;
        private string _other2;
        private string _other3;
        public string flow_no
        {
            set { _flow_no = value; }
            get { return _flow_no; }
        }
        public int flow_id
        {
            set { _flow_id = value; }
            get { return _flow_id; }
        }
        public int spec_flow
        {
            set { _spec_flow = value; }
            get { return _spec_flow; }
        }
        public string branch_no
        {
            set { _branch_no = value; }
            get { return _branch_no; }
        }
        public string vip_no
        {
            set { _vip_no = value; }
            get { return _vip_no; }
        }
        public string Item_no
        {
            set { _Item_no = value; }
            get { return _Item_no; }
        }
        public string spec_sheet
        {
            set { _spec_sheet = value; }
            get { return _spec_sheet; }
        }
        public string spec_type
        {
            set { _spec_type = value; }
            get { return _spec_type; }
        }
        public DateTime? oper_date
        {
            set { _oper_date = value; }
            get { return _oper_date; }
        }
        public decimal qty
        {
            set { _qty = value; }
            get { return _qty; }
        }
        public decimal old_price
        {
            set { _old_price = value; }
            get { return _old_price; }
        }
        public decimal new_price
        {
            set { _new_price = value; }
            get { return _new_price; }
        }
        public string give_type
        {
            set { _give_type = value; }
            get { return _give_type; }
        }
        public string give_item
        {
            set { _give_item = value; }
            get { return _give_item; }
        }
        public string lq_no
        {
            set { _lq_no = value; }
            get { return _lq_no; }
        }
        public decimal give_qty
        {
            set { _give_qty = value; }
            get { return _give_qty; }
        }
        public decimal give_prc
        {
            set { _give_prc = value; }
            get { return _give_prc; }
        }
        public string other1
        {
            set { _other1 = value; }
            get { return _other1; }
        }
        public string other2
        {
            set { _other2 = value; }
            get { return _other2; }
        }
        public string other3
        {
            set { _other3 = value; }
            get { return _other3; }
        }
        #endregion
    }
}
