/*
 * Plain data holders with no logic of their own. ProParam groups a procedure name, two flags, a
 * result-type string and a list of ProParams. Each ProParams carries one parameter's name, type
 * text, two lengths, a sort number and a value. Every property reads and writes its backing field
 * directly, so nothing is validated or defaulted beyond what C# gives: null for strings and the
 * list, false for flags, 0 for ints.
 */
using System.Collections.Generic;

namespace MILELOR.V9VIP.DAL.Model
{
    public class ProParam
    {
        private string _proName;
        /// <summary>
        /// 存储过程名称
        /// </summary>
        public string proName
        {
            get { return _proName; }
            set { _proName = value; }
        }
        private bool _isCommint;
        /// <summary>
        /// 是否执行更新操作，默认 select
        /// </summary>
        public bool isCommint
        {
            get { return _isCommint; }
            set { _isCommint = value; }
        }
        private bool _isResult;
        /// <summary>
        /// 是否返回表
        /// </summary>
        public bool isResult
        {
            get { return _isResult; }
            set { _isResult = value; }
        }
        /// <summary>
        /// Any string is accepted. Nothing here checks it against the values named in the summary.
        /// </summary>
        private string _resultType;
        /// <summary>
        /// byte\table\out\string
        /// </summary>
        public string resultType
        {
            get { return _resultType; }
            set { _resultType = value; }
        }
        
        /// <summary>
        /// Starts as null, so a caller must assign a list before adding entries, and anything
        /// reading paramLst has to cope with null.
        /// </summary>
        private List<ProParams> _paramLst;
        public List<ProParams> paramLst
        {
            get { return _paramLst; }
            set { _paramLst = value; }
        }
    }
    public class ProParams
    {
        private string _paramName;
        public string paramName
        {
            get { return _paramName; }
            set { _paramName = value; }
        }
        private string _dataType;
        public string dataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }
        private int _dataLen;
        public int dataLen
        {
            get { return _dataLen; }
            set { _dataLen = value; }
        }
        private int _dataDotLen;
        public int dataDotLen
        {
            get { return _dataDotLen; }
            set { _dataDotLen = value; }
        }
        /// <summary>
        /// A plain int with no checks. Nothing in this class sorts paramLst by it or rejects two
        /// entries with the same number.
        /// </summary>
        private int _paramSort;
        /// <summary>
        /// 参数执行顺序
        /// </summary>
        public int paramSort
        {
            get { return _paramSort; }
            set { _paramSort = value; }
        }
        /// <summary>
        /// Typed as object, so any value, including null, can be stored. Nothing ties it to
        /// dataType or dataLen.
        /// </summary>
        private object _paramValue;
        public object paramValue
        {
            get { return _paramValue; }
            set { _paramValue = value; }
        }
    }
}
