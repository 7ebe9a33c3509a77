/*
 * Pairs a table name with its description text; both are plain string properties that stay null
 * until set.
 */
namespace MILELOR.PosTransfer.Model.Transfer
{
    /// <summary>
    /// 字段描述表模型
    /// </summary>
    public class bw_tab_tabledescModel
    {
        private string _table_name;
        private string _table_desc;

        public string table_name
        {
            get { return _table_name; }
            set { _table_name = value; }
        }

        public string table_desc
        {
            get { return _table_desc; }
            set { _table_desc = value; }
        }
    }
}
