/*
 * Holds one pos_t_sale_consume row with no logic. oper_date is nullable and may stay null, while
 * max_change and num1 to num3 are non-nullable decimals that default to zero.
 */
using System;

namespace MILELOR.PB.Model.Transfer
{
    public class pos_t_sale_consume
    {
        public string flow_no { get; set; }
        public string branch_no { get; set; }
        public string consume_no { get; set; }
        public decimal max_change { get; set; }
        public DateTime? oper_date { get; set; }
        public string old_flowno { get; set; }
        public string other1 { get; set; }
        public string other2 { get; set; }
        public string other3 { get; set; }
        public decimal num1 { get; set; }
        public decimal num2 { get; set; }
        public decimal num3 { get; set; }
    }
}
