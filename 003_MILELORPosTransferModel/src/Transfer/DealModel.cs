/*
 * Bundles three lists of deal records (now, flow and upmoney rows) into one object. Each list
 * stays null until a caller assigns it.
 */
using System.Collections.Generic;

namespace MILELOR.PosTransfer.Model.Transfer
{
   public class DealModel
    {
        public List<pos_t_deal_now> ListDealNow { get; set;}

        public List<pos_t_deal_flow> ListDealFlow { get; set; }

        public List<pos_t_deal_upmoney> ListDealUpmoney { get; set; }

    }
}
