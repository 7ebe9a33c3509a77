/*
 * A settable container for a status number, message text, a flag and a date string; each getter
 * returns exactly what was last set, with no validation.
 */
namespace MILELOR.PosTransfer.Model
{
    public class ShowMsgInfo
    {
        private int m_IState;

        private string m_MsgStr;

        private bool m_MsgBool;

        /// <summary>
        /// Stored as text, so any format, empty value or null passes unchecked.
        /// </summary>
        private string m_OperDate;


        public int IState
        {
            get { return this.m_IState; }
            set { this.m_IState = value; }
        }

        public string MsgStr
        {
            get { return this.m_MsgStr; }
            set { this.m_MsgStr = value; }
        }

        public bool MsgBool
        {
            get { return this.m_MsgBool; }
            set { this.m_MsgBool = value; }
        }

        public string OperDate
        {
            get { return this.m_OperDate; }
            set { this.m_OperDate = value; }
        }
    }
}
