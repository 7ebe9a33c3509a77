/*
 * Pairs a user's Socket with that user's id and a Message, as three auto-properties with no logic.
 */
using System.Net.Sockets;

namespace MILELOR.SvrMgr.Core.Chat
{
    public class UserInfo
    {
        public Socket userSocket
        {
            get;
            set;
        }
        public Message Msg
        {
            get;
            set;
        }
        public string userId
        {
            get;
            set;
        }

    }
}
