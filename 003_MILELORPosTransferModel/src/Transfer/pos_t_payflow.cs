/*
 * Holds one record as settable properties backed by private fields: identifiers and codes as
 * strings, amounts and rates as decimals, and one nullable timestamp. No property validates,
 * rounds or derives anything, so each getter returns the last value set and any arithmetic among
 * the amounts happens outside this class. Unset strings and oper_date read null, and unset
 * decimals read 0.
 */
using System;

namespace MILELOR.PosTransfer.Model.Transfer
{
    public class pos_t_payflow 
    {
        /// <summary>
        /// flow_id is a decimal, whereas pos_t_retflow declares its flow_id as int, so copying
        /// between them needs an explicit cast; that cast drops the fraction, so 12.7m becomes 12,
        /// and throws OverflowException when the value lies outside the int range.
        /// </summary>
        private decimal m_flow_id;

        private string m_flow_no;

        private decimal m_sale_amount;

        private string m_branch_no;

        private string m_pay_way;

        private string m_sell_way;

        private string m_card_no;

        private string m_vip_no;

        private string m_coin_no;

        private decimal m_coin_rate;

        private decimal m_pay_amount;

        /// <summary>
        /// oper_date is DateTime?, so null marks an absent time; reading Value while it is null
        /// throws InvalidOperationException, so test HasValue first.
        /// </summary>
        private DateTime? m_oper_date;

        private string m_oper_id;

        /// <summary>
        /// memo accepts any text, including null or empty, with no length limit applied here.
        /// </summary>
        private string m_memo;

        private string m_voucher_no;

        private string m_jh;

        private string m_approve_flag;

        private string m_work_group;

        private decimal m_max_change;

        /// <summary>
        /// old_amount is independent of sale_amount and pay_amount; setting one never updates the
        /// others.
        /// </summary>
        private decimal m_old_amount;

        private string m_deal_no;

        /// <summary>
        /// old_flowno is stored apart from flow_no, and no link between the two is checked here.
        /// </summary>
        private string m_old_flowno;

        private string m_visa_no;

        /// <summary>
        /// give_pay, like every decimal in this class, starts at 0, so an unset value looks the
        /// same as a real zero.
        /// </summary>
        private decimal m_give_pay;

        public decimal flow_id
        {
            get { return this.m_flow_id; }
            set { this.m_flow_id = value; }
        }

        public string flow_no
        {
            get { return this.m_flow_no; }
            set { this.m_flow_no = value; }
        }

        public decimal sale_amount
        {
            get { return this.m_sale_amount; }
            set { this.m_sale_amount = value; }
        }

        public string branch_no
        {
            get { return this.m_branch_no; }
            set { this.m_branch_no = value; }
        }

        public string pay_way
        {
            get { return this.m_pay_way; }
            set { this.m_pay_way = value; }
        }

        public string sell_way
        {
            get { return this.m_sell_way; }
            set { this.m_sell_way = value; }
        }

        public string card_no
        {
            get { return this.m_card_no; }
            set { this.m_card_no = value; }
        }

        public string vip_no
        {
            get { return this.m_vip_no; }
            set { this.m_vip_no = value; }
        }

        public string coin_no
        {
            get { return this.m_coin_no; }
            set { this.m_coin_no = value; }
        }

        public decimal coin_rate
        {
            get { return this.m_coin_rate; }
            set { this.m_coin_rate = value; }
        }

        public decimal pay_amount
        {
            get { return this.m_pay_amount; }
            set { this.m_pay_amount = value; }
        }

        public DateTime? oper_date
        {
            get { return this.m_oper_date; }
            set { this.m_oper_date = value; }
        }

        public string oper_id
        {
            get { return this.m_oper_id; }
            set { this.m_oper_id = value; }
        }

        public string memo
        {
            get { return this.m_memo; }
            set { this.m_memo = value; }
        }

        public string voucher_no
        {
            get { return this.m_voucher_no; }
            set { this.m_voucher_no = value; }
        }

        public string jh
        {
            get { return this.m_jh; }
            set { this.m_jh = value; }
        }

        public string approve_flag
        {
            get { return this.m_approve_flag; }
            set { this.m_approve_flag = value; }
        }

        public string work_group
        {
            get { return this.m_work_group; }
            set { this.m_work_group = value; }
        }

        public decimal max_change
        {
            get { return this.m_max_change; }
            set { this.m_max_change = value; }
        }

        public decimal old_amount
        {
            get { return this.m_old_amount; }
            set { this.m_old_amount = value; }
        }

        public string deal_no
        {
            get { return this.m_deal_no; }
            set { this.m_deal_no = value; }
        }

        public string old_flowno
        {
            get { return this.m_old_flowno; }
            set { this.m_old_flowno = value; }
        }

        public string visa_no
        {
            get { return this.m_visa_no; }
            set { this.m_visa_no = value; }
        }

        public decimal give_pay
        {
            get { return this.m_give_pay; }
            set { this.m_give_pay = value; }
        }
    }


}
