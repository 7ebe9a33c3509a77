/*
 * Carries one record as settable properties with private backing fields, mixing text codes,
 * decimal amounts, an int counter and three nullable timestamps. Nothing is computed or checked,
 * so any consistency between fields is left to whoever fills the object. A new instance has null
 * strings and times, and 0 in every decimal and in flow_num.
 */
using System;

namespace MILELOR.PosTransfer.Model.Transfer
{
    public class pos_t_deal_flow 
    {
        private string m_deal_no;

        private string m_branch_no;

        private string m_app_type;

        private string m_pay_way;

        private string m_coin_no;

        private string m_jh;

        private string m_work_group;

        private string m_oper_id;

        /// <summary>
        /// start_time, end_time and update_time are DateTime?, so an unset time stays null rather
        /// than DateTime.MinValue; readers must check HasValue before using Value.
        /// </summary>
        private DateTime? m_start_time;

        private DateTime? m_end_time;

        /// <summary>
        /// The decimal fields default to 0, so an unset amount cannot be told apart from a real
        /// zero.
        /// </summary>
        private decimal m_coin_rate;

        private decimal m_coin_amt;

        private decimal m_up_amt;

        /// <summary>
        /// flow_num is an int, so it holds whole numbers up to 2,147,483,647 and starts at 0.
        /// </summary>
        private int m_flow_num;

        /// <summary>
        /// approve_flag is free text; no allowed set of values is enforced here.
        /// </summary>
        private string m_approve_flag;

        private string m_cm_branch;

        private decimal m_max_change;

        private DateTime? m_update_time;

        public string deal_no
        {
            get { return this.m_deal_no; }
            set { this.m_deal_no = value; }
        }

        public string branch_no
        {
            get { return this.m_branch_no; }
            set { this.m_branch_no = value; }
        }

        public string app_type
        {
            get { return this.m_app_type; }
            set { this.m_app_type = value; }
        }

        public string pay_way
        {
            get { return this.m_pay_way; }
            set { this.m_pay_way = value; }
        }

        public string coin_no
        {
            get { return this.m_coin_no; }
            set { this.m_coin_no = value; }
        }

        public string jh
        {
            get { return this.m_jh; }
            set { this.m_jh = value; }
        }

        public string work_group
        {
            get { return this.m_work_group; }
            set { this.m_work_group = value; }
        }

        public string oper_id
        {
            get { return this.m_oper_id; }
            set { this.m_oper_id = value; }
        }

        public DateTime? start_time
        {
            get { return this.m_start_time; }
            set { this.m_start_time = value; }
        }

        public DateTime? end_time
        {
            get { return this.m_end_time; }
            set { this.m_end_time = value; }
        }

        public decimal coin_rate
        {
            get { return this.m_coin_rate; }
            set { this.m_coin_rate = value; }
        }

        public decimal coin_amt
        {
            get { return this.m_coin_amt; }
            set { this.m_coin_amt = value; }
        }

        public decimal up_amt
        {
            get { return this.m_up_amt; }
            set { this.m_up_amt = value; }
        }

        public int flow_num
        {
            get { return this.m_flow_num; }
            set { this.m_flow_num = value; }
        }

        public string approve_flag
        {
            get { return this.m_approve_flag; }
            set { this.m_approve_flag = value; }
        }

        public string cm_branch
        {
            get { return this.m_cm_branch; }
            set { this.m_cm_branch = value; }
        }

        public decimal max_change
        {
            get { return this.m_max_change; }
            set { this.m_max_change = value; }
        }

        /// <summary>
        /// update_time changes only through its own setter; assigning other properties does not
        /// stamp it.
        /// </summary>
        public DateTime? update_time
        {
            get { return this.m_update_time; }
            set { this.m_update_time = value; }
        }
    }


}
