/*
 * Describes one stored-procedure argument as a mutable record: name, declared type, length,
 * decimal places, ordering key and value. Every property passes straight through to its field.
 */
namespace MILELOR.POSService.Model
{
        /// <summary>
        /// 存储过程参数对象
        /// </summary>
    public class Param
    {
        /// <summary>
        /// 参数名
        /// </summary>
        private string _paramName;
        public string paramName
        {
            get { return _paramName; }
            set { _paramName = value; }
        }

        /// <summary>
        /// 参数类型：
        /// 空，文本，整数，小数
        /// </summary>
        private string _dataType;
        /// <summary>
        /// The type is free text, and nothing here checks it against paramValue, so a caller can
        /// pair a text type with a numeric value.
        /// </summary>
        public string dataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }

        /// <summary>
        /// 参数长度
        /// </summary>
        private int _dataLen;
        public int dataLen
        {
            get { return _dataLen; }
            set { _dataLen = value; }
        }

        /// <summary>
        /// 参数小数位数
        /// </summary>
        private int _dataDotLen;
        public int dataDotLen
        {
            get { return _dataDotLen; }
            set { _dataDotLen = value; }
        }

        /// <summary>
        /// 参数排序号
        /// </summary>
        private int _paramSort;
        /// <summary>
        /// Defaults to 0 like dataLen and dataDotLen, so several parameters whose sort number was
        /// never set share the same value.
        /// </summary>
        public int paramSort
        {
            get { return _paramSort; }
            set { _paramSort = value; }
        }

        /// <summary>
        /// 参数值
        /// </summary>
        private object _paramValue;
        public object paramValue
        {
            get { return _paramValue; }
            set { _paramValue = value; }
        }
    }
}
