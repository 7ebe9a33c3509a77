/*
 * Holds one pos_t_deal_now row as plain properties with no logic. Start and end times are
 * nullable, so missing values stay null, while coin_amt and coin_rate are decimals that default to
 * zero.
 */
using System;

namespace MILELOR.PB.Model.Transfer
{
    public class pos_t_deal_now
    {
        public string deal_no { get; set; }
        public string branch_no { get; set; }
        public string coin_no { get; set; }
        public string jh { get; set; }
        public string work_group { get; set; }
        public string oper_id { get; set; }
        public DateTime? start_time { get; set; }
        public DateTime? end_time { get; set; }
        public decimal coin_amt { get; set; }
        public decimal coin_rate { get; set; }
        public string approve_flag { get; set; }
        public string up_flag { get; set; }
    }
}
