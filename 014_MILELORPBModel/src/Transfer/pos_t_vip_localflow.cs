/*
 * Holds one member flow record as plain settable properties with an empty constructor;
 * VipInfoModel carries a list of these in ListVipFlow.
 */
namespace MILELOR.PB.Model.Transfer
{
    using global::System;



    public class pos_t_vip_localflow
    {


        public pos_t_vip_localflow()
        {
      
        }


        public string flow_no { get; set; }

        public string sell_way { get; set; }

        public string vip_no { get; set; }

        /// <summary>
        /// Nullable, so null means no operation date was set.
        /// </summary>
        public DateTime? oper_date { get; set; }

        public decimal sheet_amt { get; set; }

        public decimal vip_integral { get; set; }

        public string oper_id { get; set; }

        public string branch_no { get; set; }


    }
}
