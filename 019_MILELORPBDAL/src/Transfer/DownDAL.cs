/*
 * Serves a download service: it reads change-tracking data and table rows from the SQL Server
 * database named by condition.DB, writes them as JSON text pages into a per-request folder under
 * Temp, then zips that folder and returns it Base64-encoded. GetChangeData is the main path. It
 * either takes a full snapshot or counts changes through CHANGETABLE and runs the caller-supplied
 * update and delete SQL. Each result goes to DownloadTxtPage, which splits it into files and, for
 * very large full snapshots, spreads the paging over ThreadDownloadTxtPage workers. DownloadFile
 * then compresses the folder and deletes it. SpecialSurface supplies the branch and table filters
 * used by both full and incremental queries, while the instance fields carry locks and the error
 * text shared between workers and the waiting caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using MILELOR.DBUtility;
using MILELOR.Utility;
using MILELOR.PB.Model;
using MILELOR.PB.Model.Transfer;
using System.Threading;
using System.IO;

namespace MILELOR.PB.DAL.Transfer
{
    public class DownDAL
    {
        /// <summary>
        /// Lock held while GetChangeData builds the random-plus-timestamp key that names its Temp
        /// folder.
        /// </summary>
        object obj = new object();

        /// <summary>
        /// 临时存储报错消息
        /// </summary>
        string ErrMsg = string.Empty;

        /// <summary>
        /// Lock that lets only one DownloadFile call on this instance compress and clean up at a
        /// time.
        /// </summary>
        object fileobj = new object();

        /// <summary>
        /// 获取表的最大变化版本号
        /// </summary>
        /// <returns></returns>
        public string GetCloudMaxUpdateSign(DownModel condition)
        {
            string CloudMaxUpdateSign = string.Empty;
            StringBuilder sb = new StringBuilder();
            // Every row of the view is mapped onto a DownModel, so each tracked table becomes one
            // list entry.
            sb.Append("Select * from view_change_tracking_table");
            DataTable dt = new DbHelper(condition.DB).QueryTableSqlTran(Utils.ToStringEx(sb));
            if (dt != null && dt.Rows.Count > 0)
            {
                List<DownModel> list = JsonHelp.DataTableChangeList<DownModel>(dt);

                sb.Clear();
                // The database's current change-tracking version is read once and stamped onto
                // every entry; if this query returns no row, each entry keeps the last_version the
                // view supplied.
                sb.Append("SELECT CHANGE_TRACKING_CURRENT_VERSION() as CloudMaxUpdateSign");
                dt = new DbHelper(condition.DB).QueryTableSqlTran(Utils.ToStringEx(sb));
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        list[i].last_version = Utils.ToIntEx(dt.Rows[0][0]);
                    }
                }

                // The caller receives the whole list as a JSON string.
                CloudMaxUpdateSign = JsonHelp.ToString(list);
            }
            else
            {
                // An empty view is treated as an error instead of returning an empty list.
                throw new Exception("view_change_tracking_table 视图数据获取出错！未获取到任何数据");
            }
            return CloudMaxUpdateSign;
        }

        /// <summary>
        /// 获取云端数据库指纹信息
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public string IsSqlanywhere(DownModel condition)
        {
            string guid = string.Empty;
            StringBuilder sb = new StringBuilder();
            // Only the first column of the first matching row is returned; no matching row raises
            // an exception rather than returning empty.
            sb.Append("SELECT sys_var_value FROM sys_t_system Where sys_var_id = 'hq_clearround' ");
            DataTable dt = new DbHelper(condition.DB).QueryTableSqlTran(Utils.ToStringEx(sb));
            if (dt != null && dt.Rows.Count > 0)
            {
                return Utils.ToStringEx(dt.Rows[0][0]);
            }
            else
                throw new Exception("获取云端唯一标识失败！");
        }

        /// <summary>
        /// 获取最新的增量数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public string GetChangeData(DownModel condition)
        {
            // Starts as the application base directory and is narrowed to Temp\key inside the lock
            // below.
            string filepath = AppDomain.CurrentDomain.BaseDirectory;//保存文本文件的
            try
            {
                string filename = string.Empty;
                StringBuilder sb = new StringBuilder();
                DataTable dt;
                DataTable dtnew;
                string key = string.Empty;

                lock (obj)
                {
                    // The key is a five-digit random number (10000 to 99999) followed by
                    // JsonHelp.GetTimeStamp, for example "48213" plus the stamp; DownloadFile
                    // reuses it to name the zip.
                    Random rd = new Random();
                    int num = rd.Next(10000, 100000);
                    key = Utils.ToStringEx(num) + JsonHelp.GetTimeStamp();
                    filepath = Path.Combine(filepath, "Temp", key);
                }

                // row_count of -1 selects a full, non-incremental download; any other value means
                // changes since last_version.
                if (condition.row_count == -1)
                {
                    if (condition.table_name == "sys_t_image")
                    {
                        // The row limit is one more than DownloadTxtPage's page size (10 for
                        // sys_t_image, 5000 otherwise), so getting 11 or 5001 rows back signals
                        // more than one page and makes DownloadTxtPage recount and page the whole
                        // table.
                        sb.Append("select top 11 " + condition.col_list + " from " + condition.table_name + " a " + SpecialSurface(condition.table_name, condition.BranchNo, false));
                    }
                    else
                        sb.Append("select top 5001 " + condition.col_list + " from " + condition.table_name + " a " + SpecialSurface(condition.table_name, condition.BranchNo, false));
                    dt = new DbHelper(condition.DB).QueryTableSqlTran(Utils.ToStringEx(sb));
                    if (dt != null && dt.Rows.Count > 0)//不作差异
                    {
                        DownloadTxtPage(filepath, dt, condition.table_name, condition.col_list, condition.DB, condition.BranchNo, true);//保存一个txt文件
                    }
                }
                else
                {
                    // del_cnt counts rows whose change operation is 'D' and data_cnt counts all
                    // changed rows since last_version; pos_t_vip_info reads its changes from
                    // pos_t_vip_info_down instead of itself.
                    if (condition.table_name == "pos_t_vip_info")
                        sb.Append("select sum( case when sys_change_operation = 'D' then 1 else 0 end) as del_cnt,count(*) as data_cnt from CHANGETABLE(CHANGES pos_t_vip_info_down," + condition.last_version + ") a");//差异表先查询条数
                    else
                        sb.Append("select sum( case when sys_change_operation = 'D' then 1 else 0 end) as del_cnt,count(*) as data_cnt from CHANGETABLE(CHANGES " + condition.table_name + "," + condition.last_version + ") a");//差异表先查询条数
                    dt = new DbHelper(condition.DB).QueryTableSqlTran(Utils.ToStringEx(sb));
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Zero changes returns an empty string before any folder is created. For
                        // data_cnt 12 and del_cnt 3, the update query runs because 12 - 3 = 9 > 0,
                        // and the delete query runs because 3 > 0.
                        if (Utils.ToDecimal(dt.Rows[0]["data_cnt"]) > 0)
                        {
                            if (Utils.ToDecimal(dt.Rows[0]["data_cnt"]) - Utils.ToDecimal(dt.Rows[0]["del_cnt"]) > 0)
                            {
                                // The literal 9999999 in update_sql is replaced by last_version,
                                // and the incremental filter is appended. That filter starts with
                                // "and", so it extends a condition that update_sql already holds.
                                dtnew = new DbHelper(condition.DB).QueryTableSqlTran(condition.update_sql.Replace("9999999", Utils.ToStringEx(condition.last_version)) + SpecialSurface(condition.table_name, condition.BranchNo,true));//转换需要下载的差异数据
                                if (dtnew != null && dtnew.Rows.Count > 0)
                                {
                                    DownloadTxtPage(filepath, dtnew, condition.table_name, condition.col_list, condition.DB, condition.BranchNo, false);//保存一个txt文件
                                }
                            }
                            if (Utils.ToDecimal(dt.Rows[0]["del_cnt"]) > 0)
                            {
                                // Deleted rows get no branch filter and are written with Type
                                // false, so their files take the "Delete" prefix.
                                dtnew = new DbHelper(condition.DB).QueryTableSqlTran(condition.del_sql.Replace("9999999", Utils.ToStringEx(condition.last_version)));           //转换需要删除的差异数据
                                if (dtnew != null && dtnew.Rows.Count > 0)
                                {
                                    DownloadTxtPage(filepath, dtnew, condition.table_name, condition.col_list, condition.DB, condition.BranchNo, false, false);//保存一个txt文件
                                }
                            }
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                }

                // The folder exists only if DownloadTxtPage wrote something; its contents are
                // zipped and returned as Base64, and an empty folder is removed and an empty
                // string returned.
                if (Directory.Exists(filepath))
                {
                    DirectoryInfo dip = new DirectoryInfo(filepath);
                    if (dip.GetFiles().Count() > 0)
                    {
                        byte[] data = DownloadFile(filepath, key);
                        return Convert.ToBase64String(data);
                    }
                    else
                        Directory.Delete(filepath, true);                                               //删除空文件夹
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                // Any failure removes the partly written folder before the exception is rethrown
                // to the caller.
                if (Directory.Exists(filepath))
                {
                    Directory.Delete(filepath, true);
                }
                throw ex;
            }
        }

        /// <summary>
        /// 下载文件以table_name-num.txt 文件存储在Temp文件夹下
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="dt"></param>
        /// <param name="tableName"></param>
        /// <param name="col_list">不完整数据的排序必须是已经分好页的表头</param>
        /// <param name="DB"></param>
        /// <returns></returns>
        void DownloadTxtPage(string filepath, DataTable dt, string tableName, string col_list, string DB, string BranchNo, bool IsWholeDown, bool Type = true)
        {
            // Creates the per-request folder on first use, so it exists only once some data is
            // written.
            if (!Directory.Exists(filepath))
            {
                Directory.CreateDirectory(filepath);
            }
            string path = string.Empty;
            // Must match the probe limits in GetChangeData (5001 and 11), which are one row above
            // these sizes.
            int PageSize = 5000;
            if (tableName == "sys_t_image")
            {
                PageSize = 10;
            }

            int cnt = 1;//总页数

            // Tables that fit in one page skip paging and are written as a single "-1" file below.
            if (dt.Rows.Count > PageSize)
            {
                // For a full download dt holds only the probe rows, so the whole table is
                // recounted with the same filter and paged from the database.
                if (IsWholeDown)
                {
                    // The first column's caption orders ROW_NUMBER, which keeps page boundaries
                    // stable between page queries.
                    string orderby = dt.Columns[0].Caption;//获取单号
                    string sql = "select count(1) from " + tableName + " a " + SpecialSurface(tableName, BranchNo, false);
                    dt = new DbHelper(DB).QueryTableSqlTran(sql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Above 50000 rows, work is split into chunks of 50000 handled on
                        // thread-pool threads. For 123456 rows, num = 2 + 1 = 3, with counts
                        // 50000, 50000 and 23456.
                        if (Utils.ToIntEx(dt.Rows[0][0]) > 50000)
                        {
                            int num = Utils.ToIntEx(dt.Rows[0][0]) / 50000;
                            num += Utils.ToIntEx(dt.Rows[0][0]) % 50000 == 0 ? 0 : 1;
                            ManualResetEvent[] Events = new ManualResetEvent[num];
                            for (int i = 0; i < num; i++)
                            {
                                Events[i] = new ManualResetEvent(false);

                                ThreadModel TModel = new ThreadModel();
                                TModel.Event = Events[i];

                                if ((i + 1) == num)
                                {
                                    TModel.Count = Utils.ToIntEx(dt.Rows[0][0]) - i * 50000;
                                }
                                else
                                    TModel.Count = 50000;

                                TModel.DB = DB;
                                TModel.col_list = col_list;
                                TModel.tableName = tableName;
                                TModel.BranchNo = BranchNo;
                                TModel.OrderBy = orderby;
                                TModel.filepath = filepath;
                                TModel.num = i;

                                ThreadPool.QueueUserWorkItem(new WaitCallback(ThreadDownloadTxtPage), TModel);
                            }
                            // Blocks until every chunk's event is set; any worker that recorded
                            // text in ErrMsg turns the whole download into an exception.
                            WaitHandle.WaitAll(Events);
                            if (!string.IsNullOrEmpty(ErrMsg))
                            {
                                throw new Exception(ErrMsg);
                            }
                        }
                        else
                        {
                            // For 12345 rows and PageSize 5000, cnt = 2 + 1 = 3. Pages cover
                            // rownum 1-5000, 5001-10000 and 10001-15000 and are written as
                            // table-1.txt to table-3.txt.
                            cnt = Utils.ToIntEx(dt.Rows[0][0]) / PageSize;
                            cnt += Utils.ToIntEx(dt.Rows[0][0]) % PageSize == 0 ? 0 : 1;
                            for (int i = 1; i <= cnt; i++)
                            {
                                sql = string.Format(" select * from (select ROW_NUMBER() over(order by {0}) as rownum," + col_list + " from {1} a " + SpecialSurface(tableName, BranchNo, false) + " )tt where rownum between {2} and {3}", orderby, tableName, (i - 1) * PageSize + 1, i * PageSize);
                                dt = new DbHelper(DB).QueryTableSqlTran(sql);
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    path = string.Format("{0}-{1}.txt", tableName, i);
                                    path = Path.Combine(filepath, path);
                                    File.WriteAllText(path, JsonHelp.ToJson(dt));
                                }
                                else
                                {
                                    // An empty page means the table shrank or the count was wrong,
                                    // and this aborts the download.
                                    throw new Exception("获取表" + tableName + "第" + i + "页数据失败,总共" + cnt + "页，分页下载失败!");
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("获取表" + tableName + "总条数失败，分页下载失败!");
                    }
                }
                else
                {
                    // Incremental results are already fully in memory, so they are split locally.
                    // For 11000 rows, cnt = 3 and the last page holds rows 10000 to 10999.
                    cnt = dt.Rows.Count / PageSize;
                    cnt += dt.Rows.Count % PageSize == 0 ? 0 : 1;
                    for (int i = 1; i <= cnt; i++)
                    {
                        // Clone copies only the schema; each page's rows are imported one by one
                        // into this empty table.
                        DataTable newdt = dt.Clone();
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            if ((j >= (i - 1) * PageSize) && (j < i * PageSize))
                            {
                                newdt.ImportRow(dt.Rows[j]);
                            }

                        }

                        if (newdt != null && newdt.Rows.Count > 0)
                        {
                            // Type false gives delete pages the "Delete" prefix, so update and
                            // delete files can share page numbers in one folder.
                            path = string.Format(Type ? "{0}-{1}.txt" : "Delete{0}-{1}.txt", tableName, i);
                            path = Path.Combine(filepath, path);
                            File.WriteAllText(path, JsonHelp.ToJson(newdt));
                        }
                        else
                        {
                            throw new Exception("获取表" + tableName + "第" + i + "页数据失败,总共" + cnt + "页，分页下载失败!");
                        }
                    }
                }
            }
            else
            {
                // A single page is always numbered 1, with or without the Delete prefix.
                if (Type)
                {
                    path = string.Format("{0}-{1}.txt", tableName, 1);//输出txt文件
                    path = Path.Combine(filepath, path);
                    File.WriteAllText(path, JsonHelp.ToJson(dt));
                }
                else
                {
                    path = string.Format("Delete{0}-{1}.txt", tableName, 1);//输出txt文件
                    path = Path.Combine(filepath, path);
                    File.WriteAllText(path, JsonHelp.ToJson(dt));
                }
            }
        }

        /// <summary>
        /// 多线程下载大表
        /// </summary>
        /// <param name="obj"></param>
        void ThreadDownloadTxtPage(object obj)
        {
            ThreadModel TModel = (ThreadModel)obj;
            try
            {
                string path = string.Empty;
                int PageSize = 5000;
                // A full 50000-row chunk yields 10 pages; the last chunk of 23456 rows yields 4 +
                // 1 = 5.
                int cnt = TModel.Count / PageSize;                              //根据原来的表设定页数
                cnt += TModel.Count % PageSize == 0 ? 0 : 1;
                int NPage = 0;//生成文件的时候可能会从0开始

                for (int i = 1; i <= cnt; i++)
                {
                    // Page numbers continue across chunks on the assumption that every earlier
                    // chunk has exactly 10 pages. Chunk 2, page 1 gives NPage 21, which reads
                    // rownum 100001 to 105000 and writes table-21.txt.
                    if (TModel.num > 0)
                    {
                        NPage = i + TModel.num * 10;
                    }
                    else
                    {
                        NPage = i;
                    }
                    // Uses the same ordering column and filter as the count taken in
                    // DownloadTxtPage, so rownum ranges line up with the chunk sizes.
                    string sql = string.Format(" select * from (select ROW_NUMBER() over(order by {0}) as rownum," + TModel.col_list + " from {1} a " + SpecialSurface(TModel.tableName, TModel.BranchNo, false) + " )tt where rownum between {2} and {3}", TModel.OrderBy, TModel.tableName, (NPage - 1) * PageSize + 1, NPage * PageSize);
                    DataTable dt = new DbHelper(TModel.DB).QueryTableSqlTran(sql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        path = string.Format("{0}-{1}.txt", TModel.tableName, NPage);
                        path = Path.Combine(TModel.filepath, path);
                        File.WriteAllText(path, JsonHelp.ToJson(dt));
                    }
                    else
                    {
                        // An empty page is recorded and logged but does not stop the loop. The
                        // caller throws after WaitAll because ErrMsg is non-empty.
                        ErrMsg = "多线程数据生成文件出错：获取表" + TModel.tableName + "第" + NPage + "页数据失败，分页下载失败!";
                        Log.WriteLog(GetType(), "多线程数据生成文件出错：获取表" + TModel.tableName + "第" + NPage + "页数据失败，分页下载失败!");
                    }
                }
                // The event is set both after the loop and in the catch, so the caller blocked in
                // WaitAll is released whether the chunk succeeds or fails.
                TModel.Event.Set();
            }
            catch (Exception e)
            {
                // Concurrent workers overwrite the same field, so only the last recorded message
                // reaches the caller.
                ErrMsg = "多线程数据生成文件出错：" + e.Message;
                Log.WriteLog(GetType(), "多线程数据生成文件出错：" + e.Message);
                TModel.Event.Set();
            }
        }

        /// <summary>
        /// 生成压缩包返回数据流
        /// </summary>
        /// <param name="filePath">放置txt文件的目录地址</param>
        /// <returns></returns>
        public byte[] DownloadFile(string filePath, string key)
        {
            // Only one compression per instance runs at a time, because the zip is written beside
            // the source folder in the shared Temp directory.
            lock (fileobj)
            {
                byte[] data = null;
                try
                {
                    string fpath = AppDomain.CurrentDomain.BaseDirectory;
                    // The zip is named key.zip in Temp, next to the key folder it is built from.
                    string rfilepath = Path.Combine(fpath, "Temp", key + ".zip");
                    // Zip.CompressDirectory receives the source folder, the target zip path, the
                    // application's bin folder and a password string.
                    Zip.CompressDirectory(filePath, rfilepath, Path.Combine(fpath, "bin"), "ZIP_PASSWORD_PLACEHOLDER");//压缩成 zip文件
                    // If no zip was produced, data stays null and null is returned after cleanup.
                    if (File.Exists(rfilepath))
                    {
                        data = FileToByte(rfilepath);
                    }
                    // Both the source folder and the zip are removed before returning, so the byte
                    // array is the only remaining copy of the package.
                    Directory.Delete(filePath, true);   //删除压缩前的文件
                    File.Delete(rfilepath);             //删除压缩后的
                    return data;
                }
                catch (Exception e)
                {
                    // Logs with the DownDAL type and rethrows, which lets GetChangeData's catch
                    // remove the folder if it still exists.
                    Log.WriteLog(typeof(DownDAL), e);
                    throw e;
                }
            }
        }

        /// <summary>
        /// 将指定的文件转换为 Byte[] 类型
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public byte[] FileToByte(String filePath)
        {
            // Reads the whole file in one call while allowing other readers; the length is cast to
            // int, so the file must be smaller than 2 GB.
            byte[] data = null;
            try
            {
                //创建一个新的 FileStream 实例并打开文件。
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // 创建一个 BinaryReader 实例。
                    BinaryReader br = new BinaryReader(fs);

                    // 调用 ReadBytes 方法读取文件并指定要读取的字符数。
                    var bytes = br.ReadBytes((int)fs.Length);

                    // 关闭 BinaryReader 和 FileStream。
                    br.Close();
                    fs.Close();
                    data = bytes;
                    return data;
                }
            }
            catch (Exception exp)
            {
                Log.WriteLog(typeof(DownDAL), exp);
                throw exp;
            }
        }

        /// <summary>
        /// 获取所有的row_no>lastversion查询语句
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public string GetColListAllSql(DownModel condition)
        {
            string delList = string.Empty;
            // The table name is quote-escaped before being placed inside the string literal passed
            // to the stored procedure.
            string sql1 = "exec pr_change_tracking_get_delsql '" + EscapeSql(condition.table_name) + "'";
            DataTable dt = new DbHelper(condition.DB).QueryTableSqlTran(sql1);
            if (dt != null && dt.Rows.Count > 0)
            {
                delList = Utils.ToStringEx(dt.Rows[0][0]);
            }
            else
            {
                throw new Exception("获取某个表的增量删除数据语句失败！");
            }

            // Both the table name and the column list are escaped, since each sits inside its own
            // quoted argument.
            sql1 = "exec pr_change_tracking_get_updatesql '" + EscapeSql(condition.table_name) + "','" + EscapeSql(condition.col_list) + "'";
            dt = new DbHelper(condition.DB).QueryTableSqlTran(sql1);
            if (dt != null && dt.Rows.Count > 0)
            {
                // The result is three Base64 parts joined by '|', in this order: delete SQL,
                // update SQL, column list.
                delList = DES.GetBase64(delList) + "|" + DES.GetBase64(Utils.ToStringEx(dt.Rows[0][0])) + "|" + DES.GetBase64(condition.col_list);
            }
            else
            {
                throw new Exception("获取某个表的增量更新数据语句失败！");
            }

            return delList;
        }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil; null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 特殊门店和特殊表过滤操作sql拼装
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private string SpecialSurface(string TableName, string branch_no, bool IsIncrement)
        {
            // The branch number is escaped once here, because every branch below inlines it inside
            // quotes.
            branch_no = EscapeSql(branch_no);
            string sql_ext = string.Empty;
            // Full downloads get a fragment starting with "where" and incremental ones a fragment
            // starting with "and". Price, space and system-branch tables are filtered only for
            // branches other than "00", while the display and hot-sale tables are always filtered.
            if (TableName == "pos_t_disp_bigcls" || TableName == "pos_t_disp_item" || TableName == "pos_t_hot_sale" || ((TableName == "bi_t_item_price" || TableName == "bi_t_item_space" || TableName == "sys_t_system_branch") && branch_no != "00"))
            {
                if (IsIncrement)
                    sql_ext = " and  a.branch_no = '" + branch_no + "'";
                else
                    sql_ext = " where  a.branch_no = '" + branch_no + "'";
            }
            else if (TableName == "pos_t_spec_result")
            {
                // Full downloads also keep only displayed rows whose end_date is today or later.
                // Style 120 gives a yyyy-mm-dd string, so the text comparison follows date order.
                if (IsIncrement)
                    sql_ext = " and (a.branch_no = '*' or a.branch_no = '" + branch_no + "')";
                else
                    sql_ext = " where (a.branch_no = '*' or a.branch_no = '" + branch_no + "') and (a.display_flag = '1') and ( a.end_date >= convert(varchar(10),getdate(),120) )";
            }
            else if (TableName == "pos_t_print_designer" || TableName == "pos_t_itemclsno_out")
            {
                if (IsIncrement)
                    sql_ext = " and (a.branch_no = '*' or a.branch_no = '" + branch_no + "')";
                else
                    sql_ext = " where (a.branch_no = '*' or a.branch_no = '" + branch_no + "')";
            }
            else if (TableName == "bi_zginfo" || TableName == "bi_zgitem" || TableName == "pos_t_spec_limit_setup")
            {
                // These tables store their scope in branch_jg, and "*" marks rows shared by all
                // branches.
                if (IsIncrement)
                    sql_ext = " and (a.branch_jg = '*' or a.branch_jg = '" + branch_no + "')";
                else
                    sql_ext = " where (a.branch_jg = '*' or a.branch_jg = '" + branch_no + "')";
            }
            else if (TableName == "sys_t_image")
            {
                // The image table is restricted to model_id 'I' in both modes.
                if (IsIncrement)
                    sql_ext = " and a.model_id = 'I'";
                else
                    sql_ext = " where a.model_id = 'I'";
            }
            else if (TableName == "cx_item_r" || TableName == "cx_cls_r" || TableName == "cx_brand_r" || TableName == "cx_sup_r" || TableName == "cx_sheet_r")
            {
                // Promotion tables filter by branch_jg in both modes; full downloads also require
                // use_flag '1' and an end date that is not in the past.
                if (IsIncrement)
                    sql_ext = " and (a.branch_jg = '*' or a.branch_jg = '" + branch_no + "')";
                else
                    sql_ext = " where (a.branch_jg = '*' or a.branch_jg = '" + branch_no + "') and (a.use_flag = '1') and ( a.end_date >= convert(varchar(10),getdate(),120) )";
            }
            else if (TableName == "bi_t_item_info" && !IsIncrement)
            {
                // Applies only to full downloads. Branch "00" uses the item's own display_flag,
                // while other branches exclude items whose per-branch entry in bi_t_item_space has
                // flag 0 or 4.
                if (branch_no == "00")
                {
                    sql_ext = " where a.display_flag not in ('0','4')";
                }
                else
                    sql_ext = " where not exists (select 1 from bi_t_item_space where branch_no = '" + branch_no + "' and item_no = a.item_no and display_flag in ('0','4'))";
            }

            else if ((TableName == "bi_t_item_barcode" || TableName == "bi_t_item_smbarcode" || TableName == "bi_t_item_pack_detail") && !IsIncrement)
            {
                // Barcode and pack tables drop rows whose item is excluded by the same display
                // rules as bi_t_item_info.
                if (branch_no == "00")
                {
                    sql_ext = " where not exists (select 1 from bi_t_item_info where item_no = a.item_no and display_flag in ('0','4'))";
                }
                else
                    sql_ext = " where not exists (select 1 from bi_t_item_space where branch_no = '" + branch_no + "' and item_no = a.item_no and display_flag in ('0','4'))";
            }

            else if (TableName == "pos_t_vip_info")
            {
                // VIP cards with status 1 or 3 are left out of both full and incremental
                // downloads.
                if (IsIncrement)
                    sql_ext = " and card_status Not In ('1','3')";
                else
                    sql_ext = " Where card_status Not In ('1','3')";
            }
            // Tables matching no case get an empty string, meaning no extra filter.
            return sql_ext;
        }

        /// <summary>
        /// 取Down两个表的表名数据
        /// </summary>
        /// <returns></returns>
        public String GetTableName(DownModel condition)
        {
            string result = string.Empty;
            // Reads every table name and description; no rows gives an empty string.
            string st = "select table_name,table_desc from bw_tab_tabledesc";
            DataTable dt = new DbHelper(condition.DB).QueryTableSqlTran(st);
            if (dt != null && dt.Rows.Count > 0)
            {
                // CommonDAL.DataTableTOString formats the rows, using condition.JsonData.
                result = CommonDAL.DataTableTOString(dt, condition.JsonData);
            }
            return result;
        }
    }
}
