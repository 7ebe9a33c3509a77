/*
 * A plain data carrier for one chat message. It holds the sender's id, IP address, port, login
 * date and group, a UserCMD command, the message text, the sender and recipient, a server flag and
 * userJH. Every member is a get/set auto-property, and the class has no logic or validation.
 */
namespace MILELOR.SvrMgr.Core.Chat
{
    public class Message
    {
        public string userId
        {
            get;
            set;
        }
        public string userIpAddr
        {
            get;
            set;
        }
        public int userPort
        {
            get;
            set;
        }
        public string userLoginDate
        {
            get;
            set;
        }
        public string userGroup
        {
            get;
            set;
        }
        public UserCMD userCmd
        {
            get;
            set;
        }
        public string userMsg
        {
            get;
            set;
        }
        public string userTo
        {
            get;
            set;
        }
        public string userFrom
        {
            get;
            set;
        }
        public bool isServer
        {
            get;
            set;
        }

        public string userJH
        {
            get;
            set;
        }
    }
}
