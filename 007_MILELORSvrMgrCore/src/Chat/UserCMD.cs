/*
 * Byte-backed codes for user commands; zero is Unknown, the default for an unset value.
 */
namespace MILELOR.SvrMgr.Core.Chat
{
    public enum UserCMD : byte
    {
        Unknown = 0,
        Login = 1,
        Leave = 2,
        GetAllUser = 3,
        Broadcast = 4,
        Whisper = 5,
        Shutdown = 6,
        Logout = 7,
        UserLog = 8,
        SvrLog =9
    }
}
