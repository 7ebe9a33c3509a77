/*
 * Holds one pos_t_vpay_sheet row with no logic. oper_date may be null, and pay_amt defaults to
 * zero.
 */
using System;

namespace MILELOR.PB.Model.Transfer
{
    public class pos_t_vpay_sheet
    {
        public string flow_no { get; set; }
        public string order_no { get; set; }
        public string PlatOrderNo { get; set; }
        public string other1 { get; set; }
        public string status_flag { get; set; }
        public decimal pay_amt { get; set; }
        public DateTime? oper_date { get; set; }
        public string pay_way { get; set; }
    }
}
