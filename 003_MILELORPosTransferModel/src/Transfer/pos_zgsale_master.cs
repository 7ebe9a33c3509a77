/*
 * Holds sheet_no, zg_no, sup_no and pact_no strings plus oper_date, all as plain settable
 * properties with no validation or derived values.
 */
namespace MILELOR.PosTransfer.Model.Transfer
{
    public class pos_zgsale_master
    {
        private string m_sheet_no;

        private string m_zg_no;

        /// <summary>
        /// oper_date is a non-nullable DateTime, so an instance that was never assigned reports
        /// DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime m_oper_date;

        private string m_sup_no;

        private string m_pact_no;

    
        public string sheet_no
        {
            get { return this.m_sheet_no; }
            set { this.m_sheet_no = value; }
        }

        public string zg_no
        {
            get { return this.m_zg_no; }
            set { this.m_zg_no = value; }
        }

        public System.DateTime oper_date
        {
            get { return this.m_oper_date; }
            set { this.m_oper_date = value; }
        }

        public string sup_no
        {
            get { return this.m_sup_no; }
            set { this.m_sup_no = value; }
        }

        public string pact_no
        {
            get { return this.m_pact_no; }
            set { this.m_pact_no = value; }
        }
    }



}
