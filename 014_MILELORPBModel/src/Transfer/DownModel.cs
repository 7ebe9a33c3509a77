/*
 * Describes a download request for one table as an IParam. It holds the system variable and table
 * name, the last version number as a decimal, the branch number, and text fields for a column list
 * and delete and update SQL.
 */
using MILELOR.PB.Model;

namespace MILELOR.PB.Model.Transfer
{
    public class DownModel : IParam
    {
        /// <summary>
        /// 系统变量编号
        /// </summary>
        public string sys_var_id { get; set; }
        /// <summary>
        /// 数据库表名
        /// </summary>
        public string table_name { get; set; }
        /// <summary>
        /// 上次版本号
        /// </summary>
        public decimal last_version { get; set; }
        public string name { get; set; }
        public long row_count { get; set; }
        public string col_list { get; set; }
        public string del_sql { get; set; }
        public string update_sql { get; set; }
        /// <summary>
        /// 门店编号
        /// </summary>
        public virtual string BranchNo { get; set; }
    }
}
