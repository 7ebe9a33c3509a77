/*
 * Static helpers that look up, filter and remove entries in a list of UserInfo records, matched by
 * userId, that the caller owns; each record holds a socket and a message. The class keeps no state
 * of its own, so every call scans the passed list from its start, and removal changes that same
 * list in place.
 */
using System.Collections.Generic;
using System.Net.Sockets;

namespace MILELOR.SvrMgr.Core.Chat
{
    /// <summary>
    /// IM用户消息管理类
    /// </summary>
    public class UserInfoMgr
    {
        /// <summary>
        /// 获取用户套接字
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="clientSockets"></param>
        /// <returns></returns>
        public static Socket GetUserSocket(string userId, List<UserInfo> userInfos)
        {
            Socket socket = null;
            foreach (UserInfo item in userInfos)
            {
                // The socket of the first entry whose userId matches is returned; the result is
                // null when nothing matches or the list is empty.
                if (item.userId == userId)
                {
                    socket = item.userSocket;
                    break;
                }
            }
            return socket;
        }
        /// <summary>
        /// 检查用户消息队列
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="clientSockets"></param>
        /// <returns></returns>
        public static List<UserInfo> GetUserInfo(string userId, List<UserInfo> userInfos)
        {
            List<UserInfo> Results = new List<UserInfo>();
            // Collects every entry of this user plus every entry of any other user whose message
            // has isServer set, in list order; the result is a new list and the input is left
            // unchanged.
            foreach (UserInfo item in userInfos)
            {
                if (item.userId == userId)
                {
                    Results.Add(item);
                }
                else if (item.Msg.isServer)
                {
                    Results.Add(item);
                }
            }
            return Results;
        }
        /// <summary>
        /// 在socket链表中删除指定userID的socket套接字
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="clientSockets"></param>
        /// <returns></returns>
        public static List<UserInfo> RemoveUserInfo(string userId, List<UserInfo> userInfos)
        {
            // Only the first matching entry is removed; the break right after Remove ends the loop
            // before the List enumerator advances, since it throws once the list has changed. The
            // same list instance that came in is returned.
            foreach (UserInfo item in userInfos)
            {
                if (item.userId == userId)
                {
                    userInfos.Remove(item);
                    break;
                }
            }
            return userInfos;
        }
    }
}
