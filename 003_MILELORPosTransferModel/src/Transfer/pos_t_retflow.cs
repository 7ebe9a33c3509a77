/*
 * Holds a record with two flow number strings, an operator id, an int id and a date, all as plain
 * settable properties with no checks.
 */
namespace MILELOR.PosTransfer.Model.Transfer
{

    public class pos_t_retflow 
    {
        private int m_flow_id;

        private string m_flow_no;

        /// <summary>
        /// oper_date is a non-nullable DateTime, unlike the nullable timestamps in pos_t_payflow,
        /// so an unset value reads as DateTime.MinValue instead of null.
        /// </summary>
        private System.DateTime m_oper_date;

        private string m_oper_id;

        private string m_ret_flowno;
  
        public int flow_id
        {
            get { return this.m_flow_id; }
            set { this.m_flow_id = value; }
        }

        public string flow_no
        {
            get { return this.m_flow_no; }
            set { this.m_flow_no = value; }
        }

        public System.DateTime oper_date
        {
            get { return this.m_oper_date; }
            set { this.m_oper_date = value; }
        }

        public string oper_id
        {
            get { return this.m_oper_id; }
            set { this.m_oper_id = value; }
        }

        public string ret_flowno
        {
            get { return this.m_ret_flowno; }
            set { this.m_ret_flowno = value; }
        }
    }


}
