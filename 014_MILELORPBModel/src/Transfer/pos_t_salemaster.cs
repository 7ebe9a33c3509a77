/*
 * Property-only carrier for a sale master record: a flow number and tour sheet.
 */
using System.ServiceModel;

namespace MILELOR.PB.Model.Transfer
{
        /// <summary>
        /// 交易主表;
        /// </summary>     
    public class pos_t_salemaster
    {
        public string flow_no  {get; set;}
    		
        public string tour_sheet  {get; set;}
    		   
    }
}
