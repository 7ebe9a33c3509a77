/*
 * Gathers static helpers for the POS transfer layer: connection testing, where-clause building,
 * message-table access and a check that the local database's identification string matches the one
 * the back office holds. ChecLocalkBrand reads the branch number and the stored identifier through
 * TransferCommand, asks BWSvrProxy for the server's identifier, and then accepts it, adopts it
 * locally or rejects a mismatch. TestCon runs a background loop per path key that reports
 * "POS:YES/NO" and "VIP:YES/NO" strings through the static SendTestCon event, fills the shared
 * Urls list through AddVipUrl and probes each address in turn. GetSystem and SqlImplement are
 * instance methods that send a request through BizPBService.WebRequest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using MILELOR.PosTransfer.DataUtility;
using MILELOR.PosTransfer.DataUtility.Config;
using MILELOR.PosTransfer.Model;
using MILELOR.PosTransfer.DAL.Anywhere;
using MILELOR.PosTransfer.DAL.Command;
using MILELOR.PosTransfer.DAL.SQLITE;

namespace MILELOR.PosTransfer.BLL
{
    public class BizCommand
    {



        #region Export Events
        /// <summary>
        /// Raised with the caller's handle and a status string such as "POS:YES" or "VIP:NO". When
        /// TestCon drives it, handlers run on a background thread, not on the thread that called
        /// TestCon.
        /// </summary>
        public static event Action<int, String> SendTestCon;

        #endregion
        /// <summary>
        /// 测试数据库连接
        /// </summary>
        public  static bool TestConnetion(string strCon)
        {
            // Goes to the MSSQL layer's TransferCommand, named in full, not the unqualified
            // TransferCommand used by the other methods in this class.
            return MILELOR.PosTransfer.DAL.MSSQL.TransferCommand.TestConnetion(strCon);
        }

        /// <summary>
        /// 获取写入尽量条件
        /// </summary>
        /// <param name="transTaype">转入或者转出</param>
        /// <param name="isCurrentDate">是否当前日期</param>
        /// <param name="LocalChange">是否查询Local_change =0</param>
        /// <returns></returns>
        public static string GetWhere(TransType transTaype,  bool isCurrentDate, int LocalChange)
        {
            return DalCommand.GetWhere(transTaype, isCurrentDate, LocalChange);
        }

        /// <summary>
        /// 用来比较本地POS后台识别标志
        /// </summary>
        /// <param name="transType">本地识别标志用于标识某个分店的一个数据库，避免切换数据库导致数据错误</param>
        /// <param name="errMsg">错误描述</param>
        /// <returns></returns>
        public static bool ChecLocalkBrand(string strConKey, string Url, TransType transType, ref string errMsg)
        {

            // ret stays true unless a step below sets it false, so when BWSvrProxy.GetSvrRand
            // returns false the method still returns true, with errMsg as that call left it.
            bool ret = true;
            string LocalRand = string.Empty;
            string BackRand = string.Empty;
            string BranchNo = string.Empty;
            string addr = string.Empty;

            // Preset so that any failure path that does not write its own text still hands back a
            // message.
            errMsg = "上传参数失败\n";
            // Picks the local parameter that holds the identifier; a TransType other than PosUp or
            // VipUp leaves addr empty.
            switch (transType)
            {
                case TransType.PosUp:
                    addr = "POS_RAND_STRING";
                    break;
                case TransType.VipUp:
                    addr = "VIP_RAND_STRING";
                    break;
            }
            // The branch number is needed before the server can be asked, so without it the check
            // fails before any network call.
            BranchNo = TransferCommand.GetPosParmValue(strConKey, "POSJHBranch");
            if (string.IsNullOrWhiteSpace(BranchNo))
            {
                errMsg = "请先使用前台进入软件，选择一个机号[1]!";
                return false;
            }


            LocalRand = TransferCommand.GetPosParmValue(strConKey, addr);

            // Once the server answers there are three cases: no identifier on the server is
            // accepted; an empty local identifier is replaced by the server's; two identifiers
            // must match after braces are stripped and both are trimmed. For example, local
            // "{ABC}" and server "ABC " both become "ABC" and pass.
            if (BWSvrProxy.GetSvrRand(transType, Url, BranchNo, ref BackRand, ref errMsg))
            {
                if (string.IsNullOrWhiteSpace(BackRand))//后台没有设置
                {
                    return true;
                }
                else
                {
                    // Braces are stripped from both sides, so a value stored with or without
                    // surrounding braces compares equal.
                    BackRand = BackRand.Replace("{", string.Empty).Replace("}", string.Empty);
                    LocalRand = LocalRand.Replace("{", string.Empty).Replace("}", string.Empty);
                    if (string.IsNullOrWhiteSpace(LocalRand))
                    {
                        // The first run against a database binds it to the server's identifier; it
                        // is stored without braces but untrimmed.
                        ret = TransferCommand.SetPosParmValue(strConKey, addr, BackRand);
                        if (!ret)
                        {
                            errMsg = string.Format("设置本地数据库识别标志错误", new object[0]);
                            return ret;
                        }
                    }
                    else
                    {
                        if (BackRand.Trim() != LocalRand.Trim())
                        {
                            ret = false;
                            errMsg = string.Format("本地标示({0})与后台数据库({1})识别标志不一样，可能切换过帐套。", LocalRand, BackRand);
                            return ret;
                        }
                    }
                }

            }

            return ret;
        }

        /// <summary>
        /// 获取消息模型对象
        /// </summary>
        /// <returns></returns>
        public static List<ShowMsgInfo> GetMsg()
        {
            return DalShowMsg.GetMsg();
        }

        /// <summary>
        /// 插入消息表
        /// </summary>
        /// <param name="sMsg"></param>
        public static void SendMsg(string sMsg, bool state)
        {
            DalShowMsg.SendMsg(sMsg, state);
        }
        #region Thread
        /// <summary>
        /// Keyed by strPath; entries are added and removed only in TestCon.
        /// </summary>
        static Dictionary<string, Thread> Threads = new Dictionary<string, Thread>();
        /// <summary>
        /// One static list of VIP addresses for every test loop, whatever its strPath; writes and
        /// the snapshot read take UrlsLock.
        /// </summary>
        static List<string> Urls = new List<string>();
        static readonly object UrlsLock = new object();

         private static void DoShowTestCon(int handle, String strMsg)
        {
            if (SendTestCon != null)
            {
                SendTestCon(handle, strMsg);
            }
        }

        /// <summary>
        /// With isStart true, any loop already registered under strPath is aborted and forgotten,
        /// the shared Urls list is cleared, and a new loop is started and registered. With isStart
        /// false, the loop is only aborted and unregistered. Each pass tests POS, refills Urls
        /// through AddVipUrl when POS answers and the list is empty, reports both as NO when POS
        /// fails, then probes each address.
        /// </summary>
        public static void TestCon(int handle, bool isStart, string strPath)
        {
            Thread t = null;
            string Url = string.Empty;
            // AddVipUrl receives these by value and fills its own copies, so they stay empty here.
            string jh = string.Empty;
            string branchNo = string.Empty;
            if (isStart)
            {
                if (Threads.ContainsKey(strPath))
                {
                    try
                    {
                        Threads[strPath].Abort();
                    }
                    catch
                    { }
                    finally
                    {
                        lock (UrlsLock) { Urls.Remove(strPath); }
                        Threads.Remove(strPath);
                    }
                }
                // Clearing makes the new loop's first successful POS test rebuild the address
                // list.
                lock (UrlsLock) { Urls.Clear(); }
                t = new Thread(delegate()
                {
                    while (true)
                    {
                        if (DoTestPosCon(handle))
                        {
                            if (Urls == null || Urls.Count <= 0)
                            {
                                AddVipUrl(handle, jh, branchNo);
                            }
                        }
                        else
                        {
                            DoShowTestCon(handle, "POS:NO");
                            DoShowTestCon(handle, "VIP:NO");
                        }
                        string[] snapshot;
                        // Probing works on a copy taken under the lock, so another thread may
                        // change Urls while the probes run.
                        lock (UrlsLock) { snapshot = Urls.ToArray(); }
                        foreach (string u in snapshot)
                        {
                            DoTestVipCon(handle, u);
                            // NetTime is multiplied by 1000 to give milliseconds, so a value of 5
                            // waits 5000 ms after each address.
                            Thread.Sleep(Tl.ToInt(DataUtil.InstanceConfig.NetTime * 1000));
                        }
                    }
                });
                // Background threads do not keep the process alive when the application exits.
                t.IsBackground = true;
                t.Start();
                Threads.Add(strPath, t);
            }
            else
            {
                if (Threads.ContainsKey(strPath))
                {
                    try
                    {
                        Threads[strPath].Abort();
                    }
                    catch
                    { }
                    finally
                    {
                        lock (UrlsLock) { Urls.Remove(strPath); }
                        Threads.Remove(strPath);
                    }
                }
            }
        }

        /// <summary>
        /// For each configured local database it tests POS again, reads that database's POSJH and
        /// POSJHBranch values and asks BWSvrProxy for the matching VIP address, adding one entry
        /// per database whose POS test passes. An exception in one database reports both services
        /// as NO and moves on to the next.
        /// </summary>
        public static void AddVipUrl(int handle, string jh, string branchNo)
        {
            string url = string.Empty;
            foreach (LocalDB ldb in DataUtil.InstanceConfig.LocalCon)
            {
                try
                {

                    // Every call raises its own POS status event as well, so the UI sees one POS
                    // report per database here.
                    if (DoTestPosCon(handle))
                    {
                        jh = TransferCommand.GetPosParmValue(ldb.LocalPathStr, "POSJH");
                        branchNo = TransferCommand.GetPosParmValue(ldb.LocalPathStr, "POSJHBranch");
                        url = BWSvrProxy.GetVipAddr(branchNo, jh);
                        // An empty address is added too; DoTestVipCon later reports a blank
                        // address as "VIP:NO".
                        lock (UrlsLock) { Urls.Add(url); }
                    }
                    DataUtil.Log("VipUrl:" + url);
                }
                catch (System.Net.WebException)
                {
                    // Network failures are reported without logging; other exceptions below are
                    // also written to the log.
                    DoShowTestCon(handle, "VIP:NO");
                    DoShowTestCon(handle, "POS:NO");
                }
                catch (Exception ex)
                {
                    DoShowTestCon(handle, "VIP:NO");
                    DoShowTestCon(handle, "POS:NO");
                    DataUtil.Log("BizCommand", "TestCon", ex);
                }
            }
        }

        /// <summary>
        /// Raises the POS status event and returns the same outcome, so a caller gets both the
        /// report and the flag.
        /// </summary>
        private static bool DoTestPosCon(int handle)
        {
            bool ret = false;
            bool isStart = BWSvrProxy.TestSvrPosCon();
            if (isStart)
            {
                ret = true;
                DoShowTestCon(handle, "POS:YES");
            }
            else
            {
                DoShowTestCon(handle, "POS:NO");
            }
            return ret;

        }

        private static void DoTestVipCon(int handle, string Url)
        {
            // A blank address is reported as down at once, with no probe.
            if (string.IsNullOrWhiteSpace(Url))
            {
                DoShowTestCon(handle, "VIP:NO");
                return;
            }

            // The probe is handed to DataUtil.ThreadStart as a delegate, and the result event is
            // raised from inside that delegate.
            DataUtil.ThreadStart(delegate()
            {
                if (BWSvrProxy.TestSvrVipCon(Url))
                {
                    DoShowTestCon(handle, "VIP:YES");
                }
                else
                {
                    DoShowTestCon(handle, "VIP:NO");
                }
            });
        }

        #endregion
          /// <summary>
        ///  获取系统参数
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="ParmId">系统参数ID</param>
        /// <returns></returns>
        public string GetSystem(string branch_no, string ParmId)
        {
            // Builds a Select request for one parameter of one branch. On success the data is
            // returned as a string; a failure reported by the server throws with its ErrMsg, and a
            // null result throws a plain message.
            SystemModel systemModel = new SystemModel();
            systemModel.bizType = EnumBizType.Select.ToString();
            systemModel.ParmId = ParmId;
            systemModel.BranchJg= branch_no;

            BizResult result = BizPBService.WebRequest(EnumAction._A_System, systemModel);

            if (result != null && result.bResult)
            {
                return result.data.ToString();
            }
            else if (result != null && !result.bResult)
            {
                throw new Exception("获取系统参数"+ ParmId+"，机构"+ branch_no + "失败!错误：" + result.ErrMsg);
            }
            else
            {
                throw new Exception("获取系统参数" + ParmId + "，机构" + branch_no + "失败!");
            }
        }


        /// <summary>
        /// 上下级之间的SQL操作交互
        /// </summary>
        /// <param name="Param"></param>
        /// <returns></returns>
        public BizResult SqlImplement(CustomSqlModel Param)
        {
            // bizType is overwritten on the caller's object before sending, whatever it held.
            Param.bizType = EnumBizType.SqlImplement.ToString();
            return BizPBService.WebRequest(EnumAction._A_CustomSql, Param);
        }

    }
}
