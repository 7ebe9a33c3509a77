/*
 * Keeps a small message queue in a SQLite table at DataUtil.ErpDbPath. SendMsg appends a message
 * marked as not shown. GetMsg returns recent unshown messages, flags them as shown and then
 * deletes every shown row. Both methods hold the shared objMsg lock, so a read and a write from
 * different threads never interleave. The static constructor creates the table before either
 * method first runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MILELOR.DataSync.DBUtility;
using MILELOR.Compress;

using MILELOR.PosTransfer.Model;
using MILELOR.PosTransfer.DataUtility;
namespace MILELOR.PosTransfer.DAL.SQLITE
{
    public class DalShowMsg
    {
        public static object objMsg = new object();

        /// <summary>
        /// pos.msg is created empty by the provider: the message table is made on first use.
        /// </summary>
        static DalShowMsg()
        {
            try
            {
                // If creating the table fails, the error is only logged and the class still
                // finishes initialising.
                SQLiteHelper.ExecuteNonQuery(DataUtil.ErpDbPath, CommandType.Text, "create table if not exists bi_t_message_info(guid varchar(50) primary key, state int, msg text, nowDate datetime, isShow varchar(1))");
            }
            catch (Exception ex)
            {
                DataUtil.Log("DalShowMsg", "CreateTable", ex);
            }
        }

        public static void SendMsg(string sMsg, bool state)
        {
            string strsql = string.Empty;
            // True is stored as 1 and false as 0, with isShow set to "0". Single quotes are
            // removed from the text rather than escaped, so the stored message can differ from
            // sMsg; a null sMsg throws and is only logged.
            int newState = state ? 1 : 0;

            try
            {
                System.Threading.Monitor.Enter(objMsg);
                strsql = string.Format("insert into bi_t_message_info(guid,state,msg,nowDate,isShow) values('{0}','{1}','{2}','{3}','{4}')",
                    Guid.NewGuid().ToString(), newState, sMsg.Replace("'", ""), Tl.GetLongNowDate, "0");
                SQLiteHelper.ExecuteNonQuery(DataUtil.ErpDbPath, CommandType.Text, strsql);
            }
            catch (Exception ex)
            {
                DataUtil.Log("SvrShowMsg", "SendMsgLog", ex);
            }
            finally
            {
                System.Threading.Monitor.Exit(objMsg);
            }
        }

        public static List<ShowMsgInfo> GetMsg()
        {
            string strsql = string.Empty;
            DataSet dsList = null;
            string strError = string.Empty;
            List<ShowMsgInfo> datas = null;
            ShowMsgInfo info = null;
            List<string> list = null;
            string strGuid = string.Empty;
            try
            {
                System.Threading.Monitor.Enter(objMsg);

                // Only unshown rows newer than two minutes before the local time are read; older
                // unshown rows are not returned, and this method leaves them in the table.
                strsql = string.Format("select * from  bi_t_message_info  where isShow='0'  and nowdate>datetime('now','localtime','-2 minute')", new object[0]);
                dsList = SQLiteHelper.ExecuteDataset(DataUtil.ErpDbPath, CommandType.Text, strsql);

                if (dsList != null && dsList.Tables.Count > 0 && dsList.Tables[0].Rows.Count > 0)
                {
                    datas = new List<ShowMsgInfo>();
                    list = new List<string>();
                    foreach (DataRow row in dsList.Tables[0].Rows)
                    {
                        strsql = string.Empty;
                        info = new ShowMsgInfo();
                        info.IState = Tl.ToInt(row["state"]);
                        info.MsgStr = Tl.ToString(row["msg"]);
                        info.OperDate = Tl.ToString(row["nowDate"]);
                        datas.Add(info);

                        // Each returned row gets its own update keyed by guid, and all of them are
                        // queued for one batched call.
                        strsql = string.Format("update bi_t_message_info set isShow='1' where guid='{0}'", Tl.ToString(row["guid"]));
                        list.Add(strsql);
                    }

                    // If the batch fails, the caller gets null, the same as when nothing is
                    // pending.
                    if (!SQLiteHelper.ExecuteNonQuery(DataUtil.ErpDbPath, CommandType.Text, list))
                    {
                        datas = null;
                    }

                    // The cleanup removes every shown row, including any that the batch just
                    // flagged.
                    strsql = "delete from  bi_t_message_info  where isShow='1'";
                    SQLiteHelper.ExecuteNonQuery(DataUtil.ErpDbPath, CommandType.Text, strsql);
                }

            }
            catch (Exception ex)
            {
                DataUtil.Log("SvrShowMsg", "SendMsgLog", ex);
            }
            finally
            {
                System.Threading.Monitor.Exit(objMsg);
            }

            // The result is null when no rows matched or the update batch failed; an exception
            // partway through can return a partly filled list.
            return datas;
        }
    }
}
