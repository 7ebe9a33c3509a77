/*
 * Runs a TCP chat server. StartUp accepts one connection at a time, reads its first JSON message,
 * registers the user if that message is a login, and then starts Receive for the socket on its own
 * task. Receive reads JSON messages from its socket and passes each one to doReceive. doReceive
 * answers or forwards each message by its command: login, user list, whisper, broadcast, logout,
 * shutdown or leave. The registered users are kept in userInfos, and the scratch string svrlog
 * holds the last outbound JSON; the reader threads share both and work on them under the static
 * objReceive lock. When a socket fails, its user is removed and the remaining users get a fresh
 * user list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using MILELOR.SvrMgr.DataUtility;
using DataUtility;
using MILELOR.SvrMgr.Core.SQLite;
using Newtonsoft.Json;

namespace MILELOR.SvrMgr.Core.Chat
{
    /// <summary>
    /// 内部消息服务器
    /// </summary>
    public class ChatServer
    {
        /// <summary>
        /// The _tcpl
        /// </summary>
        private TcpListener _tcpl = null;

        /// <summary>
        /// The user obj
        /// </summary>
        private Object userObj = new object();

        /// <summary>
        /// The maximum packet
        /// </summary>
        private const int _maxPacket = 65536;

        /// <summary>
        /// The user infos
        /// </summary>
        private List<UserInfo> userInfos = new List<UserInfo>();

        /// <summary>
        /// The _CMD
        /// </summary>
        private string _cmd = string.Empty;

        /// <summary>
        /// The _SVR log
        /// </summary>
        private string svrlog = string.Empty;

        /// <summary>
        /// The s user infos
        /// </summary>
        private string sUserInfos = string.Empty;

        /// <summary>
        /// Closes this instance.
        /// </summary>
        public void Close()
        {
            // The listener is stopped first, so no new connection is accepted while the registered
            // sockets are shut down below.
            try
            {
                if (_tcpl != null)
                    _tcpl.Stop();
            }
            catch { }
            try
            {
                // Only a non-empty list is cleared and then set to null; an empty list is left in
                // place.
                if (userInfos.Count > 0)
                {
                    int i = 0;
                    while (i < userInfos.Count)
                    {
                        // Each socket is shut down in both directions, then closed and disposed. A
                        // failure on one socket is swallowed, so the rest are still closed.
                        try
                        {
                            userInfos[i].userSocket.Shutdown(SocketShutdown.Both);
                            userInfos[i].userSocket.Close();
                            userInfos[i].userSocket.Dispose();
                        }
                        catch { }
                        i++;
                    }
                    userInfos.Clear();
                    userInfos = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// Receives messages from the specified user.
        /// </summary>
        /// <param name="userInfo">The user information.</param>
        private void Receive(UserInfo userInfo)
        {
            // The connection's own socket and the user it logged in as: every message read from it is that user's.
            Socket userSocket = userInfo.userSocket;
            string userId = userInfo.userId;
            // The loop has no exit of its own. It is left only when an exception escapes it or the
            // thread is aborted in the failure handler below.
            while (true)
            {
                // The 200 ms pause also paces the re-checks below while this socket is not yet the
                // one registered for this userId.
                System.Threading.Thread.Sleep(200);

                // Each read gets a fresh 65536-byte buffer. A single Receive call takes at most
                // that many bytes, so a longer message arrives over several reads.
                byte[] recieved = new byte[_maxPacket];
                try
                {
                    string s;
                    lock (objReceive)
                    {
                        // A read happens only when UserInfoMgr.GetUserSocket, looked up for this
                        // userId in userInfos, returns this very socket. Until then, for example
                        // before the login is registered or while another connection holds the id,
                        // the loop just waits. The continue releases the lock as it leaves the
                        // block.
                        if (UserInfoMgr.GetUserSocket(userId, userInfos) != userSocket) continue;
                    }
                    // This is a blocking read. The task waits here until data arrives or the
                    // socket fails, and a failure raises the SocketException handled below.
                    userSocket.Receive(recieved);
                    // The text is decoded with Encoding.Default, and the unused zero tail of the
                    // buffer is trimmed off.
                    s = Encoding.Default.GetString(recieved).TrimEnd('\0');
                    if (string.IsNullOrWhiteSpace(s))
                        continue;
                    // Messages sent close together arrive in one read: each of them is handled.
                    foreach (Message msg in ReadMessages(s))
                    {
                        // A top-level JSON null gives a null entry, and a message with a blank
                        // userId is ignored.
                        if (msg == null)
                            continue;
                        if (String.IsNullOrWhiteSpace(msg.userId))
                            continue;
                        // The sender's identity comes from the connection, not from the message:
                        // msg.userId only has to be non-blank. Building a new UserInfo for each
                        // message leaves the registered record's Msg untouched.
                        userInfo = new UserInfo();
                        userInfo.Msg = msg;
                        userInfo.userId = userId;
                        userInfo.userSocket = userSocket;
                        doReceive(userInfo);
                    }
                }
                catch (SocketException)
                {
                    try
                    {
                        // The socket is closed before the user is removed. The removal, the
                        // rebuilt list and the notices all run under objReceive, so no other
                        // thread changes userInfos meanwhile.
                        userSocket.Close();
                        lock (objReceive)
                        {
                            RemoveUser(userInfo.userId);
                            Message msg = new Message();
                            msg = new Message();
                            msg.userCmd = UserCMD.GetAllUser;
                            // GetUserList(null) lists every non-server user that is still
                            // registered. The failed user has already been removed, so it is not
                            // in the list.
                            msg.userMsg = GetUserList(null);
                            svrlog = JSON.ToJson<Message>(msg);
                            for (int i = 0; i < userInfos.Count; i++)
                            {
                                UserInfo user = userInfos[i];
                                if (user.userId != userInfo.userId)
                                    user.userSocket.Send(Encoding.UTF8.GetBytes(svrlog));
                            }
                        }
                        // Abort ends this reader after the cleanup. Any exception from the
                        // cleanup, including one from Abort, is swallowed by the empty catch.
                        Thread.CurrentThread.Abort();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// The JSON messages one after another in the text received; an unreadable rest is dropped.
        /// </summary>
        private static List<Message> ReadMessages(string s)
        {
            List<Message> msgs = new List<Message>();
            try
            {
                // SupportMultipleContent lets one reader walk several top-level JSON values in
                // sequence. For example, {"userId":"a"}{"userId":"b"} yields two messages.
                using (JsonTextReader reader = new JsonTextReader(new System.IO.StringReader(s)) { SupportMultipleContent = true })
                {
                    JsonSerializer serializer = new JsonSerializer();
                    // Read moves to the start of the next value, and Deserialize consumes that
                    // whole object, so the next Read lands on the following one. Read returns
                    // false at the end of the text, which ends the loop.
                    while (reader.Read())
                    {
                        // A top-level null adds a null entry, which the caller skips.
                        msgs.Add(serializer.Deserialize<Message>(reader));
                    }
                }
            }
            catch (JsonException)
            {
            }
            // After a JsonException, the messages parsed before the bad part are still returned.
            // Text with no valid JSON gives an empty list.
            return msgs;
        }

        /// <summary>
        /// 检测客户端连接
        /// </summary>
        private void SocketPoll()
        {
            // Every 2 seconds each registered socket is probed with one byte. A send that throws
            // means the peer is gone, and that user is removed.
            while (true)
            {
                // The probe runs under objReceive, so the list cannot change mid-loop and the
                // probes never interleave with doReceive's sends. RemoveUser takes the same lock
                // again, which a Monitor allows on the same thread.
                lock (objReceive)
                {
                    for (int i = 0; i < userInfos.Count; i++)
                    {
                        UserInfo user = userInfos[i];
                        try
                        {
                            // Clients therefore receive stray 0x01 bytes between JSON messages.
                            user.userSocket.Send(new byte[] { 1 });
                        }
                        catch
                        {
                            RemoveUser(user.userId);
                        }
                    }
                }
                // The sleep is outside the lock, so other threads can work between rounds.
                Thread.Sleep(2000);
            }
        }

        /// <summary>
        /// 判断用户登录
        /// </summary>
        /// <param name="userInfo">The user information.</param>
        private void doReceive(UserInfo userInfo)
        {
            Message Msg = new Message();
            string s = string.Empty;
            try
            {
                // Holding objReceive for the whole switch keeps userInfos and the shared svrlog
                // consistent across reader threads. Exit sits in finally so that every path
                // releases the lock.
                Monitor.Enter(objReceive);
                #region
                // A command that no case lists falls through the switch, and nothing is sent.
                switch (userInfo.Msg.userCmd)
                {
                    // The leaving user is removed and its socket closed before the others are
                    // told, so the lists they receive no longer contain it.
                    case UserCMD.Leave:
                        {
                            svrlog = string.Empty;
                            RemoveUser(userInfo.userId);
                            userInfo.userSocket.Close();
                            for (int i = 0; i < userInfos.Count; i++)
                            {
                                UserInfo user = userInfos[i];
                                // Msg is an alias of user.Msg, not a copy. The fields set below
                                // overwrite that user's stored record, which afterwards carries
                                // userCmd GetAllUser.
                                Msg = new Message();
                                Msg = user.Msg;
                                if (user.userId != userInfo.userId)
                                {
                                    Msg.userCmd = UserCMD.GetAllUser;
                                    Msg.userId = user.userId;
                                    Msg.userLoginDate = user.Msg.userLoginDate;
                                    Msg.userIpAddr = ((IPEndPoint)user.userSocket.RemoteEndPoint).Address.ToString();
                                    Msg.userPort = ((IPEndPoint)user.userSocket.RemoteEndPoint).Port;
                                    Msg.isServer = user.Msg.isServer;
                                    Msg.userMsg = GetUserList(user);
                                    svrlog = JSON.ToJson<Message>(Msg);
                                    user.userSocket.Send(Encoding.UTF8.GetBytes(svrlog));
                                }
                            }
                            // The departure is reported to the server account through
                            // ToSvrUserLog, with Tl.GetLongNowDate as the time.
                            ToSvrUserLog(string.Format("{0}用户 在{1},离开服务器！\r\n", userInfo.userId, Tl.GetLongNowDate));
                            try
                            {
                                // This runs on the connection's reader thread, because Receive is
                                // what calls doReceive with Leave. Anything the call throws is
                                // swallowed, and finally still releases the lock.
                                Thread.CurrentThread.Abort();
                            }
                            catch
                            {

                            }
                        }
                        break;
                    // The reply goes only to the requester and lists every other non-server user.
                    // For example, with A, B and a server account registered, A gets a list
                    // holding only B's record.
                    case UserCMD.GetAllUser:
                        svrlog = string.Empty;
                        Msg = new Message();
                        Msg.userCmd = UserCMD.GetAllUser;
                        Msg.userMsg = GetUserList(userInfo);
                        svrlog = JSON.ToJson<Message>(Msg);
                        userInfo.userSocket.Send(Encoding.UTF8.GetBytes(svrlog));
                        break;
                    // isExits checks the id against the registered users. An id that is taken gets
                    // the Exist reply, and the connection is not registered.
                    case UserCMD.Login:
                        {
                            svrlog = string.Empty;
                            if (!isExits(userInfo))
                            {
                                // The new user first gets its own confirmation, then is added, and
                                // then the others are sent refreshed lists.
                                if (userInfo.userSocket != null)
                                {
                                    svrlog = string.Empty;
                                    Msg = new Message();
                                    Msg.userCmd = UserCMD.Login;
                                    Msg.userId = userInfo.userId;
                                    Msg.userLoginDate = Tl.GetLongNowDate;
                                    Msg.userIpAddr = ((IPEndPoint)userInfo.userSocket.RemoteEndPoint).Address.ToString();
                                    Msg.userPort = ((IPEndPoint)userInfo.userSocket.RemoteEndPoint).Port;
                                    Msg.isServer = userInfo.Msg.isServer;
                                    // The reply carries Success. The same object is then stored as
                                    // this user's record with userMsg cleared, so lists built
                                    // later do not show Success.
                                    Msg.userMsg = "Success";
                                    svrlog = JSON.ToJson<Message>(Msg);
                                    userInfo.userSocket.Send(Encoding.UTF8.GetBytes(svrlog));
                                    userInfo.Msg = Msg;
                                    Msg.userMsg = string.Empty;
                                    // The user is added only after its reply has been sent. If
                                    // that send throws, the catch below runs and the user is not
                                    // registered.
                                    userInfos.Add(userInfo);
                                    // Each other user gets a GetAllUser message whose list leaves
                                    // out that recipient, so the newcomer appears in everyone
                                    // else's list.
                                    for (int i = 0; i < userInfos.Count; i++)
                                    {
                                        UserInfo user = userInfos[i];
                                        if (user.userId != userInfo.userId)
                                        {
                                            Msg = new Message();
                                            Msg = user.Msg;
                                            Msg.userCmd = UserCMD.GetAllUser;
                                            Msg.userId = user.userId;
                                            Msg.userLoginDate = user.Msg.userLoginDate;
                                            Msg.userIpAddr = ((IPEndPoint)user.userSocket.RemoteEndPoint).Address.ToString();
                                            Msg.userPort = ((IPEndPoint)user.userSocket.RemoteEndPoint).Port;
                                            Msg.isServer = user.Msg.isServer;
                                            Msg.userMsg = GetUserList(user);
                                            svrlog = JSON.ToJson<Message>(Msg);
                                            user.Msg = Msg;
                                            user.userSocket.Send(Encoding.UTF8.GetBytes(svrlog));
                                        }
                                    }
                                    ToSvrUserLog(string.Format("{0}用户 在{1},连接服务器！\r\n", userInfo.userId, Tl.GetLongNowDate));
                                }
                                // This clears the text on the stored record again. When the socket
                                // was null, it just blanks the incoming message text.
                                userInfo.Msg.userMsg = string.Empty;
                            }
                            else
                            {
                                svrlog = string.Empty;
                                Msg = new Message();
                                Msg.userCmd = UserCMD.Login;
                                Msg.userMsg = "Exist";
                                svrlog = JSON.ToJson<Message>(Msg);
                                userInfo.userSocket.Send(Encoding.UTF8.GetBytes(svrlog));
                            }

                        }
                        break;
                    case UserCMD.Whisper://密语 2011年9月28日 15:28:35
                        {
                            svrlog = string.Empty;
                            // Recipients are looked up by userTo through UserInfoMgr.GetUserInfo.
                            // Only a null result counts as offline and triggers the notice in the
                            // else branch.
                            List<UserInfo> users = UserInfoMgr.GetUserInfo(userInfo.Msg.userTo, userInfos);
                            if (users != null)
                            {
                                UserInfo user = null;
                                // The text is passed through Tl.ASCIIToStr once, and that result
                                // is sent to every recipient.
                                s = Tl.ASCIIToStr(userInfo.Msg.userMsg);
                                for (int i = 0; i < users.Count; i++)
                                {
                                    // The new UserInfo is replaced at once by the registered
                                    // record, so clearing user.Msg.userMsg below clears the stored
                                    // record's text.
                                    user = new UserInfo();
                                    user = users[i];
                                    svrlog = string.Empty;
                                    Msg = new Message();
                                    Msg.userFrom = userInfo.Msg.userFrom;
                                    Msg.userMsg = s;
                                    Msg.userCmd = UserCMD.Whisper;
                                    Msg.isServer = userInfo.Msg.isServer;
                                    svrlog = JSON.ToJson<Message>(Msg);
                                    // Whisper bodies go out as UTF-16 (Encoding.Unicode). Other
                                    // replies use UTF-8 or Encoding.Default, so a client has to
                                    // decode each command's bytes accordingly.
                                    user.userSocket.Send(Encoding.Unicode.GetBytes(svrlog));
                                    user.Msg.userMsg = string.Empty;
                                }
                                users = null;
                            }
                            else
                            {
                                svrlog = string.Empty;
                                Msg = new Message();
                                Msg.userFrom = userInfo.Msg.userFrom;
                                // The offline notice is passed through DEncrypt.Encrypt. It goes
                                // back to the sender only, encoded with Encoding.Default.
                                Msg.userMsg = DEncrypt.Encrypt("用户已经离线！");
                                Msg.userCmd = UserCMD.Whisper;
                                Msg.isServer = userInfo.Msg.isServer;
                                svrlog = JSON.ToJson<Message>(Msg);
                                userInfo.userSocket.Send(Encoding.Default.GetBytes(svrlog));
                                userInfo.Msg.userMsg = string.Empty;
                            }
                        }
                        break;
                    case UserCMD.Broadcast:
                        {
                            // The text passes through Tl.StrToASCII once for all recipients.
                            s = Tl.StrToASCII(userInfo.Msg.userMsg);
                            for (int i = 0; i < userInfos.Count; i++)
                            {
                                UserInfo u = userInfos[i];
                                svrlog = string.Empty;
                                Socket user = u.userSocket;
                                var users = new Message();
                                // Users without a socket are passed over.
                                if (user != null)
                                {
                                    svrlog = string.Empty;
                                    users.isServer = userInfo.Msg.isServer;
                                    users.userCmd = UserCMD.Broadcast;
                                    users.userMsg = s;
                                    svrlog = JSON.ToJson<Message>(users);
                                    // The sender is skipped unless the message is flagged
                                    // isServer. For example, a client's broadcast reaches everyone
                                    // else, while a server-flagged one is also echoed back to its
                                    // sender.
                                    if (u.userId != userInfo.userId || users.isServer)
                                        user.Send(Encoding.Default.GetBytes(svrlog));//群发信息
                                    users = null;
                                }

                            }
                        }
                        break;
                    case UserCMD.Logout:
                        {
                            svrlog = string.Empty;
                            // The targets are found by userTo, as for Whisper, and only a null
                            // result sends the offline notice.
                            List<UserInfo> users = UserInfoMgr.GetUserInfo(userInfo.Msg.userTo, userInfos);
                            if (users != null)
                            {
                                for (int i = 0; i < users.Count; i++)
                                {
                                    UserInfo user = users[i];
                                    svrlog = string.Empty;
                                    Msg = new Message();
                                    Msg.userFrom = userInfo.Msg.userFrom;
                                    // Logout text goes through DEncrypt.Encrypt, while Shutdown
                                    // below uses Tl.StrToASCII, so the two commands carry their
                                    // text in different forms.
                                    Msg.userMsg = DEncrypt.Encrypt(userInfo.Msg.userMsg);
                                    Msg.userCmd = UserCMD.Logout;
                                    Msg.isServer = userInfo.Msg.isServer;
                                    svrlog = JSON.ToJson<Message>(Msg);
                                    // A target without a socket is skipped. The others get the
                                    // message one way, and no reply is awaited.
                                    if (user.userSocket != null)
                                    {
                                        user.userSocket.Send(Encoding.UTF8.GetBytes(svrlog));/////单向发送
                                        user.Msg.userMsg = string.Empty;
                                    }
                                }
                            }
                            else
                            {
                                svrlog = string.Empty;
                                Msg = new Message();
                                Msg.userFrom = userInfo.Msg.userFrom;
                                // This offline notice uses Tl.StrToASCII, not DEncrypt.Encrypt as
                                // in Whisper.
                                Msg.userMsg = Tl.StrToASCII("用户已经离线！");
                                Msg.userCmd = UserCMD.Logout;
                                Msg.isServer = userInfo.Msg.isServer;
                                svrlog = JSON.ToJson<Message>(Msg);
                                userInfo.userSocket.Send(Encoding.UTF8.GetBytes(svrlog));
                                userInfo.Msg.userMsg = string.Empty;
                            }
                        }
                        break;
                    // Shutdown is forwarded the same way as Logout, with the text passed through
                    // Tl.StrToASCII.
                    case UserCMD.Shutdown:
                        {
                            svrlog = string.Empty;
                            List<UserInfo> users = UserInfoMgr.GetUserInfo(userInfo.Msg.userTo, userInfos);
                            if (users != null)
                            {
                                for (int i = 0; i < users.Count; i++)
                                {
                                    UserInfo user = users[i];
                                    svrlog = string.Empty;
                                    Msg = new Message();
                                    Msg.userFrom = userInfo.Msg.userFrom;
                                    Msg.userMsg = Tl.StrToASCII(userInfo.Msg.userMsg);
                                    Msg.userCmd = UserCMD.Shutdown;
                                    Msg.isServer = userInfo.Msg.isServer;
                                    svrlog = JSON.ToJson<Message>(Msg);
                                    if (user.userSocket != null)
                                    {
                                        user.userSocket.Send(Encoding.UTF8.GetBytes(svrlog));/////单向发送
                                        user.Msg.userMsg = string.Empty;
                                    }
                                }
                            }
                            else
                            {
                                svrlog = string.Empty;
                                Msg = new Message();
                                Msg.userFrom = userInfo.Msg.userFrom;
                                Msg.userMsg = Tl.StrToASCII("用户已经离线！");
                                Msg.userCmd = UserCMD.Shutdown;
                                Msg.isServer = userInfo.Msg.isServer;
                                svrlog = JSON.ToJson<Message>(Msg);
                                // Unlike the other offline replies, this one checks the sender's
                                // socket for null before sending.
                                if (userInfo.userSocket != null)
                                {
                                    userInfo.userSocket.Send(Encoding.UTF8.GetBytes(svrlog));
                                    userInfo.Msg.userMsg = string.Empty;
                                }
                            }
                        }
                        break;
                }
                #endregion


            }
            catch (SocketException)
            {
                // A SocketException from any send in the switch lands here. The lock is still
                // held, and finally releases it.
                try
                {
                    for (int i = 0; i < userInfos.Count; i++)
                    {
                        UserInfo user = userInfos[i];
                        Msg = new Message();
                        Msg = user.Msg;
                        Msg.userCmd = UserCMD.GetAllUser;
                        Msg.userId = user.userId;
                        Msg.userLoginDate = user.Msg.userLoginDate;
                        Msg.userIpAddr = ((IPEndPoint)user.userSocket.RemoteEndPoint).Address.ToString();
                        Msg.userPort = ((IPEndPoint)user.userSocket.RemoteEndPoint).Port;
                        Msg.isServer = user.Msg.isServer;
                        Msg.userMsg = GetUserList(user);
                        svrlog = JSON.ToJson<Message>(Msg);
                        user.Msg = Msg;
                        user.userSocket.Send(Encoding.UTF8.GetBytes(svrlog));
                        break;
                    }
                    // Abort acts on whichever thread called doReceive: a reader from Receive, or,
                    // for a first Login, the accept loop in StartUp. Anything it throws is
                    // swallowed.
                    Thread.CurrentThread.Abort();

                }
                catch
                {
                }
            }
            finally
            {
                // This pairs with Monitor.Enter above and runs on every exit path, including after
                // an abort.
                Monitor.Exit(objReceive);
            }
        }

        /// <summary>
        /// 发送连接断开、登录信息到服务器日志
        /// </summary>
        /// <param name="sLog">The s log.</param>
        private void ToSvrUserLog(string sLog)
        {
            Message Msg = null;
            // The only caller is doReceive, which holds objReceive, so resetting the shared svrlog
            // here does not race with other threads.
            svrlog = string.Empty;
            // The log line goes only to the connected user whose trimmed id equals the fixed
            // server account id. If that account is not connected, the line is dropped.
            UserInfo user = userInfos.Where(p => p.userId.Trim() == "BWERPSVR").FirstOrDefault();
            if (user != null)
            {
                Msg = new Message();
                // The line is sent as a Broadcast with isServer false. Its text is passed through
                // Tl.StrToASCII and sent as UTF-8.
                Msg.userCmd = UserCMD.Broadcast;
                Msg.isServer = false;
                Msg.userMsg = Tl.StrToASCII(sLog);
                svrlog = JSON.ToJson<Message>(Msg);
                user.userSocket.Send(Encoding.UTF8.GetBytes(svrlog));
            }
        }

        /// <summary>
        /// Removes the user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        public void RemoveUser(string userId)
        {
            // Taking objReceive again on a thread that already holds it is allowed, so doReceive
            // and SocketPoll can call this while holding the lock.
            lock (objReceive)
            {
                for (int i = 0; i < userInfos.Count; i++)
                {
                    UserInfo u = userInfos[i];
                    if (u.userId.Trim() == userId.Trim())
                    {
                        userInfos.Remove(u);
                        // At most one entry is removed: the first whose id matches after trimming
                        // both sides, so "A " matches "A". A second entry with the same trimmed id
                        // stays registered.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether the specified user information is exits.
        /// </summary>
        /// <param name="userInfo">The user information.</param>
        /// <returns><c>true</c> if the specified user information is exits; otherwise, <c>false</c>.</returns>
        public bool isExits(UserInfo userInfo)
        {
            // Ids are compared exactly, without the trimming RemoveUser applies, so "A" and "A "
            // count as different users here. There is no lock here; doReceive calls this while
            // holding objReceive.
            bool flag = false;
            for (int i = 0; i < userInfos.Count; i++)
            {
                UserInfo user = userInfos[i];
                if (user.userId == userInfo.userId)
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }

        /// <summary>
        /// 发送用户信息到客户端
        /// </summary>
        /// <param name="userInfo">The user information.</param>
        /// <returns>System.String.</returns>
        public string GetUserList(UserInfo userInfo = null)
        {
            // Returns an empty string when no user is registered. Otherwise it returns a JSON
            // array, which is [] when, for example, only server accounts are connected.
            string strUsers = string.Empty;
            List<Message> mgs = new List<Message>();
            if (userInfos.Count > 0)
            {
                for (int i = 0; i < userInfos.Count; i++)
                {
                    UserInfo user = userInfos[i];
                    // Server-flagged users never appear in a list. When a user is passed in, that
                    // user is left out of its own list.
                    if (!user.Msg.isServer)
                    {
                        if (userInfo != null)
                        {
                            if (userInfo.userId != user.userId)
                            {
                                // The stored records themselves are listed, with userMsg blanked
                                // first, so building a list also clears each listed user's pending
                                // text.
                                user.Msg.userMsg = string.Empty;
                                mgs.Add(user.Msg);
                            }
                        }
                        else
                        {
                            user.Msg.userMsg = string.Empty;
                            mgs.Add(user.Msg);
                        }
                    }
                }
                strUsers = DataUtility.JSON.ToJson<List<Message>>(mgs);
            }
            return strUsers;
        }

        /// <summary>
        /// Starts up.
        /// </summary>
        public void StartUp()
        {
            // This is set once the listener is running; the catch below reads it.
            bool started = false;
            try
            {
                ConfigEx ex = Utils.ConfigExInstance;
                if (ex != null)
                {
                    // A blank address is rejected, and so is any port from 1 through 6635. For
                    // example, 5000 is refused and 8000 passes, while 0 is not caught by this
                    // test.
                    if (string.IsNullOrWhiteSpace(ex.ServiceAddr) || (ex.ChatPort > 0 && ex.ChatPort < 6636))
                    {
                        DalShowMsg.SendMsg(string.Format("内部消息服务服务器地址为空或者不合法", ex.ServiceAddr, ex.ChatPort), BackColors.Red);
                        return;
                    }

                    // IPAddress.Parse throws on a malformed address. That exception reaches the
                    // catch before started is set.
                    IPAddress ipadd = IPAddress.Parse(ex.ServiceAddr);
                    _tcpl = new TcpListener(ipadd, DataUtility.Tl.ToInt(ex.ChatPort));
                    _tcpl.Start();
                    started = true;
                    DalShowMsg.SendMsg(string.Format("内部消息服务服务器已经启动IP：{0}\t端口号：{1}\n", ipadd, ex.ChatPort), BackColors.Blue);
                    // Connections are accepted one at a time on this thread. The next AcceptSocket
                    // waits until the current client's first message has been read and, for a
                    // login, handled.
                    while (true)
                    {
                        System.Threading.Thread.Sleep(200);
                        // The first message is read into a 1014-byte buffer in a single Receive,
                        // so it must fit in 1014 bytes.
                        byte[] recieved = new byte[1014];
                        Socket userSocket = _tcpl.AcceptSocket();
                        string sIP = ((IPEndPoint)userSocket.RemoteEndPoint).Address.ToString();
                        string sPort = ((IPEndPoint)userSocket.RemoteEndPoint).Port.ToString();
                        DalShowMsg.SendMsg(string.Format("IP：{0}\t端口号：{1}\n已经连接服务器", sIP, sPort), BackColors.Blue);
                        // A client that sends nothing within 5 seconds is dropped, so the next one can connect.
                        if (!userSocket.Poll(5000000, SelectMode.SelectRead))
                        {
                            userSocket.Close();
                            continue;
                        }
                        userSocket.Receive(recieved);
                        // The first message is decoded as UTF-8. Zero padding is trimmed at both
                        // ends, and any replacement character followed by a zero is removed.
                        string s = Encoding.UTF8.GetString(recieved).TrimStart('\0').TrimEnd('\0').Replace("�\0", "");

                        if (string.IsNullOrWhiteSpace(s))
                            continue;
                        // A text starting with TEST, in any letter case, gets a plain OK and no
                        // reader task.
                        if (s.ToUpper().StartsWith("TEST"))
                        {
                            userSocket.Send(Encoding.UTF8.GetBytes("OK"));
                            continue;
                        }
                        // Anything after the last closing brace is cut off, so {"userId":"a"}xy
                        // becomes {"userId":"a"}.
                        if (s.Contains("}"))
                            s = s.Substring(0, s.LastIndexOf("}") + 1);
                        Message msg = new Message();
                        msg = JSON.FromJson<Message>(s);
                        // When JSON.FromJson returns null, the message is dropped and no reader is
                        // started.
                        if (msg == null)
                            continue;
                        UserInfo tmpUser = new UserInfo();
                        tmpUser.userId = msg.userId;
                        tmpUser.userSocket = userSocket;
                        tmpUser.Msg = msg;
                        // Only a Login first message is handled here, on the accept thread, before
                        // the reader starts. That registration is what lets Receive's socket check
                        // pass; any other first command is not processed.
                        if (msg.userCmd == UserCMD.Login)
                        {
                            doReceive(tmpUser);
                        }
                        // Every connection that gets this far gets its own reader task, whether or
                        // not its login succeeded.
                        Utils.TaskStart(() =>
                        {
                            Receive(tmpUser);
                        });
                    }
                }
            }
            catch (Exception e)
            {
                DataUtility.Utils.Log("ChatServer", "StartUp", e);
                // A listener that could not start (a bad address, a port in use) is not retried. After a
                // failure in the accept loop it is released, so that a fresh start can listen on the port again.
                if (started)
                {
                    _tcpl.Stop();
                    Utils.TaskStart(() => StartUp());
                }
            }
        }

        /// <summary>
        /// This is the lock object for the user list and svrlog. It is static, so every ChatServer
        /// instance in the process shares it.
        /// </summary>
        public static object objReceive = new object();
    }
}
