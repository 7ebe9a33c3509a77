/*
 * Keeps a local POS database in step with a cloud service by running two background loops: one
 * downloads changed table data into local tables, the other uploads local records and then deletes
 * or marks them locally. Before each loop pass, GudgeIsSqlanywhere compares an identifier returned
 * by the cloud with the local hq_clearround value, and a mismatch ends that loop. A download pass
 * reads the cloud's latest version per table, fetches each changed table as a Base64 zip, unpacks
 * it into the downLoad folder, and has AddTaBData turn its JSON pages into DELETE and INSERT
 * statements run in one transaction. After a successful import, the pass stores the cloud version
 * in the local tracking row. Upload passes walk seven record categories in a fixed order, each
 * independent of the others' failures. ParameterCheck must run first to load hq_clearround, the
 * intervals and the cloud database name, and Initialize sets the branch number that the item-table
 * price updates rely on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using MILELOR.PosTransfer.Model;
using MILELOR.PosTransfer.DataUtility;
using MILELOR.Utility;
using System.IO;
using MILELOR.PosTransfer.Model.Transfer;
using System.Threading;
using MILELOR.PosTransfer.DAL.Anywhere;

namespace MILELOR.PosTransfer.BLL
{
    /// <summary>
    /// 数据传输类
    /// </summary>
    public class BizTransferData
    {
        /// <summary>
        /// Performs the cloud download requests and reads and writes the local change-tracking rows
        /// that record each table's last applied version.
        /// </summary>
        private BizDown bizDown = new BizDown();
        /// <summary>
        /// Performs the upload requests, reads local records that are waiting to be sent, and
        /// deletes or marks those records after the cloud accepts them.
        /// </summary>
        private BizUp bizUp = new BizUp();
        /// <summary>
        /// Used only by ImportData, to load one day's backup folder into the local database.
        /// </summary>
        private BizImport bizImport = new BizImport();
        /// <summary>
        /// Supplies DBPath for every local database call and the SCTime/XZTime intervals. It is set
        /// once in the constructor and never replaced.
        /// </summary>
        TransferConfig Config = null;
        /// <summary>
        /// 数据上传标记
        /// </summary>
        public bool isUpTrue = false;
        /// <summary>
        /// 数据下载标记
        /// </summary>
        public bool isDownTrue = false;
        /// <summary>
        /// 锁定数据下载
        /// </summary>
        private static Object DownThread = new Object();
        /// <summary>
        /// 锁定数据上传
        /// </summary>
        private static Object UpThread = new Object();
        /// <summary>
        /// 数据上传线程
        /// </summary>
        Thread threadTransfer = null;
        /// <summary>
        /// 数据下载线程
        /// </summary>
        Thread threadXZTransfer = null;
        /// <summary>
        /// 单个菜单数据传输
        /// </summary>
        BizOneTransfer OneTransfer;
        /// <summary>
        /// 上传间隔时间
        /// </summary>
        public int transSCTime = 90; 
        /// <summary>
        /// 下载间隔时间
        /// </summary>
        public int transXZTime = 70; 
        /// <summary>
        /// 本地库唯一标识
        /// </summary>
        string hq_clearround = string.Empty;
        /// <summary>
        /// 表名中文对照
        /// </summary>
        List<bw_tab_tabledescModel> ListTableName = new List<bw_tab_tabledescModel>();
        /// <summary>
        /// 进度条累加值
        /// </summary>
        int AfterCount = 0;
        /// <summary>
        /// 进度条累加速度
        /// </summary>
        int SpeedOfProgress = 0;
        /// <summary>
        /// 构造函数
        /// </summary>
        public BizTransferData(TransferConfig config)
        {
            // The configuration is stored before anything else runs, because every later call
            // reads Config.DBPath from it.
            Config = config;
            // The helper shares the same configuration. DownTrans uses it for CheckList after each
            // download, and WXSendMessage delegates to it.
            OneTransfer = new BizOneTransfer(config);
        }
        /// <summary>
        /// 下载数据
        /// </summary>
        public void TimeStartDownTrans()
        {
            // A single download pass that starts immediately, without the loop in StartData. It
            // does not call ParameterCheck, so the identifier check compares against whatever
            // hq_clearround an earlier ParameterCheck or ToConfigureLocal left behind.
            try
            {
                //判断库数否是sqlanywhere
                if (!GudgeIsSqlanywhere()) { return; }
                // The table-description list is loaded lazily and only while the network flag is
                // set. A failed request leaves the list empty, so the fetch is retried on the next
                // call.
                if ((ListTableName == null || ListTableName.Count <= 0) && StaticDelegate.IsNetwork)
                {
                    BizResult result = bizDown.GetTableName(new DownModel());
                    if (result.bResult)
                    {
                        // The JSON list pairs raw table names with descriptions. DownPosData uses
                        // it only to print readable table names in log messages.
                        ListTableName = JsonHelp.ToObject<List<bw_tab_tabledescModel>>(Utils.ToStringEx(result.data));
                    }
                }
                // The network flag is tested again here because the identifier check above returns
                // true without contacting the cloud when the network is down. In that case, this
                // branch logs the failure and skips the pass.
                if (StaticDelegate.IsNetwork)
                {
                    StaticDelegate._ShowLog(true, "=========" + "正在准备开始下载任务！" + "==========");
                    // DownTrans takes the static DownThread lock, so a manual run waits until any
                    // running loop pass finishes, and the two never interleave.
                    DownTrans();
                }
                else
                {
                    StaticDelegate._ShowLog(false, "下载POS服务网络不通！");
                }
            }
            catch (Exception ex)
            {
                // Only the message goes to the on-screen log. The full exception text, with its
                // stack, goes to the file log on the next line.
                StaticDelegate._ShowLog(false, "数据下载异常：" + ex.Message);
                Log.WriteLog(GetType(), "数据下载异常：" + ex);
            }
        }
        /// <summary>
        /// 上传数据
        /// </summary>
        public void TimrStartUpTrans()
        {
            // The upload counterpart of TimeStartDownTrans. It makes the same identifier check,
            // loads the table list lazily in the same way, and then runs one UpTrans pass under
            // the UpThread lock.
            try
            {
                //判断库数否是sqlanywhere
                if (!GudgeIsSqlanywhere()) { return; }
                //获取需要导入备份库的数据表
                if ((ListTableName == null || ListTableName.Count <= 0) && StaticDelegate.IsNetwork)
                {
                    BizResult result = bizDown.GetTableName(new DownModel());
                    if (result.bResult)
                    {
                        ListTableName = JsonHelp.ToObject<List<bw_tab_tabledescModel>>(Utils.ToStringEx(result.data));
                    }
                }
                if (StaticDelegate.IsNetwork)
                {
                    StaticDelegate._ShowLog(true, "--------------" + "正在准备开始上传任务！" + "----------------");
                    // UpTrans holds the static UpThread lock for the whole pass, so this call and
                    // the StartData upload loop run one after the other.
                    UpTrans();
                }
                else
                {
                    StaticDelegate._ShowLog(false, "上传POS服务网络不通！");
                }
            }
            catch (Exception ex)
            {
                StaticDelegate._ShowLog(false, "数据上传异常：" + ex.Message);
                Log.WriteLog(GetType(), "数据上传异常：" + ex);
            }
        }       
        /// <summary>
        /// 启动数据传输
        /// </summary>
        /// <returns>true,成功 false,失败</returns>
        public bool StartData()
        {
            // Both loop flags are raised before ParameterCheck runs. The threads test them at the
            // top of each iteration, and StopData lowers them.
            isUpTrue = true;
            isDownTrue = true;
            try
            {
                // ParameterCheck loads the intervals, the cloud database name and hq_clearround.
                // If it returns false, no thread is created and the method reports failure.
                if (!ParameterCheck())
                {
                    return false;
                }
                // Download loop. Each iteration checks the identifier, runs one DownTrans pass if
                // the network flag is set, and then sleeps. The loop ends when isDownTrue is
                // cleared, or permanently on an identifier mismatch, until StartData is called
                // again.
                threadXZTransfer = new Thread(new ThreadStart(() =>
                {
                    while (isDownTrue)
                    {
                        // On a mismatch, the flag is cleared and the thread returns, so no further
                        // download passes happen until the loops are restarted.
                        if (!GudgeIsSqlanywhere()) { isDownTrue = false; return; }
                        //判断网络是否连接
                        if (StaticDelegate.IsNetwork)
                        {
                            StaticDelegate._ShowLog(true, "=========" + "正在准备开始下载任务！" + "=========");
                            //开始下载POS数据
                            DownTrans();
                        }
                        else
                        {
                            StaticDelegate._ShowLog(false, "下载POS服务网络不通！");
                        }
                        // The interval is configured in seconds. The default 70 gives 70000 ms,
                        // and ParameterCheck only accepts 20 to 999, so the longest wait is 999000
                        // ms.
                        System.Threading.Thread.Sleep(1000 * transXZTime);
                    }
                }));
                // Marked as a background thread so that it does not keep the process alive when
                // the host application exits.
                threadXZTransfer.IsBackground = true;
                threadXZTransfer.Start();          

                // Upload loop. It has the same structure as the download loop but runs UpTrans and
                // waits transSCTime seconds, 90 by default, between passes.
                threadTransfer = new Thread(new ThreadStart(() =>
                {
                    while (isUpTrue)
                    {
                        // On an identifier mismatch, the upload thread returns and clears the
                        // download flag, so the download loop also stops at its next check.
                        if (!GudgeIsSqlanywhere()) { isDownTrue = false; return; }
                        //判断网络是否连接
                        if (StaticDelegate.IsNetwork)
                        {
                            StaticDelegate._ShowLog(true, "--------------" + "正在准备开始上传任务！" + "--------------");
                              //上传POS数据
                            UpTrans();
                        }
                        else
                        {
                            StaticDelegate._ShowLog(false, "上传POS服务网络不通！");
                        }
                        // With the default 90 this is 90000 ms. A value taken from the
                        // configuration is always in the 20 to 999 second range checked by
                        // ParameterCheck.
                        System.Threading.Thread.Sleep(1000 * transSCTime);
                    }
                }));
                threadTransfer.IsBackground = true;
                threadTransfer.Start();
            }
            catch (Exception ex)
            {
                // ParameterCheck catches its own exceptions, so anything caught here comes from
                // creating or starting the threads. Starting the download thread may already have
                // succeeded.
                StaticDelegate._ShowLog(false, "数据传输异常：" + ex.Message);
                Log.WriteLog(GetType(), "数据传输异常：" + ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 停止数据传输
        /// </summary>
        public void StopData()
        {
            // The flags are lowered before the aborts, so if Abort throws, for example on a
            // runtime that does not support it, the loops still end after their current sleep.
            isUpTrue = false;
            isDownTrue = false;
            if (threadTransfer != null)
            {
                try
                {
                    // In the target thread, Abort raises ThreadAbortException. DownTrans and
                    // UpTrans log it and release their locks in their finally blocks.
                    threadTransfer.Abort();
                }
                catch (Exception ex)
                {
                    StaticDelegate._ShowLog(false, "停止传输数据异常：" + ex.Message);
                    Log.WriteLog(GetType(), "停止传输数据异常:" + ex);
                }
            }
            if (threadXZTransfer != null)
            {
                try
                {
                    threadXZTransfer.Abort();
                }
                catch (Exception ex)
                {
                    StaticDelegate._ShowLog(false, "停止传输数据异常：" + ex.Message);
                    Log.WriteLog(GetType(), "停止传输数据异常:" + ex);
                }
            }
        }

        #region 下载
        /// <summary>
        /// 下载数据
        /// </summary>
        void DownTrans()
        {
            //使用Monitor.Enter()和Monitor.Exit()方法来锁定一个对象，也可以使用lock关键字，它们达到同样的结果
            //用来同步一个线程，任何其它线程都不能执行这段代码，方法结束后自动释放
            System.Threading.Monitor.Enter(DownThread);
            // Monitor.Enter runs before this try, so the finally only releases a lock that was
            // actually taken, even when the thread is aborted mid-pass.
            try
            {
                // The inner try separates a thread abort, which is only written to the file log,
                // from ordinary failures, which are also shown on screen.
                try
                {
                    //下载数据
                    DownPosData();
                    //强制执行插入最大时间
                    if (StaticDelegate._RefreshProgressBar == null)
                    {
                        // Runs only when no progress-bar delegate is registered, which is the path
                        // the background loops take. It stores the current time, formatted as
                        // yyyy-MM-dd HH:mm:ss, through InsertParmValue.
                        TransferCommand.InsertParmValue(Config.DBPath, "InsertParmValue", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                    //强制执行检查现存量
                    OneTransfer.CheckList();
                    // The per-table bumps in DownPosData are sized against 98, so the bar is set
                    // to 100 here at the end. The half-second pause gives the display time to show
                    // it.
                    if (StaticDelegate._RefreshProgressBar != null)
                    {
                        StaticDelegate._RefreshProgressBar(100);
                        Thread.Sleep(500);
                    }
                    StaticDelegate._ShowLog(true, "=========" + "本次数据下载流程已完成！" + "=========");
                }
                catch (ThreadAbortException ex)
                {
                    // An abort is expected during StopData, so it is only written to the file log
                    // and is not reported on screen as an error.
                    Log.WriteLog(GetType(), "下载数据线程终止/中止:" + ex);
                }
                catch (Exception ex)
                {
                    StaticDelegate._ShowLog(false, "下载数据异常：" + ex.Message);
                    Log.WriteLog(GetType(), "下载数据异常:" + ex);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(DownThread);
            }
        }
        /// <summary>
        /// 下载数据
        /// </summary>
        void DownPosData()
        {
            // Processes tables one at a time. For each table it fills in any missing SQL
            // templates, requests the changed rows, imports them, and advances the local version
            // only after success. A failure to fetch the templates abandons all remaining tables
            // in the pass.
            try
            {
                StaticDelegate._ShowLog(true, "获取云端最大更新标记值！");
                // The returned data is a JSON list of DownModel entries that give, for each table
                // name, the cloud's latest version and row count.
                BizResult result = bizDown.GetCloudMaxUpdateSign();
                // The application base directory holds both the downloaded archive file
                // downdata.data and the downLoad extraction folder.
                string TableNewPath = System.AppDomain.CurrentDomain.BaseDirectory;
                string strDataPath = string.Empty;
                string strFilePath = string.Empty;
                string Message = string.Empty;
                string TableName_ZWMC = string.Empty;
                // Counts tables since the last progress bump. It only matters when AfterCount is
                // greater than 1.
                int RefreshCount = 0;
                if (result != null && result.bResult)
                {
                    List<DownModel> ListDown = JsonHelp.ToObject<List<DownModel>>(Utils.ToStringEx(result.data));
                    if (ListDown != null && ListDown.Count > 0)
                    {
                        // GetTransTable is given the cloud list and returns the local tracking
                        // rows to process in this pass. An empty result means there is nothing to
                        // download.
                        List<cm_t_change_tracking> ListTrance = bizDown.GetTransTable(Config, ListDown);
                        if (ListTrance != null && ListTrance.Count > 0)
                        {
                            StaticDelegate._ShowLog(true, "本次需要更新表总数量：" + ListTrance.Count);
                            // Sets AfterCount and SpeedOfProgress from the number of tables so
                            // that the bumps over the whole pass stay within 98.
                            ProgressBarCalculation(ListTrance.Count);
                            foreach (cm_t_change_tracking item in ListTrance)
                            {
                                // The raw table name is the fallback label. When a description is
                                // found, it replaces the label with the character 表 removed.
                                TableName_ZWMC = item.table_name;
                                if (ListTableName != null && ListTableName.Count > 0)
                                {
                                    bw_tab_tabledescModel tableModel = ListTableName.Find(x => x.table_name == item.table_name);
                                    if (tableModel != null)
                                    {
                                        TableName_ZWMC = tableModel.table_desc.Replace("表", "");
                                    }
                                }
                                StaticDelegate._ShowLog(true, "正在下载的表为：" + TableName_ZWMC);
                                // For example, 10 tables give AfterCount 1 and SpeedOfProgress 9,
                                // so the delegate gets 9 for every table. 200 tables give
                                // AfterCount 3 and SpeedOfProgress 1, so the delegate gets 1 on
                                // every third table.
                                if (StaticDelegate._RefreshProgressBar != null)
                                {
                                    RefreshCount = RefreshCount + 1;
                                    if (AfterCount == 1)
                                    {
                                        StaticDelegate._RefreshProgressBar(SpeedOfProgress);
                                    }
                                    else if (RefreshCount == AfterCount)
                                    {
                                        // Resetting to 0 makes the next bump come after another
                                        // AfterCount tables.
                                        RefreshCount = 0;
                                        StaticDelegate._RefreshProgressBar(SpeedOfProgress);
                                    }
                                }
                                //按需下载数据
                                if (string.IsNullOrEmpty(item.update_sql) || string.IsNullOrEmpty(item.del_sql) || string.IsNullOrEmpty(item.col_list))
                                {
                                    // If any of the three templates is missing, all three are
                                    // fetched. The reply holds three Base64 parts separated by
                                    // '|', in the order delete SQL, update SQL, column list. They
                                    // are decoded and saved to the tracking row so later passes
                                    // can skip this request.
                                    result = bizDown.GetColListAllSql(Config, item.table_name, item.col_list);
                                    if (result != null && result.bResult)
                                    {
                                        string[] strData = Utils.ToStringEx(result.data).Split('|');
                                        item.del_sql = DES.GetDeBase64(strData[0]);
                                        item.update_sql = DES.GetDeBase64(strData[1]);
                                        item.col_list = DES.GetDeBase64(strData[2]);
                                        // The save result is not checked here. The decoded values
                                        // are already on item and are used for the rest of this
                                        // pass either way.
                                        bizDown.Updatecm_t_change_tracking(Config, item, ref Message);
                                    }
                                    else
                                    {
                                        if (result == null)
                                        {
                                            StaticDelegate._ShowLog(false, "获取云端" + TableName_ZWMC + "表的增量更新数据,或增量删除数据语句失败！");
                                        }
                                        else
                                        {
                                            StaticDelegate._ShowLog(false, "获取云端" + TableName_ZWMC + "表的增量更新数据,或增量删除数据语句失败，" + result.ErrMsg);
                                        }
                                        // This returns from the whole method rather than skipping
                                        // one table, so every table after this one waits for the
                                        // next pass.
                                        return;
                                    }
                                }
                                DownModel Down;
                                // For this table, print_designer is added right after local_date
                                // in both the selected columns and the column list. The same
                                // replacement is repeated at the AddTaBData call, so the insert
                                // column list matches the downloaded data.
                                if (item.table_name == "pos_t_print_designer")
                                {
                                    Down = new DownModel()
                                    {
                                        last_version = item.last_version,
                                        del_sql = item.del_sql,
                                        update_sql = item.update_sql.Replace("a.local_date", "a.local_date,a.print_designer"),
                                        table_name = item.table_name,
                                        row_count = Utils.ToIntEx(item.row_count),
                                        col_list = item.col_list.Replace("local_date", "local_date,print_designer"),
                                        BranchNo = StaticDelegate.branch_no
                                    };
                                }
                                else
                                {
                                    // Other tables send their stored templates unchanged, together
                                    // with the last applied version and the branch number.
                                    Down = new DownModel()
                                    {
                                        last_version = item.last_version,
                                        del_sql = item.del_sql,
                                        update_sql = item.update_sql,
                                        table_name = item.table_name,
                                        row_count = Utils.ToIntEx(item.row_count),
                                        col_list = item.col_list,
                                        BranchNo = StaticDelegate.branch_no
                                    };
                                }
                                // A null reply, an error reply, empty data and Base64 archive data
                                // are each handled by a separate branch below.
                                BizResult downlist = bizDown.GetChangeData(Down);
                                if (downlist != null)
                                {
                                    if (downlist.bResult)
                                    {
                                        // Empty data means nothing changed since last_version. The
                                        // local version is still moved up to the cloud's value, so
                                        // the same range is not asked for again.
                                        if (string.IsNullOrEmpty(Utils.ToStringEx(downlist.data)))
                                        {
                                            StaticDelegate._ShowLog(true, "表" + TableName_ZWMC + "数据更新成功！总条数：0");
                                            // The cloud version and row count are taken from the
                                            // ListDown entry whose name matches this table.
                                            DownModel downModel = ListDown.Find(x => x.name == item.table_name);
                                            item.last_version = downModel.last_version;
                                            item.row_count = downModel.row_count;
                                            if (!bizDown.Updatecm_t_change_tracking(Config, item, ref Message))
                                            {
                                                StaticDelegate._ShowLog(false, "更新表" + TableName_ZWMC + "数据本地最大版本号失败！" + Message);
                                            }
                                        }
                                        else
                                        {
                                            StaticDelegate._ShowLog(true, "本次表" + TableName_ZWMC + "下载数据文件完成，解压中.....");
                                            // The data is a Base64 string holding the archive
                                            // bytes.
                                            byte[] byteImage = Convert.FromBase64String(Utils.ToStringEx(downlist.data));
                                            // The extraction folder is deleted and recreated for
                                            // every table, so pages left over from the previous
                                            // table are not imported again. Errors while doing
                                            // this are ignored.
                                            strDataPath = System.IO.Path.Combine(TableNewPath, "downLoad");
                                            try
                                            {
                                                if (System.IO.Directory.Exists(strDataPath))
                                                {
                                                    System.IO.Directory.Delete(strDataPath, true);
                                                }
                                                //创建解压文件夹
                                                System.IO.Directory.CreateDirectory(strDataPath);
                                            }
                                            catch{}
                                            //把字节数组导成data文件
                                            strFilePath = System.IO.Path.Combine(TableNewPath, "downdata.data");
                                            // The same file name is overwritten for each table, so
                                            // only the current table's archive is on disk.
                                            System.IO.File.WriteAllBytes(strFilePath, byteImage);
                                            //解压文件夹
                                            Zip.UnZip(strFilePath, strDataPath, TableNewPath, "zip", "ZIP_PASSWORD_PLACEHOLDER");
                                            // The counters are passed by ref, and AddTaBData adds
                                            // to them across all pages of this table for the
                                            // success log.
                                            string strMessage = string.Empty;
                                            int InsertCount = 0, DeleteCount = 0;
                                            Boolean resFlag = false;
                                            //生成数据文件并插入
                                            if (item.table_name == "pos_t_print_designer")
                                            {
                                                // The column list gets the same print_designer
                                                // insertion used when the data was requested, so the
                                                // column order stays aligned.
                                                resFlag = AddTaBData(strDataPath, item.table_name, TableName_ZWMC, item.col_list.Replace("local_date", "local_date,print_designer"), ref strMessage, ref InsertCount, ref DeleteCount);
                                            }
                                            else
                                            {
                                                resFlag = AddTaBData(strDataPath, item.table_name, TableName_ZWMC, item.col_list, ref strMessage, ref InsertCount, ref DeleteCount);
                                            }
                                            // The version moves forward only after the transaction
                                            // succeeds. After a failed import, the stored version
                                            // stays behind, so the next pass asks for the same
                                            // changes again.
                                            if (resFlag)
                                            {
                                                StaticDelegate._ShowLog(true, "表" + TableName_ZWMC + "数据本地导入成功！新增总条数：" + InsertCount + ",删除总条数：" + DeleteCount);
                                                DownModel downModel = ListDown.Find(x => x.name == item.table_name);
                                                item.last_version = downModel.last_version;
                                                item.row_count = downModel.row_count;
                                                if (!bizDown.Updatecm_t_change_tracking(Config, item, ref Message))
                                                {
                                                    StaticDelegate._ShowLog(false, "更新表" + TableName_ZWMC + "数据本地最大版本号失败！" + Message);
                                                }
                                            }
                                            else
                                            {
                                                // The failure is logged both on screen and to the
                                                // debug log, and the loop continues with the next
                                                // table.
                                                StaticDelegate._ShowLog(false, "表" + TableName_ZWMC + "数据本地导入失败！" + strMessage);
                                                Log.WriteDebug(GetType(), "表" + TableName_ZWMC + "数据本地导入失败！" + strMessage);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The service answered but reported an error. The table's
                                        // version is left unchanged.
                                        StaticDelegate._ShowLog(false, "本次表" + TableName_ZWMC + "下载数据失败" + ",原因：" + downlist.ErrMsg);
                                    }
                                }
                                else
                                {
                                    // No reply at all. As with other failures, the version is left
                                    // as it was.
                                    StaticDelegate._ShowLog(false, "本次表" + TableName_ZWMC + "下载数据失败！");
                                }
                            }
                        }
                        else
                        {
                            // The cloud list was read, but no local tracking row needed an update.
                            StaticDelegate._ShowLog(true, "本次未获取到需要下载数据的表，无数据更新！");
                        }
                    }
                    else
                    {
                        // The reply succeeded, but its data did not convert to a non-empty
                        // DownModel list.
                        StaticDelegate._ShowLog(false, "获取云端最大更新标记值成功，但是转换数据失败！");
                    }
                }
                else
                {
                    // A null reply and an error reply are told apart so that the service's error
                    // text can be shown when there is one.
                    if (result == null)
                    {
                        StaticDelegate._ShowLog(false, "获取云端最大更新标记值失败！");
                    }
                    else
                    {
                        StaticDelegate._ShowLog(false, "获取云端最大更新标记值失败，" + result.ErrMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                // Passes the exception up to DownTrans, whose catch shows the message and writes
                // the details to the log.
                throw ex;
            }
        }
        #endregion
        #region 上传
        /// <summary>
        /// 上传数据
        /// </summary>
        void UpTrans()
        {
            //使用Monitor.Enter()和Monitor.Exit()方法来锁定一个对象，也可以使用lock关键字，它们达到同样的结果
            //用来同步一个线程，任何其它线程都不能执行这段代码，方法结束后自动释放
            System.Threading.Monitor.Enter(UpThread);
            // Same lock pattern as DownTrans, using the separate UpThread object, so an upload
            // pass and a download pass can run at the same time.
            try
            {
                try
                {
                    //检测到工作日期跨天时，就要指定对昨天的数据和当前的数据进行一次全查询更新
                    if (StaticDelegate.IsTransToday)
                    {
                        // Today's range runs from midnight to the moment the clock is read, for
                        // example 00:00:00 to 14:05:30 on the same day. The flag is cleared
                        // afterwards, so this happens once per time it is set.
                        DateTime todaytime = DateTime.Now;
                        string TodayTimeStart = todaytime.ToString("yyyy-MM-dd 00:00:00");
                        todaytime = DateTime.Now;
                        string TodayTimeEnd = todaytime.ToString("yyyy-MM-dd HH:mm:ss");
                        AppointDataDown(TodayTimeStart, TodayTimeEnd);
                        StaticDelegate.IsTransToday = false;
                    }
                    if (StaticDelegate.IsTransYesterday)
                    {
                        // Yesterday's range covers the whole calendar day, from 00:00:00 to
                        // 23:59:59, computed by subtracting one day from now.
                        DateTime todaytime = DateTime.Now;
                        todaytime = todaytime.AddDays(-1);
                        string TodayTimeStart = todaytime.ToString("yyyy-MM-dd 00:00:00");
                        todaytime = DateTime.Now;
                        todaytime = todaytime.AddDays(-1);
                        string YesTodayTime = todaytime.ToString("yyyy-MM-dd 23:59:59");
                        AppointDataDown(TodayTimeStart, YesTodayTime);
                        StaticDelegate.IsTransYesterday = false;
                    }
                    // Categories upload in this fixed order. Each method catches its own
                    // exceptions, so a failure in one does not stop the ones after it.
                    UpLog();                  
                    UpMoneyInout();
                    UpDeal();
                    UpFetch();
                    UpPayFlow();
                    UpOrder();
                    UpVipIntegral();
                    StaticDelegate._ShowLog(true, "--------------" + "本次数据上传流程已完成！" + "--------------");
                }
                catch (ThreadAbortException ex)
                {
                    // As with downloads, an abort during StopData is only written to the file log.
                    Log.WriteLog(GetType(), "上传数据线程终止/中止:" + ex);
                }
                catch (Exception ex)
                {
                    StaticDelegate._ShowLog(false, "上传数据异常：" + ex.Message);
                    Log.WriteLog(GetType(), "上传数据异常:" + ex);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(UpThread);
            }
        }
        #region 日志
        /// <summary>
        /// 上报日志
        /// </summary>
        void UpLog()
        {
            try
            {
                StaticDelegate._ShowLog(true, "开始LOG日志数据上传！");
                string strMessage = string.Empty;
                // The same FlowLog value is passed to both GetLogInfo and DeleteLogInfo, so
                // reading and deleting are keyed by one value taken before either call.
                string FlowLog = bizUp.GetMaxLogFlowNo(Config);
                List<pos_t_operator_log> list = bizUp.GetLogInfo(Config, FlowLog);
                if (list != null && list.Count > 0)
                {
                    // The second argument tells UpInfo which category the JSON belongs to.
                    BizResult result = bizUp.UpInfo(JsonHelp.ToString(list), "Log");
                    if (result != null)
                    {
                        if (result.bResult)
                        {
                            // Local log rows are deleted only after the cloud accepts the upload.
                            // A failed upload leaves them in place.
                            if (bizUp.DeleteLogInfo(Config, FlowLog, ref strMessage))
                            {
                                StaticDelegate._ShowLog(true, "LOG日志数据本地删除完成！");
                            }
                            else
                            {
                                StaticDelegate._ShowLog(false, "LOG日志数据本地删除失败！" + strMessage);
                            }
                        }
                        else
                        {
                            StaticDelegate._ShowLog(false, "LOG日志数据上传失败！" + result.ErrMsg);
                        }
                    }
                    else
                    {                       
                            StaticDelegate._ShowLog(false, "LOG日志数据上传失败！");
                    }
                }
                // The count shown is the number of rows read, whether or not the upload or the
                // delete succeeded.
                if (list != null)StaticDelegate._ShowLog(true, "LOG日志数据上传完成！总条数：" + list.Count);
                else StaticDelegate._ShowLog(true, "LOG日志数据上传完成！总条数：0");
            }
            catch (Exception ex)
            {
                StaticDelegate._ShowLog(false, "LOG日志数据上传失败，错误：" + ex.Message);
                Log.WriteLog(GetType(), "LOG日志数据上传异常:" + ex);
            }
        }
        #endregion
        #region 其他收支
        /// <summary>
        /// 上传其他收支
        /// </summary>
        void UpMoneyInout()
        {
            try
            {
                StaticDelegate._ShowLog(true, "开始其他收支数据上传！");
                string strMessage = string.Empty;
                // Returns the stored upload marker for this category. A non-empty strMessage
                // signals that the default parameter row could not be inserted, and in that case
                // nothing is sent.
                string MaxLocal = bizUp.GetLocalMax(Config, ref strMessage);
                if (!string.IsNullOrEmpty(strMessage))
                {
                        StaticDelegate._ShowLog(false, "其他收支数据插入pos_t_parm默认数据失败，不能上传！" + strMessage);
                        return;
                }
                // A return of -1 means there is no newer flow to send, so the pass ends with a
                // zero count.
                decimal MaxFlow = bizUp.GetMaxFlow(Config, MaxLocal);
                if (MaxFlow == -1)
                {
                        StaticDelegate._ShowLog(true, "其他收支数据上传完成！总条数：0");
                        return;
                }
                // Reads the rows between the stored marker and MaxFlow. Because MaxFlow is read
                // first, the upload and the marker update cover the same range.
                List<pos_t_money_inout> list = bizUp.GetMoneyInoutInfo(Config, MaxLocal, MaxFlow);
                if (list != null && list.Count > 0)
                {
                    BizResult result = bizUp.UpInfo(JsonHelp.ToString(list), "Money");
                    if (result != null)
                    {
                        if (result.bResult)
                        {
                            // The marker moves to MaxFlow only after a successful upload. If the
                            // upload fails, the marker stays put and the same range is read again
                            // next pass.
                            if (bizUp.UpdateLocalMax(Config, Utils.ToStringEx(MaxFlow), ref strMessage))
                            {
                                StaticDelegate._ShowLog(true, "其他收支数据本地最大值更新完成！");
                            }
                            else
                            {
                                StaticDelegate._ShowLog(false, "其他收支数据本地最大值更新失败！" + strMessage);
                            }
                        }
                        else
                        {
                            StaticDelegate._ShowLog(false, "其他收支数据上传失败！" + result.ErrMsg);
                        }
                    }
                    else
                    {
                            StaticDelegate._ShowLog(false, "其他收支数据上传失败！");
                    }
                }
                if (list != null)StaticDelegate._ShowLog(true, "其他收支数据上传完成！总条数：" + list.Count);
                else StaticDelegate._ShowLog(true, "其他收支数据上传完成！总条数：0");
            }
            catch (Exception ex)
            {
                StaticDelegate._ShowLog(false, "其他收支数据上传失败，错误：" + ex.Message);
                Log.WriteLog(GetType(), "其他收支数据上传异常:" + ex);
            }
        }
        #endregion
        #region 交班
        /// <summary>
        /// 交班
        /// </summary>
        void UpDeal()
        {
            try
            {
                StaticDelegate._ShowLog(true, "开始交班数据上传！");
                string Message = string.Empty;
                // DealArrangement prepares the pending shift rows in pos_t_needupsheet first. If
                // that step fails, nothing is read or uploaded.
                if (!bizUp.DealArrangement(Config, ref Message))
                {
                    StaticDelegate._ShowLog(false, "交班数据插入pos_t_needupsheet数据失败，不能上传！" + Message);
                    return;
                }
                // The model holds more than one list. Only ListDealNow decides whether there is
                // anything to send, and it gives the logged count.
                DealModel list = bizUp.GetDealInfo(Config);
                if (list == null || list.ListDealNow == null || list.ListDealNow.Count <= 0)
                {
                        StaticDelegate._ShowLog(true, "交班数据上传完成！总条数：0");
                        return;
                }
                BizResult result = bizUp.UpInfo(JsonHelp.ToString(list), "Deal");
                if (result != null)
                {
                    if (result.bResult)
                    {
                        // After the cloud accepts the upload, the local shift rows are updated
                        // rather than deleted.
                        if (bizUp.UpdateDealInfo(Config, ref Message))
                        {
                            StaticDelegate._ShowLog(true, "交班数据本地更新完成！");
                        }
                        else
                        {
                            StaticDelegate._ShowLog(false, "交班数据本地更新失败！" + Message);
                        }
                    }
                    else
                    {
                        StaticDelegate._ShowLog(false, "交班数据上传失败！" + result.ErrMsg);
                    }
                }
                else
                {
                        StaticDelegate._ShowLog(false, "交班数据上传失败！");
                }
                StaticDelegate._ShowLog(true, "交班数据上传完成！总条数：" + list.ListDealNow.Count);
            }
            catch (Exception ex)
            {
                StaticDelegate._ShowLog(false, "交班数据上传失败，错误：" + ex.Message);
                Log.WriteLog(GetType(), "交班数据上传异常:" + ex);
            }
        }
        #endregion
        #region 挂单
        /// <summary>
        /// 挂单
        /// </summary>
        void UpFetch()
        {
            try
            {
                StaticDelegate._ShowLog(true, "开始挂单数据删除！");
                string Message = string.Empty;
                // Returns a list of identifiers of held orders. The same list is uploaded and then
                // passed to the local delete, so only the rows sent are removed.
                List<string> list = bizUp.GetFetchInfo(Config);
                if (list == null || list.Count <= 0)
                {
                        StaticDelegate._ShowLog(true, "挂单数据删除完成！总条数：0");
                        return;
                }
                BizResult result = bizUp.UpInfo(JsonHelp.ToString(list), "Fetch");
                if (result != null)
                {
                    if (result.bResult)
                    {
                        // Local rows are removed only after the cloud confirms the upload.
                        if (bizUp.DeleteFetchInfo(Config, list, ref Message))
                        {
                            StaticDelegate._ShowLog(true, "挂单数据本地删除完成！");
                        }
                        else
                        {
                            StaticDelegate._ShowLog(false, "挂单数据本地删除失败！" + Message);
                        }
                    }
                    else
                    {
                        StaticDelegate._ShowLog(false, "挂单数据删除失败！" + result.ErrMsg);
                    }
                }
                else
                {
                        StaticDelegate._ShowLog(false, "挂单数据删除失败！");
                }
                StaticDelegate._ShowLog(true, "挂单数据删除完成！总条数：" + list.Count);
            }
            catch (Exception ex)
            {
                StaticDelegate._ShowLog(false, "挂单数据删除失败，错误：" + ex.Message);
                Log.WriteLog(GetType(), "挂单数据删除异常:" + ex);
            }
        }
        #endregion
        #region 移动支付
        /// <summary>
        /// 移动支付
        /// </summary>
        void UpPayFlow()
        {
            try
            {
                StaticDelegate._ShowLog(true, "开始移动支付数据上传！");
                string Message = string.Empty;
                // Prepares pending mobile-payment rows in pos_t_needupsheet. If preparation fails,
                // the pass ends before any read.
                if (!bizUp.PayFlowArrangement(Config, ref Message))
                {
                    StaticDelegate._ShowLog(false, "移动支付数据插入pos_t_needupsheet数据失败，不能上传！" + Message);
                    return;
                }
                List<pos_t_bwpayflow> list = bizUp.GetPayFlowInfo(Config);
                if (list == null || list.Count <= 0)
                {
                        StaticDelegate._ShowLog(true, "移动支付数据上传完成！总条数：0");
                        return;
                }
                BizResult result = bizUp.UpInfo(JsonHelp.ToString(list), "Pay");
                if (result != null)
                {
                    if (result.bResult)
                    {
                        // On success, the local payment rows are updated through UpdatePayInfo
                        // rather than deleted.
                        if (bizUp.UpdatePayInfo(Config, ref Message))
                        {
                            StaticDelegate._ShowLog(true, "移动支付数据本地更新完成！");
                        }
                        else
                        {
                            StaticDelegate._ShowLog(false, "移动支付数据本地更新失败！" + Message);
                        }
                    }
                    else
                    {
                        StaticDelegate._ShowLog(false, "移动支付数据上传失败！" + result.ErrMsg);
                    }
                }
                else
                {
                    StaticDelegate._ShowLog(false, "移动支付数据上传失败！");
                }
                StaticDelegate._ShowLog(true, "移动支付数据上传完成！总条数：" + list.Count);
            }
            catch (Exception ex)
            {
                StaticDelegate._ShowLog(false, "移动支付数据上传失败，错误：" + ex.Message);
                Log.WriteLog(GetType(), "移动支付数据上传异常:" + ex);
            }
        }
        #endregion
        #region 订单
        /// <summary>
        /// 订单
        /// </summary>
        void UpOrder()
        {
            try
            {
                StaticDelegate._ShowLog(true, "开始订单数据上传！");
                string Message = string.Empty;
                // OrderArrangement both prepares the orders and reports through Message. A true
                // result with the exact text 无数据上传 means there is nothing to send.
                if (!bizUp.OrderArrangement(Config, ref Message))
                {
                    StaticDelegate._ShowLog(false, "订单数据插入pos_t_saledata_list数据失败，不能上传！" + Message);
                    return;
                }
                if (Message == "无数据上传")
                {
                        StaticDelegate._ShowLog(true, "订单数据上传完成！总条数：0");
                        return;
                }
                OrderModel list = bizUp.GetOrderInfo(Config);
                // An order upload needs both sale flows and pay flows. If either list is missing
                // or empty, this is logged as an error and nothing is sent.
                if (list == null || list.ListSaleFlow == null || list.ListSaleFlow.Count <= 0 ||
                    list.ListPayFlow == null || list.ListPayFlow.Count <= 0)
                {
                        StaticDelegate._ShowLog(false, "准备上传订单错误:取上传订单笔数异常！");
                        return;
                }
                BizResult result = bizUp.UpInfo(JsonHelp.ToString(list), "Order");
                if (result != null)
                {
                    if (result.bResult)
                    {
                        // Local orders are updated only after the cloud accepts the upload.
                        if (bizUp.UpdateOrderInfo(Config, ref Message))
                        {
                            StaticDelegate._ShowLog(true, "订单数据本地更新完成！");
                        }
                        else
                        {
                            StaticDelegate._ShowLog(false, "订单数据本地更新失败！" + Message);
                        }
                    }
                    else
                    {
                        StaticDelegate._ShowLog(false, "订单数据上传失败！" + result.ErrMsg);
                    }
                }
                else
                {
                    StaticDelegate._ShowLog(false, "订单数据上传失败！");
                }
                // The count comes from OrderCount, not from the sizes of the flow lists.
                StaticDelegate._ShowLog(true, "订单数据上传完成！总条数：" + list.OrderCount);
            }
            catch (Exception ex)
            {
                StaticDelegate._ShowLog(false, "订单数据上传失败，错误：" + ex.Message);
                Log.WriteLog(GetType(), "订单数据上传异常:" + ex);
            }
        }
        #endregion
        #region 积分
        /// <summary>
        /// 积分
        /// </summary>
        void UpVipIntegral()
        {
            try
            {
                StaticDelegate._ShowLog(true, "开始积分数据上传！");
                string strMessage = string.Empty;
                // The cutoff is five seconds before now. The same cutoff string is passed to both
                // the read and the delete, so both use one moment fixed before the read.
                string SixDateBeginTime = DateTime.Now.AddSeconds(-5).ToString("yyyy-MM-dd HH:mm:ss");
                List<pos_t_vip_localflow> list = bizUp.GetVIpFlow(Config, SixDateBeginTime);
                if (list == null || list.Count <= 0)
                {
                        StaticDelegate._ShowLog(true, "积分数据上传完成！总条数：0");
                        return;
                }
                // Points use their own upload call, UpVipInfo, instead of the generic UpInfo with
                // a category tag.
                BizResult result = bizUp.UpVipInfo(list);
                if (result != null)
                {
                    if (result.bResult)
                    {
                        // The delete uses the same cutoff as the read, and it runs only after the
                        // upload succeeds.
                        if (bizUp.DeleteVipInfo(Config, SixDateBeginTime, ref strMessage))
                        {
                            StaticDelegate._ShowLog(true, "积分数据本地删除完成！");
                        }
                        else
                        {
                            StaticDelegate._ShowLog(false, "积分数据本地删除失败！" + strMessage);
                        }
                    }
                    else
                    {
                        StaticDelegate._ShowLog(false, "积分数据上传失败！" + result.ErrMsg);
                    }
                }
                else
                {
                    StaticDelegate._ShowLog(false, "积分数据上传失败！");
                }
                StaticDelegate._ShowLog(true, "积分数据上传完成！总条数：" + list.Count);
            }
            catch (Exception ex)
            {
                StaticDelegate._ShowLog(false, "积分数据上传失败，错误：" + ex.Message);
                Log.WriteLog(GetType(), "积分数据上传异常:" + ex);
            }
        }
        #endregion
        #endregion
        #region 算法
        /// <summary>
        /// 生成数据文件并插入
        /// </summary>
        /// <param name="strPath"></param>
        /// <param name="TableName"></param>
        /// <param name="ZWTableName">表中文名</param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        Boolean AddTaBData(string strPath, string TableName, string ZWTableName, string col_list, ref string errMsg, ref int InsertCount, ref int DeleteCount)
        {
            // Turns the extracted JSON pages into a list of SQL statements and runs them in one
            // transaction. Delete pages contribute ready-made statements, and each update page
            // becomes one multi-row INSERT. For the three item tables, price and display updates
            // are added and the related trigger is dropped and recreated. The method returns false
            // with errMsg set when no statement was produced or execution fails.
            Boolean Flag = false;
            try
            {
                List<string> sqlList = new List<string>();
                string strJsonData = string.Empty;
                StringBuilder strSql = new StringBuilder();
                Boolean SurfaceFlag = false;
                //获取文件夹下面文件列表和文件内容
                if (System.IO.Directory.Exists(strPath))
                {
                    DirectoryInfo dir = new DirectoryInfo(strPath);
                    FileInfo[] file = dir.GetFiles();
                    #region 文件排序 0,1,2,3
                    FileInfo[] listFile = null;
                    try
                    {
                        // Files are ordered by the number between the first '-' and the following
                        // '.', so a name like Update-10.txt sorts after Update-2.txt. If any name
                        // does not parse, listFile stays null, no file is read, and the method
                        // reports that no SQL was produced.
                        listFile = file.OrderBy(x => Convert.ToInt32(x.Name.Split('-')[1].Split('.')[0])).ToArray();
                    }
                    catch (Exception)
                    {
                    }
                    #endregion
                    #region 原有方法
                    if (listFile != null && listFile.Count() > 0)
                    {
                        for (int i = 0; i < listFile.Count(); i++)
                        {
                            strJsonData = FileOP.ReadTxt(listFile[i].FullName);
                            List<Dictionary<string, string>> list = JsonHelp.ToObject<List<Dictionary<string, string>>>(strJsonData);
                            if (list != null && list.Count > 0)
                            {
                                #region Delete数据
                                // Pages whose file name contains Delete hold complete delete
                                // statements as the values of each row. Every other page holds
                                // rows to insert.
                                if (listFile[i].Name.Contains("Delete"))
                                {
                                    StaticDelegate._ShowLog(true, "正在删除表" + ZWTableName + "数据信息第" + (i + 1) + "页，本页共" + list.Count + "条.....请耐心等候");
                                    foreach (Dictionary<string, string> item in list)
                                    {
                                        DeleteCount = DeleteCount + 1;
                                        foreach (string key in item.Keys)
                                        {
                                            //表主键-删除语句的值
                                            if (!sqlList.Contains(item[key]))
                                            {
                                                // Each new delete goes to the front, and duplicates
                                                // are skipped. Inserts are appended later, so all
                                                // deletes run before any insert in the transaction.
                                                sqlList.Insert(0, item[key]);
                                            }
                                        }
                                    }
                                }
                                #endregion
                                #region Update数据
                                else
                                {
                                    //特殊表处理
                                    if (TableName == "sys_t_image")
                                    {
                                        StaticDelegate._ShowLog(true, "正在处理图片信息第" + (i + 1) + "页，本页共" + list.Count + "张.....请耐心等候");
                                        // Picture files are written to disk before the rows are
                                        // inserted. If the image request fails, UpImage throws,
                                        // and the catch below makes the whole table import return
                                        // false.
                                        UpImage(list);
                                    }
                                    // Marks the tables whose import also needs the branch price
                                    // and display updates and the trigger handling after the loop.
                                    if (TableName == "bi_t_item_info" || TableName == "bi_t_item_price" || TableName == "bi_t_item_space")
                                    {
                                        SurfaceFlag = true;
                                    }
                                    StaticDelegate._ShowLog(true, "正在导入表" + ZWTableName + "数据信息第" + (i + 1) + "页，本页共" + list.Count + "条.....请耐心等候");
                                    // Maps each column name to a type code for this table. Code 13
                                    // columns get quoted. Other known columns are written
                                    // unquoted, and unknown columns are always quoted.
                                    Dictionary<string, int> dic = bizDown.TableColumsType(Config, TableName);
                                    strSql.Clear();
                                    // One statement per page, in the form INSERT INTO table(
                                    // col_list )Values( ... ),( ... ). Values are written in the
                                    // key order of each row dictionary, which therefore has to
                                    // match col_list.
                                    strSql.Append("  INSERT INTO " + TableName.Trim() + "(");
                                    strSql.Append(col_list);
                                    strSql.Append(" )Values( ");
                                    // Count is the position within the current row. It decides
                                    // whether a comma comes before the value and is reset to 0
                                    // after each row.
                                    int Count = 0;
                                    foreach (Dictionary<string, string> item in list)
                                    {
                                        InsertCount = InsertCount + 1;
                                        foreach (string key in item.Keys)
                                        {
                                            string newKey = key;
                                            // The rownum key is skipped without moving Count
                                            // forward, so the next real column is still treated as
                                            // the first in the row.
                                            if (newKey == "rownum")
                                            {
                                                continue;
                                            }
                                            string strValue1 = item[key];
                                            // An empty value becomes the bare word null, which is
                                            // written unquoted, so it is stored as SQL NULL for
                                            // columns of a known type.
                                            if (string.IsNullOrEmpty(strValue1))
                                            {
                                                strValue1 = "null";
                                            }
                                            if (Count > 0)
                                            {
                                                if (dic.ContainsKey(newKey))
                                                {
                                                    // For code 13, a real value is wrapped in single
                                                    // quotes with each embedded quote doubled. For
                                                    // example, O'Neil becomes 'O''Neil'.
                                                    if (dic[newKey] == 13)
                                                    {
                                                        if (strValue1 == "null")
                                                        {
                                                            strSql.Append("," + strValue1 + "");
                                                        }
                                                        else
                                                        {
                                                            strSql.Append(",'" + strValue1.Replace("'", "''") + "'");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Other known types are written as they are, so
                                                        // numbers stay unquoted and an empty value becomes
                                                        // NULL.
                                                        strSql.Append("," + strValue1 + "");
                                                    }
                                                }
                                                else
                                                {
                                                    // A column not in the type map is quoted from the
                                                    // original value, so here an empty value becomes ''
                                                    // rather than NULL.
                                                    if (item[key].Contains("'")) strSql.Append(",'" + item[key].Replace("'", "''") + "'");
                                                    else strSql.Append(",'" + item[key] + "'");
                                                }
                                            }
                                            else
                                            {
                                                // Same three cases as the branch above, without the
                                                // leading comma, for the first column of the row.
                                                if (dic.ContainsKey(newKey))
                                                {
                                                    if (dic[newKey] == 13)
                                                    {
                                                        if (strValue1 == "null")
                                                        {
                                                            strSql.Append("" + strValue1 + "");
                                                        }
                                                        else
                                                        {
                                                            strSql.Append("'" + strValue1.Replace("'", "''") + "'");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        strSql.Append("" + strValue1 + "");
                                                    }
                                                }
                                                else
                                                {
                                                    if (item[key].Contains("'")) strSql.Append("'" + item[key].Replace("'", "''") + "'");
                                                    else strSql.Append("'" + item[key] + "'");
                                                }
                                            }
                                            Count = Count + 1;
                                        }
                                        Count = 0;
                                        // Each row closes with "),(", so the statement ends with a
                                        // dangling ",(" after the last row.
                                        strSql.Append("),(");
                                    }
                                    // Removing the last two characters strips that ",(". For two
                                    // rows, ...(1,'a'),(2,'b'),( becomes ...(1,'a'),(2,'b').
                                    strSql.Remove(strSql.Length - 2, 2);
                                    // Inserts are appended after every delete that has been put at
                                    // the front.
                                    sqlList.Add(Utils.ToStringEx(strSql));
                                }
                                #endregion
                            }
                        }
                    }
                    #endregion
                }
                if (SurfaceFlag)
                {
                    // The branch price and display updates come after all deletes and inserts, so
                    // they read the newly imported rows.
                    List<string> ListSql = SpecialSurface(TableName);
                    if (ListSql != null && ListSql.Count > 0)
                    {
                        sqlList.AddRange(ListSql);
                    }
                    // Trigger may put a trigger drop at the very front and a re-creation at the
                    // very end, around everything else in the transaction.
                    Trigger(TableName, sqlList);
                }
                if (sqlList.Count > 0)
                {
                    StaticDelegate._ShowLog(true, "表" + ZWTableName + "正在执行数据库操作！新增总条数：" + InsertCount + ",删除总条数：" + DeleteCount + " 请耐心等候.......");
                    // All statements run in one transaction through ExecuteSqlTran, so either the
                    // whole table import applies or none of it does.
                    Flag = TransferCommand.ExecuteSqlTran(Config.DBPath, sqlList, ref errMsg);
                }
                else
                {
                    // An empty list also happens when the file names fail to sort or every page is
                    // empty. The result stays false, so the table's version is not advanced.
                    errMsg = "未生成任何sql语句";
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by UpImage, ends up here. The method returns
                // false with the exception message in errMsg.
                Log.WriteDebug(GetType(), ex);
                errMsg = ex.Message;
            }
            return Flag;
        }
        /// <summary>
        /// 特殊表处理
        /// </summary>
        /// <param name="TableName"></param>
        List<string> SpecialSurface(string TableName)
        {
            // Returns statements that copy this branch's prices and display flags from
            // bi_t_item_price and bi_t_item_space onto bi_t_item_info. It is called after the item
            // tables are imported.
            List<string> ListSql = new List<string>();
            if (TableName != "bi_t_item_info" && TableName != "bi_t_item_price" && TableName != "bi_t_item_space")
            {
                return ListSql;
            }
            // For branch 00, no branch-specific copying is done and the list comes back empty.
            if (StaticDelegate.branch_no == "00")
            {
                return ListSql;
            }
            // Doubling single quotes keeps a quote inside the branch number from ending the SQL
            // literal. A null branch number becomes an empty string.
            string branch_no = (StaticDelegate.branch_no ?? string.Empty).Replace("'", "''");
            switch (TableName)
            {
                // Price types map to columns as follows: I1 to price, S1 to sale_price, BS to
                // bottom_sale_price, V1–V3 to vip_price–vip_price3, and P1/P2 to
                // base_price/base_price2. Display flags 0 to 4 are copied for items, and through
                // bi_t_item_pack_detail for combined items with combine_sta 3.
                case "bi_t_item_info":
                    ListSql.Add("Update bi_t_item_info Set price = c.item_price From bi_t_item_info a,bi_t_item_price c Where c.branch_no = '" + branch_no + "' And a.item_no = c.item_no And c.price_type = 'I1' ");
                    ListSql.Add("Update bi_t_item_info Set sale_price = c.item_price From bi_t_item_info a,bi_t_item_price c Where c.branch_no = '" + branch_no + "' And a.item_no = c.item_no And c.price_type = 'S1'");
                    ListSql.Add("Update bi_t_item_info Set bottom_sale_price = c.item_price From bi_t_item_info a,bi_t_item_price c Where c.branch_no = '" + branch_no + "' And a.item_no = c.item_no And c.price_type = 'BS'");
                    ListSql.Add("Update bi_t_item_info Set vip_price = c.item_price From bi_t_item_info a,bi_t_item_price c Where c.branch_no =  '" + branch_no + "' And a.item_no = c.item_no And c.price_type = 'V1'");
                    ListSql.Add("Update bi_t_item_info Set vip_price2 = c.item_price From bi_t_item_info a,bi_t_item_price c Where c.branch_no =  '" + branch_no + "' And a.item_no = c.item_no And c.price_type = 'V2'");
                    ListSql.Add("Update bi_t_item_info Set vip_price3 = c.item_price From bi_t_item_info a,bi_t_item_price c Where c.branch_no = '" + branch_no + "' And a.item_no = c.item_no And c.price_type = 'V3'");
                    ListSql.Add("Update bi_t_item_info Set base_price = c.item_price From bi_t_item_info a,bi_t_item_price c Where c.branch_no ='" + branch_no + "' And a.item_no = c.item_no And c.price_type = 'P1'");
                    ListSql.Add("Update bi_t_item_info Set base_price2 = c.item_price From bi_t_item_info a,bi_t_item_price c Where c.branch_no = '" + branch_no + "' And a.item_no = c.item_no And c.price_type = 'P2'");
                    ListSql.Add("Update bi_t_item_info Set display_flag = b.display_flag From bi_t_item_info a, bi_t_item_space b Where b.branch_no = '" + branch_no + "' And a.item_no = b.item_no And b.display_flag In ('0','1','2','3','4')");
                    ListSql.Add("Update bi_t_item_info Set display_flag = b.display_flag From bi_t_item_info a, bi_t_item_space b,bi_t_item_pack_detail c Where b.branch_no = '" + branch_no + "' And c.master_no = a.item_no And a.combine_sta = '3' And c.item_no = b.item_no And b.display_flag In ('0','1','2','3','4') ");
                    break;
                // A price-table import refreshes only the eight price columns, not the display
                // flags.
                case "bi_t_item_price":
                    ListSql.Add("Update bi_t_item_info Set price = c.item_price From bi_t_item_info a,bi_t_item_price c Where c.branch_no =  '" + branch_no + "' And a.item_no = c.item_no And c.price_type = 'I1'");
                    ListSql.Add("Update bi_t_item_info Set sale_price = c.item_price From bi_t_item_info a,bi_t_item_price c Where c.branch_no = '" + branch_no + "' And a.item_no = c.item_no And c.price_type = 'S1'");
                    ListSql.Add("Update bi_t_item_info Set bottom_sale_price = c.item_price From bi_t_item_info a,bi_t_item_price c Where c.branch_no = '" + branch_no + "' And a.item_no = c.item_no And c.price_type = 'BS'");
                    ListSql.Add("Update bi_t_item_info Set vip_price = c.item_price From bi_t_item_info a,bi_t_item_price c Where c.branch_no =  '" + branch_no + "' And a.item_no = c.item_no And c.price_type = 'V1'");
                    ListSql.Add("Update bi_t_item_info Set vip_price2 = c.item_price From bi_t_item_info a,bi_t_item_price c Where c.branch_no =  '" + branch_no + "' And a.item_no = c.item_no And c.price_type = 'V2'");
                    ListSql.Add("Update bi_t_item_info Set vip_price3 = c.item_price From bi_t_item_info a,bi_t_item_price c Where c.branch_no = '" + branch_no + "' And a.item_no = c.item_no And c.price_type = 'V3'");
                    ListSql.Add("Update bi_t_item_info Set base_price = c.item_price From bi_t_item_info a,bi_t_item_price c Where c.branch_no = '" + branch_no + "' And a.item_no = c.item_no And c.price_type = 'P1'");
                    ListSql.Add("Update bi_t_item_info Set base_price2 = c.item_price From bi_t_item_info a,bi_t_item_price c Where c.branch_no = '" + branch_no + "' And a.item_no = c.item_no And c.price_type = 'P2'");
                    break;
                // A space-table import refreshes only display_flag, both directly and for combined
                // items through pack detail.
                case "bi_t_item_space":
                    ListSql.Add("Update bi_t_item_info Set display_flag = b.display_flag From bi_t_item_info a, bi_t_item_space b Where b.branch_no ='" + branch_no + "'  And a.item_no = b.item_no And b.display_flag In ('0','1','2','3','4')");
                    ListSql.Add("Update bi_t_item_info Set display_flag = b.display_flag From bi_t_item_info a, bi_t_item_space b,bi_t_item_pack_detail c Where b.branch_no = '" + branch_no + "' And c.master_no = a.item_no And a.combine_sta = '3' And c.item_no = b.item_no And b.display_flag In ('0','1','2','3','4')");
                    break;
                default:
                    break;
            }
            return ListSql;
        }
        /// <summary>
        /// 创建触发器
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="ListSql"></param>
        void Trigger(string TableName, List<string> ListSql)
        {
            // The query counts sysobjects rows with the given trigger name. IsTrigger decides from
            // it whether the trigger exists, and a trigger that does not exist is neither dropped
            // nor created.
            string Selectsql = "Select count(*)From sysobjects Where Name Like '{0}'";
            string strsql = string.Empty;
            switch (TableName)
            {
                case "bi_t_item_info":
                    #region bi_t_item_info
                    #region MyRegion
                    strsql = string.Format(Selectsql, "tr_i_bi_t_item_info_after");
                    if (bizDown.IsTrigger(Config, strsql))
                    {
                        // The drop goes to index 0, ahead of the deletes, so the trigger does not
                        // fire on the bulk insert. The equivalent set-wide updates come from
                        // SpecialSurface instead.
                        ListSql.Insert(0, "drop trigger tr_i_bi_t_item_info_after");
                        // Recreated last, as a statement-level AFTER INSERT trigger. It reads the
                        // first two characters of the branch_no parameter, the same prefix
                        // Initialize keeps, and repeats the price and display updates for newly
                        // inserted items.
                        ListSql.Add("CREATE TRIGGER tr_i_bi_t_item_info_after AFTER INSERT\r\n\t                                            ORDER 1 ON bi_t_item_info\r\n\t                                            REFERENCING  NEW AS new_data\r\n\t                                            FOR EACH STATEMENT\r\n                                                BEGIN\r\n                                                declare @branch_no varchar(10);\r\n                                                select left(parm_value,2) into @branch_no from pos_t_parm where parm_id = 'branch_no';\r\n\r\n\t                                            update bi_t_item_info set price = c.item_price \r\n                                                from bi_t_item_info a,new_data b,bi_t_item_price c \r\n                                                where a.item_no = b.item_no\r\n                                                and c.branch_no = @branch_no\r\n                                                and a.item_no = c.item_no\r\n                                                and c.price_type = 'I1';\r\n\r\n\t                                            update bi_t_item_info set sale_price = c.item_price \r\n                                                from bi_t_item_info a,new_data b,bi_t_item_price c \r\n                                                where a.item_no = b.item_no\r\n                                                and c.branch_no = @branch_no\r\n                                                and a.item_no = c.item_no\r\n                                                and c.price_type = 'S1';\r\n\r\n                                                update bi_t_item_info set bottom_sale_price = c.item_price \r\n                                                from bi_t_item_info a,new_data b,bi_t_item_price c \r\n                                                where a.item_no = b.item_no\r\n                                                and c.branch_no = @branch_no\r\n                                                and a.item_no = c.item_no\r\n                                                and c.price_type = 'BS';\r\n\r\n\t                                            update bi_t_item_info set vip_price = c.item_price \r\n                                                from bi_t_item_info a,new_data b,bi_t_item_price c \r\n                                                where a.item_no = b.item_no\r\n                                                and c.branch_no = @branch_no\r\n                                                and a.item_no = c.item_no\r\n                                                and c.price_type = 'V1';\r\n\r\n\t                                            update bi_t_item_info set vip_price2 = c.item_price \r\n                                                from bi_t_item_info a,new_data b,bi_t_item_price c \r\n                                                where a.item_no = b.item_no\r\n                                                and c.branch_no = @branch_no\r\n                                                and a.item_no = c.item_no\r\n                                                and c.price_type = 'V2';\r\n\r\n\t                                            update bi_t_item_info set vip_price3 = c.item_price \r\n                                                from bi_t_item_info a,new_data b,bi_t_item_price c \r\n                                                where a.item_no = b.item_no\r\n                                                and c.branch_no = @branch_no\r\n                                                and a.item_no = c.item_no\r\n                                                and c.price_type = 'V3';\r\n\r\n\t                                            update bi_t_item_info set base_price = c.item_price \r\n                                                from bi_t_item_info a,new_data b,bi_t_item_price c \r\n                                                where a.item_no = b.item_no\r\n                                                and c.branch_no = @branch_no\r\n                                                and a.item_no = c.item_no\r\n                                                and c.price_type = 'P1';\r\n\r\n\t                                            update bi_t_item_info set base_price2 = c.item_price \r\n                                                from bi_t_item_info a,new_data b,bi_t_item_price c \r\n                                                where a.item_no = b.item_no\r\n                                                and c.branch_no = @branch_no\r\n                                                and a.item_no = c.item_no\r\n                                                and c.price_type = 'P2';\r\n\r\n                                                update bi_t_item_info set display_flag = b.display_flag \r\n                                                from bi_t_item_info a, bi_t_item_space b,new_data c \r\n                                                where b.branch_no = @branch_no\r\n                                                and a.item_no = b.item_no \r\n                                                and a.item_no = c.item_no\r\n                                                and b.display_flag in ('0','1','2','3','4');\r\n\r\n                                                update bi_t_item_info set display_flag = b.display_flag \r\n                                                from bi_t_item_info a, bi_t_item_space b,bi_t_item_pack_detail c \r\n                                                where b.branch_no = @branch_no\r\n                                                and c.master_no = a.item_no\r\n                                                and a.combine_sta = '3'\r\n                                                and c.item_no = b.item_no \r\n                                                and b.display_flag in ('0','1','2','3','4');\r\n                                                END");
                    }
                    #endregion
                    #endregion
                    break;
                case "bi_t_item_price":
                    #region bi_t_item_price
                    strsql = string.Format(Selectsql, "tr_i_bi_t_item_price_after");
                    if (bizDown.IsTrigger(Config, strsql))
                    {
                        #region MyRegion
                        ListSql.Insert(0, "drop trigger tr_i_bi_t_item_price_after");
                        // After insert on the price table, it copies each inserted row's price
                        // into the matching bi_t_item_info column when the row's branch equals the
                        // local branch prefix.
                        ListSql.Add("CREATE TRIGGER tr_i_bi_t_item_price_after AFTER INSERT\r\n\t                                        ORDER 1 ON bi_t_item_price\r\n\t                                        REFERENCING  NEW AS new_data\r\n\t                                        FOR EACH STATEMENT\r\n                                            BEGIN\r\n                                            declare @branch_no varchar(10);\r\n                                            select left(parm_value,2) into @branch_no from pos_t_parm where parm_id = 'branch_no';\r\n\r\n\t                                        update bi_t_item_info set price = b.item_price \r\n                                            from bi_t_item_info a,new_data b\r\n                                            where a.item_no = b.item_no\r\n                                            and b.branch_no = @branch_no\r\n                                            and b.price_type = 'I1';\r\n\r\n\t                                        update bi_t_item_info set sale_price = b.item_price \r\n                                            from bi_t_item_info a,new_data b\r\n                                            where a.item_no = b.item_no\r\n                                            and b.branch_no = @branch_no\r\n                                            and b.price_type = 'S1';\r\n\r\n\t                                        update bi_t_item_info set bottom_sale_price = b.item_price \r\n                                            from bi_t_item_info a,new_data b\r\n                                            where a.item_no = b.item_no\r\n                                            and b.branch_no = @branch_no\r\n                                            and b.price_type = 'BS';\r\n\r\n\t                                        update bi_t_item_info set vip_price = b.item_price \r\n                                            from bi_t_item_info a,new_data b\r\n                                            where a.item_no = b.item_no\r\n                                            and b.branch_no = @branch_no\r\n                                            and b.price_type = 'V1';\r\n\r\n\t                                        update bi_t_item_info set vip_price2  = b.item_price \r\n                                            from bi_t_item_info a,new_data b\r\n                                            where a.item_no = b.item_no\r\n                                            and b.branch_no = @branch_no\r\n                                            and b.price_type = 'V2';\r\n\r\n\t                                        update bi_t_item_info set vip_price3  = b.item_price \r\n                                            from bi_t_item_info a,new_data b\r\n                                            where a.item_no = b.item_no\r\n                                            and b.branch_no = @branch_no\r\n                                            and b.price_type = 'V3';\r\n\r\n\t                                        update bi_t_item_info set base_price  = b.item_price \r\n                                            from bi_t_item_info a,new_data b\r\n                                            where a.item_no = b.item_no\r\n                                            and b.branch_no = @branch_no\r\n                                            and b.price_type = 'P1';\r\n\r\n\t                                        update bi_t_item_info set base_price2 = b.item_price \r\n                                            from bi_t_item_info a,new_data b\r\n                                            where a.item_no = b.item_no\r\n                                            and b.branch_no = @branch_no\r\n                                            and b.price_type = 'P2';\r\n                                            END");
                        #endregion
                    }
                    #endregion
                    break;
                case "bi_t_item_space":
                    #region bi_t_item_space
                    strsql = string.Format(Selectsql, "tr_i_bi_t_item_space_after");
                    if (bizDown.IsTrigger(Config, strsql))
                    {
                        #region MyRegion
                        ListSql.Insert(0, "drop trigger tr_i_bi_t_item_space_after");
                        // After insert on the space table, it copies the display flags 0 to 4 of
                        // the local branch onto items and onto combined items through pack detail.
                        ListSql.Add("CREATE TRIGGER tr_i_bi_t_item_space_after AFTER INSERT\r\n\t                                        ORDER 1 ON bi_t_item_space\r\n\t                                        REFERENCING  NEW AS new_data\r\n\t                                        FOR EACH STATEMENT\r\n                                            BEGIN\r\n                                            declare @branch_no varchar(10);\r\n                                            select left(parm_value,2) into @branch_no from pos_t_parm where parm_id = 'branch_no';\r\n\r\n                                            update bi_t_item_info set display_flag = b.display_flag \r\n                                            from bi_t_item_info a, new_data b\r\n                                            where b.branch_no = @branch_no\r\n                                            and a.item_no = b.item_no \r\n                                            and b.display_flag in ('0','1','2','3','4');\r\n\r\n                                            update bi_t_item_info set display_flag = b.display_flag \r\n                                            from bi_t_item_info a, new_data b,bi_t_item_pack_detail c \r\n                                            where b.branch_no = @branch_no\r\n                                            and c.master_no = a.item_no\r\n                                            and a.combine_sta = '3'\r\n                                            and c.item_no = b.item_no \r\n                                            and b.display_flag in ('0','1','2','3','4');\r\n                                            END");
                        #endregion
                    }
                    #endregion
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region 方法
        /// <summary>
        /// 获取本地库是否为sqlanywhere数据库
        /// </summary>
        /// <returns></returns>
        public MILELOR.PosTransfer.Model.BizResult IsSqlanywhere()
        {
            // Sends a request with the IsSqlanywhere business type through the _B_Down action. The
            // returned data is the cloud identifier that GudgeIsSqlanywhere and ToConfigureLocal
            // compare with or store as hq_clearround.
            DownModel Down = new DownModel();
            ((IParam)Down).bizType = Utils.ToStringEx((EnumBizType.IsSqlanywhere));
            return BizPBService.WebRequest(EnumAction._B_Down, Down);
        }
        /// <summary>
        /// 初始化参数
        /// </summary>
        public void Initialize()
        {
            try
            {
                // Only the first two characters of branch_no are kept. A value shorter than two
                // characters makes Substring throw, and the catch reports it.
                string strbranch_no = TransferCommand.Getpos_t_parmValue(Config.DBPath, "branch_no");
                if (!string.IsNullOrEmpty(strbranch_no))
                {
                    StaticDelegate.branch_no = strbranch_no.Substring(0, 2);
                }
                // The OEM flag and the cashno value are stored in shared static fields without any
                // check.
                StaticDelegate.Is_OEMFlag = TransferCommand.Getpos_t_parmValue(Config.DBPath, "DBOEM_UpdateFlag");
                StaticDelegate.jh = TransferCommand.Getpos_t_parmValue(Config.DBPath, "cashno");
            }
            catch (Exception ex)
            {
                StaticDelegate._ShowLog(false, "初始化参数失败！" + ex.Message);
            }
        }
        /// <summary>
        /// 下载服务器图片到本地
        /// </summary>
        /// <param name="arrayList"></param>
        void UpImage(List<Dictionary<string, string>> arrayList)
        {
            // Joins the pic_id value of each row into one comma-separated list, for example 5,7.
            // Requests those images, writes each one into the picture folder, and throws when the
            // request fails or returns no images.
            sys_t_image Model = new sys_t_image();
            foreach (Dictionary<string, string> propertys in arrayList)
            {
                foreach (string item in propertys.Keys)
                {
                    if (item == "pic_id")
                    {
                        Model.pic_idInWhere = Model.pic_idInWhere + propertys[item] + ",";
                        // Only the first pic_id key matters per row, so the key scan stops there.
                        break;
                    }
                }
            }
            // Drops the trailing comma left by the loop, so 5,7, becomes 5,7.
            Model.pic_idInWhere = Model.pic_idInWhere.Remove(Model.pic_idInWhere.Length - 1, 1);
            BizResult result = bizUp.GetImage(Model);
            if (result != null && result.bResult)
            {
                List<sys_t_image> list = JsonHelp.ToObject<List<sys_t_image>>(Utils.ToStringEx(result.data));
                if (list != null && list.Count > 0)
                {
                    // The folder is the application path with BwTrans removed, followed by picture
                    // and then 商品. It is created when it is missing.
                    string ProgramPathPicture = System.IO.Path.Combine(DataUtil.AppPath.Replace("BwTrans", ""), "picture", "商品");
                    if (!System.IO.Directory.Exists(ProgramPathPicture))
                    {
                        System.IO.Directory.CreateDirectory(ProgramPathPicture);
                    }
                    StaticDelegate._ShowLog(true, "图片路径:" + ProgramPathPicture);
                    int rowscount = 1;
                    foreach (sys_t_image iitem in list)
                    {
                        string picPath = System.IO.Path.Combine(ProgramPathPicture, iitem.pic_name);
                        // A name that resolves outside the picture folder, such as one containing
                        // ..\, is logged and skipped, and the remaining images are still written.
                        if (!IsInsideFolder(ProgramPathPicture, picPath))
                        {
                            StaticDelegate._ShowLog(false, "图片名称无效：" + iitem.pic_name);
                            continue;
                        }
                        // An existing file with the same name is overwritten.
                        System.IO.File.WriteAllBytes(picPath, iitem.picture);
                        rowscount++;
                    }
                    return;
                }
            }
            // Reached when the request fails, the list does not convert, or it is empty.
            // AddTaBData turns this exception into a failed import for the image table.
            throw new Exception("服务器图片下载到本地异常！");
        }
        /// <summary>
        /// 判断路径是否位于指定文件夹内
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            // Both paths are fully resolved first, so relative segments like .. are collapsed
            // before the prefix check.
            string root = System.IO.Path.GetFullPath(folder);
            if (!root.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                // The trailing separator stops a sibling folder with a longer name from passing.
                // Without it, ...\商品2\a.jpg would match the prefix ...\商品.
                root += System.IO.Path.DirectorySeparatorChar;
            }
            // The comparison ignores case, matching how Windows file paths compare.
            return System.IO.Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// 下载交接班数据
        /// </summary>
        /// <param name="Tag"></param>
        public void GFDownData(string Tag)
        {
            // Passes the tag and the configuration straight to the download helper.
            bizDown.GFDownData(Config, Tag);
        }
        /// <summary>
        /// 指定时间段下载
        /// </summary>
        /// <param name="StartTime"></param>
        /// <param name="StopTime"></param>
        public void AppointDataDown(string StartTime, string StopTime)
        {
            // Downloads the given time range in one call. UpTrans calls it for the today and
            // yesterday ranges, and ImportData calls it after a successful import.
            bizDown.AppointDataDown(Config, StartTime, StopTime);
        }
        /// <summary>
        /// 对账后数据导入
        /// </summary>
        /// <param name="StartTime"></param>
        /// <param name="StopTime"></param>
        /// <returns></returns>
        public int ImportData(string StartTime, string StopTime)
        {
            int result = 0;
            // Walks one calendar day at a time from StartTime and keeps going while the date plus
            // i days is not later than StopTime. For example, starting at 10:00 and stopping at
            // 09:00 two days later covers only two days, because the third step lands at 10:00,
            // past 09:00.
            for (int i = 0; Convert.ToDateTime(StartTime).AddDays(i) <= Convert.ToDateTime(StopTime); i++)
            {
                string CurrentPath = DataUtil.AppPath.Replace("BwTrans", "");
                string posbakuppath = "posbackup";
                // Each day's folder is posbackup under the application path without BwTrans, named
                // in yyyyMMdd form.
                string DirectoryName = System.IO.Path.Combine(CurrentPath, posbakuppath, Convert.ToDateTime(StartTime).AddDays(i).ToString("yyyyMMdd"));
                result += bizImport.Import(Config, DirectoryName);
            }
            // Records are re-downloaded for the range only when at least one record was imported,
            // so an empty import leaves the cloud range untouched.
            if (result > 0)
            {
                AppointDataDown(StartTime, StopTime);
            }
            return result;
        }
        /// <summary>
        /// 参数验证
        /// </summary>
        public Boolean ParameterCheck(Boolean IsOneMenu = false)
        {
            try
            {
                // Only intervals from 20 up to 999 seconds are accepted. Otherwise the current
                // value is kept, which is 90 for uploads unless an earlier check changed it.
                if (Config != null && Config.SCTime >= 20 && Config.SCTime < 1000)
                {
                    transSCTime = Config.SCTime;
                }
                else
                {
                    StaticDelegate._ShowLog(false, "获取上传数据数据间隔异常，自动默认每90秒传输一次！");
                }
                // Same rule for the download interval, whose default is 70.
                if (Config != null && Config.XZTime >= 20 && Config.XZTime < 1000)
                {
                    transXZTime = Config.XZTime;
                }
                else
                {
                    StaticDelegate._ShowLog(false, "获取下载数据数据间隔异常，自动默认每70秒传输一次！");
                }
                // The cloud database name is stored on a static field shared by all service
                // requests. If Config is null, this line throws and the catch returns false.
                BizPBService.pos_default_data = TransferCommand.Getpos_t_parmValue(Config.DBPath, "pos_default_data");
                if (string.IsNullOrEmpty(BizPBService.pos_default_data))
                {
                    StaticDelegate._ShowLog(false, "本地库获取云端数据库名称失败，无法进行传输，请检查本地库！");
                    return false;
                }
                hq_clearround = TransferCommand.Getpos_t_parmValue(Config.DBPath, "hq_clearround");
                if (string.IsNullOrEmpty(hq_clearround))
                {
                    // Only a caller passing IsOneMenu true may fill an empty identifier from the
                    // cloud. Other callers fail here.
                    if (!IsOneMenu)
                    {
                        StaticDelegate._ShowLog(false, "本地库唯一标识为空或者null，请检查本地库！");
                        return false;
                    }
                    if (!ToConfigureLocal())
                    {
                        StaticDelegate._ShowLog(false, "本地库唯一标识为空或者null，根据云端库标识配置本地库失败！");
                        return false;
                    }
                }
                // Same lazy table-list load as the start methods, done once while the network flag
                // is set.
                if ((ListTableName == null || ListTableName.Count <= 0) && StaticDelegate.IsNetwork)
                {
                    BizResult result = bizDown.GetTableName(new DownModel());
                    if (result.bResult)
                    {
                        ListTableName = JsonHelp.ToObject<List<bw_tab_tabledescModel>>(Utils.ToStringEx(result.data));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure during the checks shows a message and returns false, so StartData
                // creates no threads.
                StaticDelegate._ShowLog(false, "初始化参数异常：" + ex.Message);             
                return false;
            }
        }
        /// <summary>
        /// 进度条数量计算
        /// </summary>
        /// <param name="Count"></param>
        void ProgressBarCalculation(int Count)
        {
            // Sizes progress bumps so that their total stays within 98. For 40 tables, the step is
            // floor(98/40) = 2 per table, 80 in all. For 300 tables, it is 1 every ceil(300/98) =
            // 4 tables, 75 in all. DownPosData calls this only when there is at least one table.
            if (98 >= Count)
            {
                AfterCount = 1;
                SpeedOfProgress = Utils.ToIntEx(Math.Floor(Utils.ToDecimal(98) / Utils.ToDecimal(Count)));
            }
            else
            {
                AfterCount = Utils.ToIntEx(Math.Ceiling((Utils.ToDecimal(Count) / Utils.ToDecimal(98))));
                SpeedOfProgress = 1;
            }
        }
        /// <summary>
        /// 判断是否网络以及库的类型
        /// </summary>
        /// <returns></returns>
        public Boolean GudgeIsSqlanywhere()
        {
            // Without network, or once IsDatabaseValidation is set, this returns true without
            // contacting the cloud. The callers then handle the network state themselves.
            if (StaticDelegate.IsNetwork && !StaticDelegate.IsDatabaseValidation)
            {
                //判断库数否是sqlanywhere
                BizResult resIsSqlAnyWhere = IsSqlanywhere();
                // Passes only when the call succeeds and the returned data string equals
                // hq_clearround exactly.
                if (resIsSqlAnyWhere != null && resIsSqlAnyWhere.bResult && Utils.ToStringEx(resIsSqlAnyWhere.data) == hq_clearround)
                {
                    return true;
                }
                else
                {
                    // Three separate messages distinguish no reply, a reported error, and a
                    // successful reply with a different identifier.
                    if (resIsSqlAnyWhere == null)
                    {
                        StaticDelegate._ShowLog(false, "获取云端标识失败，无法检验数据库！");
                    }
                    else if (!resIsSqlAnyWhere.bResult)
                    {
                        StaticDelegate._ShowLog(false, "获取云端库唯一标识失败！错误：" + resIsSqlAnyWhere.ErrMsg);
                    }
                    else
                    {
                        StaticDelegate._ShowLog(false, "本地库唯一标识和云端库唯一标识校验不一致！");
                    }
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 根据云端库标识配置本地库
        /// </summary>
        /// <returns></returns>
        bool ToConfigureLocal()
        {
            // Asks the cloud for its identifier and writes it into the hq_clearround parameter. It
            // updates the in-memory field only after the database write succeeds, and returns
            // false offline, when validation is flagged, or on an empty or failed reply.
            if (StaticDelegate.IsNetwork && !StaticDelegate.IsDatabaseValidation)
            {
                //判断库数否是sqlanywhere
                BizResult resIsSqlAnyWhere = IsSqlanywhere();
                if (resIsSqlAnyWhere != null && resIsSqlAnyWhere.bResult && !string.IsNullOrEmpty(Utils.ToStringEx(resIsSqlAnyWhere.data)))
                {
                    if (TransferCommand.Updatepos_t_parmValue(Config.DBPath, "hq_clearround", Utils.ToStringEx(resIsSqlAnyWhere.data)))
                    {
                        hq_clearround = Utils.ToStringEx(resIsSqlAnyWhere.data);
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 微信订单自动检测
        /// </summary>
        /// <returns>
        /// 1 需要上传
        /// 2 无需上传
        /// </returns>
        public int? WXSendMessage()
        {
            try
            {
                // Loads the cloud database name when ParameterCheck has not run yet, so this check
                // also works without starting the transfer loops.
                if (string.IsNullOrEmpty(BizPBService.pos_default_data))
                {
                    BizPBService.pos_default_data = TransferCommand.Getpos_t_parmValue(Config.DBPath, "pos_default_data");
                    if (string.IsNullOrEmpty(BizPBService.pos_default_data))
                    {
                        StaticDelegate._ShowLog(false, "本地库获取云端数据库名称失败，无法进行传输，请检查本地库！");
                        return null;
                    }
                }
                // Returns the helper's result. The documented values are 1 for upload needed and 2
                // for none, while null means the check could not run.
                return OneTransfer.WXSendMessage();               
            }
            catch (Exception ex)
            {
                StaticDelegate._ShowLog(false, "微信订单自动检测失败！错误：" + ex.Message);
                // Only the message is logged here. Unlike other handlers, the full exception text
                // is not written to the log.
                Log.WriteLog(GetType(), "微信订单自动检测失败:" + ex.Message);
            }         
            return null;
        }
        #endregion
    }
}
