/*
 * Property-only data carrier for a deal-flow header record, with no behavior and no validation of
 * any member.
 */
using System;
using System.ServiceModel;


namespace MILELOR.PB.Model.Transfer
{
        /// <summary>
        /// 交易单主表
        /// </summary>     
    public class pos_t_deal_flow
    {
        public string deal_no  {get; set;}
    		
        public string branch_no  {get; set;}
    		
        public string app_type  {get; set;}
    		
        public string pay_way  {get; set;}
    		
        public string coin_no  {get; set;}
    		
        public string jh  {get; set;}
    		
        public string work_group  {get; set;}
    		
        public string oper_id  {get; set;}
    		
        /// <summary>
        /// start_time, end_time and update_time are nullable, so an unset time stays null instead
        /// of reading as DateTime.MinValue.
        /// </summary>
        public DateTime? start_time  {get; set;}
    		
        public DateTime? end_time  {get; set;}
    		
        /// <summary>
        /// The numeric members are not nullable, so an absent value reads as 0 and cannot be told
        /// apart from an explicit zero.
        /// </summary>
        public decimal coin_rate  {get; set;}
    		
        public decimal coin_amt  {get; set;}
    		
        public decimal up_amt  {get; set;}
    		
        public int flow_num  {get; set;}
    		
        public string approve_flag  {get; set;}
    		
        public string cm_branch  {get; set;}
    		
        public decimal max_change  {get; set;}
    		
        public DateTime? update_time  {get; set;}
    		   
    }
}
