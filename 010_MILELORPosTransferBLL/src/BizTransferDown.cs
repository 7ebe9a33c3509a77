/*
 * Downloads POS data and VIP card data from upstream servers into each configured local database,
 * page by page, and records each run's outcome in an INI file. DownPosData and DownVipData loop
 * over the configured local databases, resolve a server address and hand each database to
 * DoDownloadData. DoDownloadData holds the static Objdown lock for its whole run, so runs in one
 * process happen one after another. It merges local and server table descriptors, imports each
 * decompressed page, and after certain tables import it starts follow-up work such as a VIP system
 * refresh, a promotion count check or a display-flag update. GetUntreadtedShopOrder starts an
 * endless background loop that polls for unhandled orders and raises ResultOrderEventHandler.
 */
using System;
using System.Data;
using System.IO;
using System.Threading;
using MILELOR.PosTransfer.DAL.Anywhere;
using MILELOR.PosTransfer.DataUtility;
using MILELOR.PosTransfer.DataUtility.Config;
using MILELOR.PosTransfer.Model;
using MILELOR.Pos.Transfer.SvrProxy;
using MILELOR.Compress;

namespace MILELOR.PosTransfer.BLL
{
    /// <summary>
    /// 下载商品资料、促销等等
    /// </summary>
    public class BizTransferDown
    {
        /// <summary>
        /// Static lock entered by DoDownloadData and released in its finally block; because it is
        /// static, every instance shares it, so a second download run blocks until the first
        /// finishes.
        /// </summary>
        public static object Objdown = new object();
        /// <summary>
        /// Raised through DoShowMsg with the message text and a flag; nothing is shown when no
        /// handler is attached.
        /// </summary>
        public event Action<string, bool> DownShowMsg; //下载显示
        public delegate void ResultOrder(int handle, string orderNo);    //显示文本
        /// <summary>
        /// Raised from the thread-pool loop in GetUntreadtedShopOrder, so handlers run on a pool
        /// thread rather than the caller's thread.
        /// </summary>
        public event ResultOrder ResultOrderEventHandler;
        /// <summary>
        /// Rows requested per page; DoDownloadData divides each table's Count by it to get the page
        /// count and sends it with each page index.
        /// </summary>
        public const int iPageSize = 5000;     //每一页的大小
        public static object objDownData = new object();
        /// <summary>
        /// Local-database helper shared by every method here, used to read table descriptors,
        /// import pages and run follow-up updates.
        /// </summary>
        private TransferDown transferDown=new TransferDown();

        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="strMsg"></param>
        private void DoShowMsg(string strMsg,bool isTrue)
        {
            // The check is needed because raising an event that has no subscribers would throw a
            // NullReferenceException.
            if (DownShowMsg != null)
            {
                DownShowMsg(strMsg, isTrue);
            }
        }
        /// <summary>
        /// 进入POS记数(pos机、商品资料作为下载,jh_h作为上传用)
        /// </summary>
        /// <param name="transType"></param>
        public void DownPosData(StartType transType,IntPtr handle)
        {
            // A WebException from any database stops the loop for the remaining databases and is
            // reported; other exceptions are only logged, so the caller gets no failure signal.
            try
            {
                string strPOSJH, strPosJHBranch;
                foreach (LocalDB localDbconfig in DataUtil.InstanceConfig.LocalCon)
                {
                    strPOSJH = TransferCommand.GetPosParmValue(localDbconfig.LocalPathStr, "POSJH");
                    strPosJHBranch = TransferCommand.GetPosParmValue(localDbconfig.LocalPathStr, "POSJHBranch");
                    // Every local database is downloaded from the same configured SupAddress; each
                    // call takes the lock, writes the INI status and reports its own result.
                    DoDownloadData("POS", DataUtil.InstanceConfig.SupAddress, localDbconfig.LocalPathStr, TransType.PosData, transType, handle);
                }
            }
            catch (System.Net.WebException)
            {
                DoShowMsg("无法连接POS服务器，请检查服务是否正常运行!", false);
            }
            catch (Exception ex)
            {
                DataUtil.Log("BizTransferDown", "DownPosData", ex);
            }
        }
        /// <summary>
        /// 进入金卡下载
        /// </summary>
        /// <param name="startType"></param>
        /// <returns></returns>
        public void DownVipData(StartType  startType,IntPtr handle)
        {
            string vipAddr = string.Empty;
            try
            {
                string strPOSJH,  strPosJHBranch;
                foreach (LocalDB localDbconfig in DataUtil.InstanceConfig.LocalCon)
                {
                    strPOSJH = TransferCommand.GetPosParmValue(localDbconfig.LocalPathStr, "POSJH");
                    strPosJHBranch = TransferCommand.GetPosParmValue(localDbconfig.LocalPathStr, "POSJHBranch");
                    //如果是在中心，通过webservice服务去获取金卡的上级服务的URL
                    if (DataUtil.InstanceConfig.ConType == SvrConType.InCenter
                        && string.IsNullOrWhiteSpace(BWSvrProxy.GetVipAddr(strPosJHBranch, strPOSJH)))
                    {
                        DoShowMsg("无法获取金卡服务地址，无法从金卡服务器下载数据!", false);
                        // Returning here stops the whole loop, so later local databases are not
                        // attempted either.
                        return;
                    }
                    vipAddr = BWSvrProxy.GetVipAddr(strPosJHBranch, strPOSJH);
                    if (string.IsNullOrWhiteSpace(vipAddr))
                    {
                        DoShowMsg("无法获取金卡服务地址，无法从金卡服务器下载数据!", false);
                        // An empty address returns instead of continuing, so one database without
                        // a VIP address also blocks every database after it.
                        return;
                    }
                    DoShowMsg(string.Format("[{0}]开始下载金卡数据...", localDbconfig.LocalPathStr), true);
                    DoShowMsg("金卡请求上级服务器地址:" + vipAddr, false);
                    // The bool result of DoDownloadData is ignored; failures reach the user only
                    // through DownShowMsg and the INI status.
                    DoDownloadData("金卡", vipAddr, localDbconfig.LocalPathStr, TransType.VIPData, startType, handle);
                }
            }
            catch (System.Net.WebException)
            {
                DoShowMsg("无法连接金卡服务器，请检查服务是否正常运行!", false);
            }
            catch (Exception ex)
            {
                DataUtil.Log("BizTransferDown", "DownVipData", ex);
            }
        }
        /// <summary>
        /// 如果下载的是金卡信息，要插入system表，需做分店统一参数！
        /// </summary>
        public void GetVipSystemInfo()
        {
            byte[] bts = null;
            string strMsg = string.Empty;
            DataSet ds = null;
            try
            {
                string strPOSJH, strPosJHBranch,vipAddr;
                foreach (LocalDB localDbconfig in DataUtil.InstanceConfig.LocalCon)
                {
                    strPOSJH = TransferCommand.GetPosParmValue(localDbconfig.LocalPathStr, "POSJH");
                    strPosJHBranch = TransferCommand.GetPosParmValue(localDbconfig.LocalPathStr, "POSJHBranch");
                    // The address is looked up from this database's branch and terminal values; an
                    // empty result returns and skips the remaining databases.
                    vipAddr = BWSvrProxy.GetVipAddr(strPosJHBranch, strPOSJH);
                    if (string.IsNullOrWhiteSpace(vipAddr))
                    {
                        DoShowMsg("无法获取金卡服务地址，无法从金卡服务器下载数据!", false);
                        return;
                    }
                    ds = new DataSet();
                    // The bytes are decompressed and imported into the system table only when the
                    // proxy reports success; on failure strMsg holds the proxy's message but is
                    // not shown.
                    if (BWSvrProxy.GetSystemInfo(vipAddr, out bts, ref strMsg))
                    {
                        ds = CompressDataSet.GetDecompress(bts);
                        transferDown.ImportForSystem(localDbconfig.LocalPathStr, ds, ref strMsg);
                    }
                }
            }
            catch(Exception ex)
            {
                // An exception ends the loop for the remaining databases and is only logged.
                DataUtil.Log("BizTransferDown", "GetVipSystemInfo", ex);
            }

        }

        public static string GetIsDownVip(string strConKey, string branchNo, string jhNo)
        {
            return TransferCommand.GetIsDownVip(strConKey, branchNo, jhNo);
        }
        /// <summary>
        /// 进行下载数据库
        /// </summary>
        /// <param name="Url"></param>
        /// <param name="transType"></param>
        /// <param name="strConKey">本地数据库的关键标识，本地数据源为本地数据库名称，远端为数据库编号</param>
        public bool DoDownloadData(string transStr,string Url, string strConKey, TransType transType, StartType startType,IntPtr handle)
        {
            DataSet dsReturn = null; //每次下载返回的数据
            bool bResult = true;     //标记下载是否成功
            TableDesc[] tableDescList = null;  //要下载的数据列表
            byte[] bts = null;
            string strMsg = string.Empty;
            BizResult bizResult = new BizResult();
            string strPosJHBranch = string.Empty;    //门市编码
            string strPOSJH = string.Empty;         //机号编码
            bool isFirst = false;              //是否为第一次下载
            int pageCount = 1;
            bool pageFlag = false; //是否是最后一页标志
            // The INI path is the application path with the text ZBWPOSTrans removed, joined with
            // the file name; its TransMsg section carries the run status: result 0 at start, then
            // 1 or -1 with msg in the finally block.
            string fileName = System.IO.Path.Combine(DataUtil.AppPath.Replace("ZBWPOSTrans", ""), "zbwerppos.ini");
            var ini = new INIFile(fileName);

            try
            {
                // Blocks until no other run holds the shared lock; every return below passes
                // through the finally block, which releases it.
                Monitor.Enter(Objdown);
                
                DoShowMsg(string.Format("[{0}]开始下载POS数据...", strConKey), true);
                // For starts other than NetAutoStart, result is reset to 0 and the caller's window
                // handle is saved; automatic network starts leave these keys alone until the
                // finally block writes the outcome.
                if (startType != StartType.NetAutoStart)
                {
                    ini.SavePosConValue(new System.Collections.Generic.List<IniInfo>() 
                    { new IniInfo() { key = "result", section = "TransMsg", value = "0" },
                    new IniInfo() { key = "handle", section = "TransMsg", value = handle } });//下载转换开始先把标志位设置为0
                }
                //在获取要传的数据列表之前，检查是否有存在本地多表品牌，存在的话，则需要更新下载列表
                if (!BizCommand.ChecLocalkBrand(strConKey,Url, transType, ref strMsg))
                {
                    // A failed brand check ends the run before any download; the return still runs
                    // the finally block, which writes result -1 with strMsg.
                    DoShowMsg(strMsg, false);
                    return bResult = false;
                }
                // Because the flag is written before any table is downloaded, a later run treats
                // this database as not first even if this run fails.
                if (TransferCommand.GetPosParmValue(strConKey, "HaveDownFlag") != "1")
                {
                    isFirst = true;   //第一次下载
                    TransferCommand.SetPosParmValue(strConKey, "HaveDownFlag", "1");//下载标志
                    TransferCommand.SetPosParmValue(strConKey, "HaveDownDate", Tl.GetLongNowDate);
                }
                #region     增加获取POS下载列表时，修改成需要POS_H的信息（因为现在要下载金卡数据，金卡数据的更新，是通过POS_H的description比对的）
                //增加POSJH，POSJHBranch参数 
                #endregion
                strPOSJH = TransferCommand.GetPosParmValue(strConKey, "POSJH");
                if (string.IsNullOrWhiteSpace(strPOSJH))
                {
                    // The message is not shown through DoShowMsg; it reaches only the INI msg key
                    // when the finally block records -1.
                    strMsg = "请先使用前台进入软件，选择一个机号[2]!";
                    return bResult = false;
                }
                strPosJHBranch = TransferCommand.GetPosParmValue(strConKey, "POSJHBranch");
                // Only POS downloads run the store-opening clear check and the consignment step;
                // exceptions inside them are logged and the download carries on.
                if (transType == TransType.PosData)
                {
                    try
                    {
                        #region 开业清库
                        string serverValue = string.Empty;
                        if (BWSvrProxy.GetSysDataClear(ref serverValue))
                        {
                            string localValue = TransferCommand.GetSysValue(strConKey, "data_clear");
                            // For example, server value 3 and local 2 mark every table for
                            // re-download and set local data_clear to 3; an equal or smaller
                            // server value changes nothing.
                            if (Tl.ToInt(serverValue) > Tl.ToInt(localValue))
                            {
                                DoShowMsg(string.Format("服务端开业清库标识[{0}]大于本地[{1}]，所有数据将重新下载", serverValue, localValue), true);
                                DataUtil.Log(string.Format("服务端开业清库标识[{0}]大于本地[{1}]，所有数据将重新下载", serverValue, localValue));
                                //服务端标识比较大，本地的数据全部要重新下载
                                TransferCommand.SetTableDown(strConKey);
                                TransferCommand.SetSysValue(strConKey, "data_clear", serverValue);
                            }
                        }
                        #endregion
                        #region 托管时增加机构商品的下载
                        // For a consignment branch the branch item table is added to the local
                        // download list before the descriptors are read below.
                        if (BWSvrProxy.BranchIsConsign(strPosJHBranch))
                        {//如果是托管机构，则增加
                            if (transferDown.AddBranchItemDown(strConKey))
                                DoShowMsg("托管机构增加机构商品信息下载", true);
                            else
                                DoShowMsg("托管机构增加机构商品信息下载失败", true);
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        DataUtil.Log("BizTransferDown", "DoDownloadData", ex);
                    }
                }
                DoShowMsg(string.Concat("正在分析", transStr, "需要下载数据"), true);
                // strMsg is passed by ref to the descriptor call, so on a first run it goes in
                // holding First alongside the isFirst argument.
                if (isFirst)
                    strMsg = "First";
                //read downtable meta info from local table ,table last downlogno in this methed get too.
                if (!transferDown.GetDownTableDescs(strConKey, out tableDescList, strPosJHBranch, strPOSJH, transType, ref strMsg, isFirst))
                {
                    // This failure is only reported; the run continues to the server call with
                    // whatever tableDescList holds.
                    DoShowMsg(string.Format("{0}获取本地下载数据列表失败，失败原因:{1}", transStr, strMsg), false);
                }
                // The server updates the descriptor array by ref; the request is keyed by the
                // branch code joined with the terminal number, and the call's return value is not
                // checked.
                BWSvrProxy.GetSvrDownTableDescs(ref tableDescList, Url, transType, strPosJHBranch + strPOSJH, ref strMsg);
                // With no tables the run returns false, so the finally block records -1 even
                // though nothing failed to download.
                if (tableDescList.Length <= 0)
                {
                    DoShowMsg(string.Format("{0}没有数据需要下载", transStr), false);
                    return false;
                }
                DoShowMsg(string.Format("{0}总共有【{1}】表需要下载，请稍等...", transStr, tableDescList.Length), true);
                foreach (var tdesc in tableDescList)
                {
                    // Reset for each table so the page count and last-page flag of the previous
                    // table do not carry over.
                    pageCount = 1;
                    pageFlag = false;
                    // Ceiling division: Count 12000 gives 12000 / 5000 + 1 = 3 pages, Count 10000
                    // gives exactly 2, and any Count up to 5000, including 0, keeps 1 page.
                    if (iPageSize < tdesc.Count)
                    {
                        if (tdesc.Count % iPageSize == 0)
                            pageCount = tdesc.Count / iPageSize;
                        else
                            pageCount = tdesc.Count / iPageSize + 1;
                    }
                    strMsg = string.Empty;
                    DoShowMsg(string.Format("正在下载[{0}][{1}]表数据...", transStr, tdesc.TableName), true);
                    DoShowMsg(string.Format("[{0}][{1}]表总共有[{2}]数据需要下载", transStr, tdesc.TableName, tdesc.Count), true);
                    #region 循环分批的下载和创建
                    for (int i = 1; i <= pageCount; i++)
                    {
                        // Each page returns compressed bytes through bts; a failed page is
                        // reported and the loop still requests the later pages of the same table.
                        bizResult = BWSvrProxy.DownloadData(transType, Url, out bts, strPOSJH, isFirst, i, iPageSize, tdesc);
                        if (bizResult.bResult)
                        {
                            //if the table data  has download is lastoff flag is true ,else false 
                            if (i == pageCount)
                            {
                                // Set only on the final page and passed to ImportTable, which
                                // tells it that this batch completes the table.
                                pageFlag = true;
                                DoShowMsg(string.Format("正在下载[{0}][{1}]表的[{2}]数据", transStr, tdesc.TableName, tdesc.Count), true);
                            }
                            else
                                DoShowMsg(string.Format("正在下载[{0}][{1}]表的[{2}]数据", transStr, tdesc.TableName, iPageSize * i), true);
                            dsReturn = CompressDataSet.GetDecompress(bts);
                            // A null or table-less dataset skips the import without marking the
                            // run as failed.
                            if (dsReturn != null && dsReturn.Tables.Count > 0)
                                if (transferDown.ImportTable(strConKey, tdesc, transType, strPosJHBranch, dsReturn, pageFlag, ref strMsg))  //汇总生成文件
                                {
                                    // The follow-up work runs after every page that imports
                                    // successfully, so a promotion table with three pages calls
                                    // PosSpecBalance three times.
                                    switch (tdesc.TableName.ToLower().Trim())
                                    {
                                        //门市信息更新，则需要增加解析密钥获取的方法
                                        case "sys_t_system":
                                        case "sa_t_branch_parameter":
                                            // GetVipSystemInfo works on every configured local
                                            // database, not only strConKey.
                                            GetVipSystemInfo();
                                            break;

                                        // 促销表更新时，进行余额统计
                                        case "pos_t_spec_result":
                                            // Compares local and server promotion counts for every
                                            // configured database and resets promotions on any
                                            // mismatch.
                                            PosSpecBalance();
                                            break;
                                        // 商品与商品表更新时，进行重新插入库存记录
                                        case "bi_t_branch_item":
                                        case "bi_t_item_info":
                                            // This run's branch code is applied to every
                                            // configured local database.
                                            SetGdsDisalayFlag(strPosJHBranch);
                                            break;
                                        default:
                                            //做其他表更新准备工作 
                                            break;
                                    }
                                }
                                else
                                {
                                    // A failed import marks the run failed, but the remaining
                                    // pages and tables are still downloaded.
                                    bResult = false; //tell upload event is fail!
                                    DoShowMsg(string.Format("[{0}]表数据汇总失败，失败原因：{1}", tdesc.TableName, strMsg), false);
                                }
                        }
                        else
                        {
                            bResult = false;
                            DoShowMsg(string.Format("[{0}]表数据下载失败，失败原因:{1}", tdesc.TableName, bizResult.ErrMsg), false);
                        }
                    }//end for to next table 
                    #endregion
                    // Shown after the last page even when some pages of the table failed.
                    DoShowMsg(string.Format("[{0}]表数据下载完成", tdesc.TableName), true);
                }//end foreach
            }
            catch (ThreadAbortException)
            {
            }
            catch (System.Net.WebException)
            {
                // A WebException abandons all remaining tables and pages.
                bResult = false;
                DoShowMsg(string.Concat(transStr, "服务器地址", Url, "连接不到服务器!"), false);
            }
            catch (Exception ex)
            {
                bResult = false;
                // The exception text replaces strMsg so the finally block writes it to the INI msg
                // key.
                strMsg = ex.Message;
                DataUtil.Log("BizTransferDown", "DoDownloadData", ex);
            }
            finally 
            {
                // bResult is set false by the early returns, a failed import, a failed page
                // download and a caught WebException or other exception; only then does the
                // file record failure.
                if (bResult)
                {
                    ini.SavePosConValue(new System.Collections.Generic.List<IniInfo>() 
                    { new IniInfo() { key = "result", section = "TransMsg", value = "1" } });
                }
                else
                {
                    ini.SavePosConValue(new System.Collections.Generic.List<IniInfo>()
                    { new IniInfo() { key = "result", section = "TransMsg", value = "-1" }, new IniInfo() { key = "msg", section = "TransMsg", value = strMsg } });
                }
                DoShowMsg(string.Format("[{0}]POS数据下载结束...", strConKey), true);
                // Releasing here covers the early returns and every caught exception, so the next
                // waiting run can start.
                Monitor.Exit(Objdown);
            }
            return bResult;
        }
        #region 特殊一些操作，主要针对系统参数的处理and 促销表减少更新方式、库存重置商品和商品资料下载后库存更新判断
        public static void ResetPosSpec()
        {
            foreach (LocalDB localDbconfig in DataUtil.InstanceConfig.LocalCon)
            {
                // Resets promotions in each configured local database, whichever database
                // triggered the call.
                TransferCommand.ResetPosSpec(localDbconfig.LocalPathStr);
            }
        }
        /// <summary>
        /// 促销表把有效的全部重新下载
        /// </summary>
        public void PosSpecBalance()
        {
            int localSpecSum = 0;  //本地促销数
            int mtSpecSum = 0;     //总部促销数
            string branch_no = string.Empty;
            foreach (LocalDB localDbconfig in DataUtil.InstanceConfig.LocalCon)
            {
                try
                {
                    branch_no = TransferCommand.GetPosParmValue(localDbconfig.LocalPathStr, "POSJHBranch");
                    localSpecSum = transferDown.GetPosSpecSum(localDbconfig.LocalPathStr, branch_no);
                    mtSpecSum = BWSvrProxy.GetPosSpecSum(branch_no);
                    DoShowMsg(string.Format("本地有效促销总数为{0}", localSpecSum), true);
                    DoShowMsg(string.Format("服务器有效促销总数为{0}", mtSpecSum), true);
                    DataUtil.Log("", "", string.Format("总部促销为：{0}" + "本地促销为：{1}", mtSpecSum, localSpecSum));
                    // For example, local 40 against server 42 calls ResetPosSpec, which resets
                    // promotions in every configured database, not only the one whose counts
                    // differed.
                    if (localSpecSum != mtSpecSum)
                        ResetPosSpec();
                }
                catch(Exception ex)
                {
                    // An error in one database is logged and the loop moves on to the next
                    // database.
                    DataUtil.Log("BizTransferDown", "PosSpecBalance", ex);
                }
            }
        }
        /// <summary>
        /// 商品表或商品资料下载成功
        /// 按照门店更新gds_display_flag值,通过该值判断是否需要重新插入库存
        /// </summary>
        public void SetGdsDisalayFlag(string sBranchNo)
        {

            foreach (LocalDB localDbconfig in DataUtil.InstanceConfig.LocalCon)
            {
                // The same branch number is passed for each local database.
                transferDown.SetGdsDisalayFlag(localDbconfig.LocalPathStr, sBranchNo);
            }
        }
        #endregion
        #region 获取未处理订单，给前台弹出信息
        public void GetUntreadtedShopOrder(int handler)
        {
            try
            {
                // The method returns at once while the loop runs forever on a pool thread; each
                // call starts another independent loop.
                ThreadPool.QueueUserWorkItem((p) =>
                    {
                        while (true)
                        {
                            string orderNo = string.Empty;
                            string branchNo = string.Empty;

                            try
                            {
                                //每一个数据库文件获取一次
                                foreach (LocalDB localDbconfig in DataUtil.InstanceConfig.LocalCon)
                                {
                                    // Each database's branch is asked for one order number; only a
                                    // non-empty number is raised, with the handler value given
                                    // when the loop started.
                                    branchNo = TransferCommand.GetPosParmValue(localDbconfig.LocalPathStr, "POSJHBranch");
                                    orderNo = BWSvrProxy.GetUntreadtedShopOrder(branchNo);
                                    //调用前台，传入该订单号
                                    if (ResultOrderEventHandler != null && !string.IsNullOrWhiteSpace(orderNo))
                                    {
                                        ResultOrderEventHandler(handler, orderNo);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Errors are logged and the loop goes on after the sleep, so an
                                // unreachable server is retried every round.
                                DataUtil.Log("BizTansferDown", "GetUntreadtedShopOrder", ex);
                            }
                            orderNo = string.Empty;
                            // 10000 ms, so each polling round over all databases starts about ten
                            // seconds after the previous one ends.
                            Thread.Sleep(10000);
                        }// end queue while
                    });//end queueUserWorkItem
            }
            catch (Exception ex)
            {
                // Catches only failures to queue the work item; errors inside the loop are handled
                // there.
                DataUtil.Log("BizTansferDown", "GetUntreadtedShopOrder", ex);
            }
        }
        #endregion
    }
}
