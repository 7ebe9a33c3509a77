using System;

namespace MILELOR.PosTransfer.Model.Transfer {
    /// <summary>
    /// Operator action log row; flow_no is an int here, unlike the string flow numbers in the other
    /// records, and oper_date may be null. dj_no is built from the machine number, the current data
    /// and the flow number, and jh is the machine that issued that document.
    /// </summary>
    public class pos_t_operator_log {
        /// <summary>
        /// 流水号
        /// </summary>
        public int flow_no { get; set; }
        /// <summary>
        /// 收银机号
        /// </summary>
        public string casher_no { get; set; }
        /// <summary>
        /// 日期 
        /// </summary>
        public DateTime? oper_date { get; set; }
        /// <summary>
        /// 操作员编号
        /// </summary>
        public string power_man { get; set; }
        /// <summary>
        /// 操作类型 
        /// </summary>
        public string oper_type { get; set; }
        /// <summary>
        /// 单据号(机号+当前数据+流水为单据号)
        /// </summary>
        public string dj_no { get; set; }
        /// <summary>
        /// 操作机号(单据机号)
        /// </summary>
        public string jh { get; set; }
        /// <summary>
        ///  操作描述
        /// </summary>
        public string oper_text { get; set; }
        /// <summary>
        /// 备用字段
        /// </summary>
        public string other1 { get; set; }
        /// <summary>
        /// 备用字段
        /// </summary>
        public string other2 { get; set; }
        /// <summary>
        /// 备用字段
        /// </summary>
        public string other3 { get; set; }
        /// <summary>
        /// 经销商编号
        /// </summary>
        public string branch_no { get; set; }  
    }
}
