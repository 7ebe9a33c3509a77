/*
 * Passes status messages through the SQLite table bi_t_message_info, which acts as a queue.
 * SendMsg inserts a row with isShow '0'. GetMsg returns the unshown rows from the last five
 * minutes, marks them '1' and then deletes every row at '1'. Both methods hold the shared lock
 * objMsg for the whole operation, so within this process an insert cannot fall between GetMsg's
 * read, mark and delete steps.
 */
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.Model;
using MILELOR.SvrMgr.DBUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MILELOR.SvrMgr.Core.SQLite
{
    public class DalShowMsg
    {
        /// <summary>
        /// 支持多线程同步访问
        /// </summary>
        public static object objMsg=new object();
        /// <summary>
        /// 发送系统消息
        /// </summary>
        /// <param name="sMsg">消息内容</param>
        /// <param name="state">消息状态</param>
        public static void SendMsg(string sMsg, BackColors state)
        {
            string sSql = string.Empty;
            int state1 = 0;
            // Red and Error are stored as state -1. Every other BackColors value is stored as 1.
            switch (state)
            {
                case BackColors.Red:
                case BackColors.Error:
                    state1 = -1;//失败消息
                    break;

                default:
                    state1 = 1;//成功消息 ，橙色
                    break;
            }
            try
            {
                System.Threading.Monitor.Enter(objMsg);
                // Only the message text is quote-doubled, because it is the only free text placed
                // inside a literal. A null sMsg throws here, and the catch logs it.
                sSql = string.Format("insert into bi_t_message_info(guid,state,msg,nowDate,isShow) values('{0}','{1}','{2}','{3}','{4}')",
                      Guid.NewGuid().ToString(),state1, sMsg.Replace("'", "''"), Tl.GetLongNowDate,0);
                SQLiteHelper.ExecuteNonQuery(Utils.ServiceDbPath, CommandType.Text, sSql);
            }
            catch (Exception ex)
            {
                Utils.Log("SvrShowMsg", "SendMsgLog", ex);
            }
            finally
            {
                System.Threading.Monitor.Exit(objMsg);
            }
        }
        /// <summary>
        /// 获取实时消息
        /// </summary>
        /// <returns></returns>
        public static List<ShowMsgInfo> GetMsg()
        {
            string sSql = string.Empty;
            System.Data.DataSet data = null;
            string strValue = string.Empty;
            // GetMsg returns null when there are no matching rows, when an exception is logged, or
            // when marking the rows fails. Otherwise it returns one ShowMsgInfo per row.
            List<ShowMsgInfo> res = null;
            ShowMsgInfo mode = null;
            List<string> listSql = null;
            string sGuid=string.Empty;

            try
            {
                System.Threading.Monitor.Enter(objMsg);
                // The time test compares text. It works as a five-minute window only when nowDate
                // is stored in the same "YYYY-MM-DD HH:MM:SS" form that SQLite's datetime()
                // returns.
                sSql = string.Format("select * from  bi_t_message_info  where isShow='0'  and nowdate>datetime('now','localtime','-5 minute')");
                data = SQLiteHelper.ExecuteDataset(Utils.ServiceDbPath, CommandType.Text, sSql);
                if (data != null && data.Tables.Count > 0 && data.Tables[0].Rows.Count > 0)
                {
                    res = new List<ShowMsgInfo>();
                    listSql = new List<string>();
                    foreach (System.Data.DataRow dr in data.Tables[0].Rows)
                    {
                        sSql = string.Empty;
                        mode = new ShowMsgInfo();
                        mode.IState = Tl.ToInt(dr["state"]);
                        mode.MsgStr = Tl.ToString(dr["msg"]);
                        mode.OperDate = Tl.ToString(dr["nowDate"]);
                        res.Add(mode);
                        //修改状态
                        sSql = string.Format("update bi_t_message_info set isShow='1' where guid='{0}'", Tl.ToString(dr["guid"]));
                        listSql.Add(sSql);
                    }
                    // If the batch of updates fails, the messages already read are dropped by
                    // returning null. The delete below still runs and removes only rows that
                    // already reached '1'.
                    if (!SQLiteHelper.ExecuteNonQuery(Utils.ServiceDbPath, CommandType.Text, listSql))
                    {
                        res = null;
                    }
                    //删除已经获取的消息
                    sSql = "delete from  bi_t_message_info  where isShow='1'";
                    SQLiteHelper.ExecuteNonQuery(Utils.ServiceDbPath, CommandType.Text, sSql);

                }
            }
            catch (Exception ex)
            {
                Utils.Log("SvrShowMsg", "SendMsgLog", ex);
            }
            finally
            {
                System.Threading.Monitor.Exit(objMsg);
            }
            return res;
        }

    }
}
