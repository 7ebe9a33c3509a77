/*
 * Carries two string settings, BranchJg and ParmId, as an IParam; both start null, and their
 * setters store any value without checks.
 */
namespace MILELOR.PB.Model.System
{
    public class SystemModel : IParam
    {
        private string _BranchJg;
        private string _ParmId;

        public string BranchJg
        {
            get { return _BranchJg; }
            set { _BranchJg = value; }
        }

        public string ParmId
        {
            get { return _ParmId; }
            set { _ParmId = value; }
        }
    }
}
