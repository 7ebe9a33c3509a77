/*
 * Pairs a softId with a telNo, both plain strings that start null and are never checked.
 */
namespace MILELOR.SvrMgr.Model
{
   public class sendMessageParam
    {

        private string _softId;
        public string softId
        {
            get { return _softId; }
            set { _softId = value; }
        }

        private string _telNo;
        public string telNo
        {
            get { return _telNo; }
            set { _telNo = value; }
        }
    }
}
