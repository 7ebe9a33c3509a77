/*
 * Holds three settings: a SEC flag, which starts false, and the DBType and Provider strings, which
 * start null. Nothing here checks or defaults them.
 */
namespace MILELOR.SvrMgr.Model
{
    public class SatRDADbCnfig
    {
        private bool _SEC;
        public bool SEC
        {
            get { return _SEC; }
            set { _SEC = value; }
        }
        private string _DBType;
        public string DBType
        {
            get { return _DBType; }
            set { _DBType = value; }
        }

        private string _Provider;
        public string Provider
        {
            get { return _Provider; }
            set { _Provider = value; }
        }
    }
}
