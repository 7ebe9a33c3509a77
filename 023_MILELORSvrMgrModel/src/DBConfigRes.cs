/*
 * Result envelope with a success flag, an error text and the result set carried as a single
 * string. The flag starts false and both strings start null until assigned.
 */
namespace MILELOR.SvrMgr.Model
{
    /// <summary>
    /// 号段配置
    /// </summary>
    public class DBConfigRes
    {
        private bool m_success;
        private string m_err;
        private string m_resultset;
        
        public bool success
        {
            get { return m_success; }
            set { m_success = value; }
        }
        public string err
        {
            get { return m_err; }
            set { m_err = value; }
        }
        public string resultset
        {
            get { return m_resultset; }
            set { m_resultset = value; }
        }
    }
}
