/*
 * Describes one table for a transfer: its name, column list, where clause, primary key, version
 * numbers, whether it is the master table, and what to do once the transfer is done. Every
 * property is a plain get/set over a private field with no checks, so any value, null included, is
 * stored as given. FinishOper ties it to the FinishType enum.
 */
namespace MILELOR.POSService.Model
{
    /// <summary>
    /// 表描述
    /// </summary>
    public class TableDesc
    {
        /// <summary>
        /// Starts as "*" and keeps that value unless Fields is set; tablename and _sWhere start as
        /// null.
        /// </summary>
        private string fields = "*";
        private string tablename;
        /// <summary>
        /// Defaults to "sheet_no", the same name as the key property of the order classes.
        /// </summary>
        private string _primaryKey = "sheet_no";
        private int localchange;
        private int maxchange;
        private int _count;
        private string _sWhere;
        private bool _ismaster;
        /// <summary>
        /// When unset, this holds FinishType value 0, CopyToBak. localchange, maxchange and _count
        /// start at 0, and _ismaster starts as false.
        /// </summary>
        private FinishType _finishoper;

        /// <summary>
        /// 表名称
        /// </summary>
        public string TableName
        {
            set { tablename = value; }
            get { return tablename; }
        }

        /// <summary>
        /// 局部版本号
        /// </summary>
        public int LocalChange
        {
            set { localchange = value; }
            get { return localchange; }
        }

        /// <summary>
        /// 最大版本号
        /// </summary>
        public int maxChange
        {
            set { maxchange = value; }
            get { return maxchange; }
        }

        /// <summary>
        /// 字段
        /// </summary>
        public string Fields
        {
            set { fields = value; }
            get { return fields; }
        }

        /// <summary>
        /// 设置获取记录数(不用设置)
        /// </summary>
        public int Count
        {
            set { _count = value; }
            get { return _count; }
        }

        /// <summary>
        /// 查询语句where
        /// </summary>
        public string sWhere
        {
            set { _sWhere = value; }
            get { return _sWhere; }
        }

        /// <summary>
        /// 是否是主表
        /// </summary>
        public bool isMaster
        {
            set { _ismaster = value; }
            get { return _ismaster; }
        }

        /// <summary>
        /// 完成后操作
        /// </summary>
        public FinishType FinishOper
        {
            set { _finishoper = value; }
            get { return _finishoper; }
        }

        /// <summary>
        /// 主键
        /// </summary>
        public string PrimaryKey
        {
            set { _primaryKey = value; }
            get { return _primaryKey; }
        }

    }
}
