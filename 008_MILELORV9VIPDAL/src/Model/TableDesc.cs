/*
 * Describes one table for a data operation as a set of get/set properties over private fields,
 * with no checks and no link between them: table name, column list, filter text, primary key
 * column, change counters, a master-table flag and a FinishType value.
 */
namespace MILELOR.V9VIP.DAL.Model
{
    /// <summary>
    /// 表定义类
    /// </summary>
    public class TableDesc
    {
        /// <summary>
        /// Fields starts as "*" and PrimaryKey as "sheet_no", so an untouched instance means every
        /// column keyed on sheet_no; TableName and sWhere stay null until assigned.
        /// </summary>
        private string _table, _fields = "*", _primaryKey = "sheet_no", _strWhere;
        /// <summary>
        /// These counters start at 0 and nothing here changes them, so callers must set
        /// LocalChange, maxChange and Count themselves.
        /// </summary>
        private int _localchange, _maxchange, _count;
        private bool _isMaster;
        /// <summary>
        /// Until assigned, FinishOper holds the enum's zero value.
        /// </summary>
        private FinishType _finishOper;

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName
        {
            get { return _table; }
            set { _table = value; }
        }

        /// <summary>
        /// 本地变化量
        /// </summary>
        public int LocalChange
        {
            get { return _localchange; }
            set { _localchange = value; }
        }

        /// <summary>
        /// 最大的服务器端变化量
        /// </summary>
        public int maxChange
        {
            get { return _maxchange; }
            set { _maxchange = value; }
        }

        /// <summary>
        /// 表列名
        /// </summary>
        public string Fields
        {
            get { return _fields; }
            set { _fields = value; }
        }

        /// <summary>
        /// 本地表最大notes值
        /// </summary>
        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        public string sWhere
        {
            get { return _strWhere; }
            set { _strWhere = value; }
        }

        /// <summary>
        /// 是否主表
        /// </summary>
        public bool isMaster
        {
            get { return _isMaster; }
            set { _isMaster = value; }
        }

        /// <summary>
        /// 完成后操作类别
        /// </summary>
        public FinishType FinishOper
        {
            get { return _finishOper; }
            set { _finishOper = value; }
        }


        /// <summary>
        /// 实体对象主键值比较列
        /// </summary>
        public string PrimaryKey
        {
            get { return _primaryKey; }
            set { _primaryKey = value; }
        }

    }
}
