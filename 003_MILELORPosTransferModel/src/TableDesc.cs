namespace MILELOR.PosTransfer.Model
{
    public class TableDesc
    {
        /// <summary>
        /// Defaults to "*", so every column is uploaded unless a caller narrows the field list.
        /// </summary>
        private string fields = "*";
        /// <summary>
        /// Defaults to "sheet_no"; tables keyed on another column must set this before the flow
        /// range is used.
        /// </summary>
        private string _primaryKey = "sheet_no";

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 流水号 操作类型为2时 是起始流水号 
        /// </summary>
        public int LocalChange { get; set; }

        /// <summary>
        /// 流水号 操作类型为2时 是结束流水号
        /// </summary>
        public int maxChange { get; set; }

        /// <summary>
        /// 要上传的字段
        /// </summary>
        public string Fields
        {
            get
            {
                return fields;
            }
            set
            {
                fields = value;
            }
        }

        /// <summary>
        /// 要上传的行数
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 查询条件
        /// </summary>
        public string sWhere { get; set; }

        /// <summary>
        /// 是否是主表
        /// </summary>
        /// 用来区分主表和明细表
        public bool isMaster { get; set; }

        /// <summary>
        /// 完成时操作类型
        /// </summary>
        public FinishType FinishOper { get; set; }

        /// <summary>
        /// 流水使用的主键列
        /// </summary>
        public string PrimaryKey
        {
            get
            {
                return _primaryKey;
            }
            set
            {
                _primaryKey = value;
            }
        }
    }
}
