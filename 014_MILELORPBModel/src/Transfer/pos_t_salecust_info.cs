/*
 * Holds one pos_t_salecust_info row as plain properties with no logic. flow_id is a decimal
 * alongside the string flow_no, and the two are set separately. oper_date is nullable. The
 * quantity, price and max_change decimals cannot be null and read as zero when not set.
 */
using System;

namespace MILELOR.PB.Model.Transfer
{
    public class pos_t_salecust_info
    {
        public decimal flow_id { get; set; }
        public string flow_no { get; set; }
        public string branch_no { get; set; }
        public string cust_name { get; set; }
        public string cust_man { get; set; }
        public string cust_addr { get; set; }
        public string cust_tel { get; set; }
        public string cust_other1 { get; set; }
        public string cust_other2 { get; set; }
        public string cust_other3 { get; set; }
        public string item_no { get; set; }
        public decimal sale_qty { get; set; }
        public decimal sale_price { get; set; }
        public string sale_way { get; set; }
        public DateTime? oper_date { get; set; }
        public string jh { get; set; }
        public decimal max_change { get; set; }
        public string deal_no { get; set; }
        public string old_flowno { get; set; }
        public string cust_idcard { get; set; }
    }
}
