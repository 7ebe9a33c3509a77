/*
 * Bundles a sheet number, an SQL text and an update flag as three string properties with no
 * checks; all stay null until set.
 */
namespace MILELOR.PosTransfer.Model
{
    public class VipUpSql
    {
        private string _sheeNo;
        private string _sqlstr;
        private string _upFlag;

        public string sheeNo
        {
            get { return _sheeNo; }
            set { _sheeNo = value; }
        }

        public string sqlstr
        {
            get { return _sqlstr; }
            set { _sqlstr = value; }
        }

        public string upFlag
        {
            get { return _upFlag; }
            set { _upFlag = value; }
        }
    }
}
