/*
 * Plain holder for two string lookup keys, each behind a get/set property. Both stay null until
 * set, so code that reads the object must treat an unset key as absent.
 */
namespace MILELOR.SvrMgr.Model
{
    /// <summary>
    /// 传单查询
    /// </summary>
    public class Condition
    {

        private string m_transNo;
        /// <summary>
        /// 传真单号
        /// </summary>
        public string transNo
        {
            get { return m_transNo; }
            set { m_transNo = value; }
        }

        private string m_sheetNo;
        /// <summary>
        /// 流水单号
        /// </summary>
        public string sheetNo
        {
            get { return m_sheetNo; }
            set { m_sheetNo = value; }
        }

    }
}
