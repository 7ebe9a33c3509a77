/*
 * Pairs a flow_no with a tour_sheet string as two settable properties; both read null until
 * assigned and neither is checked.
 */
namespace MILELOR.PosTransfer.Model.Transfer
{

    public class pos_t_salemaster
    {
        private string m_flow_no;

        private string m_tour_sheet;

        public string flow_no
        {
            get { return this.m_flow_no; }
            set { this.m_flow_no = value; }
        }

        public string tour_sheet
        {
            get { return this.m_tour_sheet; }
            set { this.m_tour_sheet = value; }
        }
    }



}
