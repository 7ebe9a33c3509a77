/*
 * Serializable header record for an inventory count entry sheet. It holds sheet and count numbers,
 * branch, operator, approval and cancellation details, a plan number, memo and custom fields, and
 * change-tracking values for local and remote copies. The class only stores values: approval and
 * cancellation flags, times and people are separate properties that nothing here keeps in step.
 * Custom and change-tracking decimals start at 0, remote_flag starts as "0", and every other field
 * starts null.
 */
using System;

namespace MILELOR.POSService.Model
{
    /// <summary>
    /// Runtime serialization follows the private fields, so renaming or retyping one can break data
    /// serialized before the change.
    /// </summary>
    [Serializable()]
    ///<summary>
    ///商品盘点录入单主表
    ///</summary>
    public class pd_t_input_master
    {
        /// <summary>
        /// All starting values come from the field initializers; the constructor itself sets
        /// nothing.
        /// </summary>
        public pd_t_input_master()
        { }
        #region Model
        private string _sheet_no;
        /// <summary>
        /// check_no and pdpre_no are just strings here; nothing checks that the referenced count or
        /// plan exists.
        /// </summary>
        private string _check_no;
        private string _branch_no;
        private string _oper_id;
        /// <summary>
        /// Every DateTime on this header is nullable and starts null, so any time the caller has
        /// not set reads null.
        /// </summary>
        private DateTime? _oper_date;
        private DateTime? _approve_date;
        private string _approve_man;
        /// <summary>
        /// approve_flag has no default, so unlike remote_flag it starts null rather than "0". Code
        /// testing it against a string code must allow for null.
        /// </summary>
        private string _approve_flag;
        private string _deal_man;
        /// <summary>
        /// The cancel fields are set one by one: setting cancel_flag does not stamp cancel_man,
        /// cancel_memo or cancel_date.
        /// </summary>
        private string _cancel_flag;
        private string _cancel_man;
        private string _cancel_memo;
        private DateTime? _cancel_date;
        private string _pdpre_no;
        private string _memo;
        private string _other1;
        private string _other2;
        private string _other3;
        private string _other4;
        private string _other5;
        /// <summary>
        /// num1 to num5 start at 0, while other1 to other5 start null.
        /// </summary>
        private decimal? _num1 = 0M;
        private decimal? _num2 = 0M;
        private decimal? _num3 = 0M;
        private decimal? _num4 = 0M;
        private decimal? _num5 = 0M;
        /// <summary>
        /// local_change and old_change are decimals starting at 0 and are not linked here, so a
        /// caller that bumps local_change must copy or compare old_change itself. For example,
        /// storing 3 in local_change leaves old_change at 0.
        /// </summary>
        private decimal? _local_change = 0M;
        /// <summary>
        /// local_date stays null until set; it is not filled from the clock.
        /// </summary>
        private DateTime? _local_date;
        /// <summary>
        /// remote_flag is a string starting at "0", not a bool or a number.
        /// </summary>
        private string _remote_flag = "0";
        /// <summary>
        /// cm_branch and branch_no are independent strings; nothing here requires them to match.
        /// </summary>
        private string _cm_branch;
        private decimal? _old_change = 0M;
        /// <summary>
        /// 单号
        /// </summary>
        public string sheet_no
        {
            // sheet_no has no default and no format check, so a new header starts with a null
            // sheet number.
            set { _sheet_no = value; }
            get { return _sheet_no; }
        }
        /// <summary>
        /// 商品盘点单号
        /// </summary>
        public string check_no
        {
            set { _check_no = value; }
            get { return _check_no; }
        }
        /// <summary>
        /// 盘点机构
        /// </summary>
        public string branch_no
        {
            set { _branch_no = value; }
            get { return _branch_no; }
        }
        /// <summary>
        /// 录入人
        /// </summary>
        public string oper_id
        {
            // oper_id and the other people fields (approve_man, deal_man, cancel_man) are plain
            // strings with no link to any user record here.
            set { _oper_id = value; }
            get { return _oper_id; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime? oper_date
        {
            set { _oper_date = value; }
            get { return _oper_date; }
        }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? approve_date
        {
            set { _approve_date = value; }
            get { return _approve_date; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        public string approve_man
        {
            set { _approve_man = value; }
            get { return _approve_man; }
        }
        /// <summary>
        /// 审核标志
        /// </summary>
        public string approve_flag
        {
            set { _approve_flag = value; }
            get { return _approve_flag; }
        }
        /// <summary>
        /// 经办人
        /// </summary>
        public string deal_man
        {
            set { _deal_man = value; }
            get { return _deal_man; }
        }
        /// <summary>
        /// 作废标志
        /// </summary>
        public string cancel_flag
        {
            set { _cancel_flag = value; }
            get { return _cancel_flag; }
        }
        /// <summary>
        /// 作废人
        /// </summary>
        public string cancel_man
        {
            set { _cancel_man = value; }
            get { return _cancel_man; }
        }
        /// <summary>
        /// 作废原因
        /// </summary>
        public string cancel_memo
        {
            set { _cancel_memo = value; }
            get { return _cancel_memo; }
        }
        /// <summary>
        /// 作废时间
        /// </summary>
        public DateTime? cancel_date
        {
            set { _cancel_date = value; }
            get { return _cancel_date; }
        }
        /// <summary>
        /// 计划单号
        /// </summary>
        public string pdpre_no
        {
            set { _pdpre_no = value; }
            get { return _pdpre_no; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string memo
        {
            set { _memo = value; }
            get { return _memo; }
        }
        /// <summary>
        /// 自定义1
        /// </summary>
        public string other1
        {
            set { _other1 = value; }
            get { return _other1; }
        }
        /// <summary>
        /// 自定义2
        /// </summary>
        public string other2
        {
            set { _other2 = value; }
            get { return _other2; }
        }
        /// <summary>
        /// 自定义3
        /// </summary>
        public string other3
        {
            set { _other3 = value; }
            get { return _other3; }
        }
        /// <summary>
        /// 自定义4
        /// </summary>
        public string other4
        {
            set { _other4 = value; }
            get { return _other4; }
        }
        /// <summary>
        /// 自定义5
        /// </summary>
        public string other5
        {
            set { _other5 = value; }
            get { return _other5; }
        }
        /// <summary>
        /// 自定义数1
        /// </summary>
        public decimal? num1
        {
            set { _num1 = value; }
            get { return _num1; }
        }
        /// <summary>
        /// 自定义数2
        /// </summary>
        public decimal? num2
        {
            set { _num2 = value; }
            get { return _num2; }
        }
        /// <summary>
        /// 自定义数3
        /// </summary>
        public decimal? num3
        {
            set { _num3 = value; }
            get { return _num3; }
        }
        /// <summary>
        /// 自定义数4
        /// </summary>
        public decimal? num4
        {
            set { _num4 = value; }
            get { return _num4; }
        }
        /// <summary>
        /// 自定义数5
        /// </summary>
        public decimal? num5
        {
            set { _num5 = value; }
            get { return _num5; }
        }
        /// <summary>
        /// 当地变更标识
        /// </summary>
        public decimal? local_change
        {
            set { _local_change = value; }
            get { return _local_change; }
        }
        /// <summary>
        /// 当地系统时间
        /// </summary>
        public DateTime? local_date
        {
            set { _local_date = value; }
            get { return _local_date; }
        }
        /// <summary>
        /// 远程更新标识
        /// </summary>
        public string remote_flag
        {
            set { _remote_flag = value; }
            get { return _remote_flag; }
        }
        /// <summary>
        /// 当地门店
        /// </summary>
        public string cm_branch
        {
            set { _cm_branch = value; }
            get { return _cm_branch; }
        }
        /// <summary>
        /// 本地旧变更标识
        /// </summary>
        public decimal? old_change
        {
            set { _old_change = value; }
            get { return _old_change; }
        }
        #endregion Model

    }
}
