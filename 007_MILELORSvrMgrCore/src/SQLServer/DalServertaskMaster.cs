/*
 * Stores and reads scheduled server tasks in sys_t_servertask_master and runs them on their
 * schedules. AutoTask loads the tasks through GetList, which turns the stored flag F/D/W/M into
 * 分/日/周/月. It then starts one endless DoAutoTask loop per enabled task on the thread pool. Each
 * loop wakes on whole seconds, checks the task's schedule against the clock and calls ExecuteTask.
 * ExecuteTask runs the task's SQL or the day-end routine, either for each hosted account database
 * listed by DalDbMgr or for the default database, while holding the static objTask lock. Outcomes
 * go through DoTaskUser and SendMsg, which show the notice locally and forward it to the internal
 * chat server through SendToChat.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using MILELOR.SvrMgr.DBUtility;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.Model;
using MILELOR.SvrMgr.Core.SQLite;
using MILELOR.SvrMgr.Core.Chat;

namespace MILELOR.SvrMgr.Core.SQLServer
{
    /// <summary>
    /// 自动任务管理 代理层
    /// </summary>
    public class DalServertaskMaster
    {
        #region 更新
        /// <summary>
        /// 更新任务策略
        /// </summary>
        /// <param name="model"></param>
        public bool Update(sys_t_servertask_master model,ref string errMsg)
        {
            // Writes the schedule, status, notification settings and interval of one task, matched
            // by task_id. Name, memo, type, command and next time are not touched, so these
            // columns keep their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update sys_t_servertask_master set ");
         
            // task_timeflag is written exactly as the model carries it; no conversion back from
            // the 分/日/周/月 form that GetList produces is done here.
            strSql.Append("task_timeflag=@task_timeflag,");
          
            // task_weekday2 through task_weekday10 are integer flags. DoAutoTask treats 1 as "run
            // on that weekday" for weekday2 (Monday) through weekday8 (Sunday).
            strSql.Append("task_weekday2=@task_weekday2,");
            strSql.Append("task_weekday3=@task_weekday3,");
            strSql.Append("task_weekday4=@task_weekday4,");
            strSql.Append("task_weekday5=@task_weekday5,");
            strSql.Append("task_weekday6=@task_weekday6,");
            strSql.Append("task_weekday7=@task_weekday7,");
            strSql.Append("task_weekday8=@task_weekday8,");
            strSql.Append("task_weekday9=@task_weekday9,");
            strSql.Append("task_weekday10=@task_weekday10,");
            strSql.Append("task_time1=@task_time1,");
            strSql.Append("task_time2=@task_time2,");
            strSql.Append("task_time3=@task_time3,");
            strSql.Append("task_time4=@task_time4,");
            strSql.Append("task_time5=@task_time5,");
            strSql.Append("task_time6=@task_time6,");
            strSql.Append("task_time7=@task_time7,");
            strSql.Append("task_time8=@task_time8,");
            strSql.Append("task_time9=@task_time9,");
            strSql.Append("task_time10=@task_time10,");
            strSql.Append("task_status=@task_status,");
            
            strSql.Append("task_ExecPass_Notify=@task_ExecPass_Notify,");
            strSql.Append("task_ExecFail_Notify=@task_ExecFail_Notify,");
            strSql.Append("task_Notify_UserType=@task_Notify_UserType,");
            strSql.Append("task_notify_Users=@task_notify_Users,");  
            strSql.Append("task_interval=@task_interval");
            // If no row has this task_id, nothing is updated and Update returns false.
            strSql.Append(" where task_id=@task_id ");
          
            // Parameters are filled by array index below, so their order here must stay the same
            // as the index assignments: 27 entries, from @task_timeflag at 0 to @task_id at 26.
            SqlParameter[] parameters = {
					new SqlParameter("@task_timeflag", SqlDbType.VarChar,2),
					new SqlParameter("@task_weekday2", SqlDbType.Int,4),
					new SqlParameter("@task_weekday3", SqlDbType.Int,4),
					new SqlParameter("@task_weekday4", SqlDbType.Int,4),
					new SqlParameter("@task_weekday5", SqlDbType.Int,4),
					new SqlParameter("@task_weekday6", SqlDbType.Int,4),
					new SqlParameter("@task_weekday7", SqlDbType.Int,4),
					new SqlParameter("@task_weekday8", SqlDbType.Int,4),
					new SqlParameter("@task_weekday9", SqlDbType.Int,4),
					new SqlParameter("@task_weekday10", SqlDbType.Int,4),
					new SqlParameter("@task_time1", SqlDbType.DateTime),
					new SqlParameter("@task_time2", SqlDbType.DateTime),
					new SqlParameter("@task_time3", SqlDbType.DateTime),
					new SqlParameter("@task_time4", SqlDbType.DateTime),
					new SqlParameter("@task_time5", SqlDbType.DateTime),
					new SqlParameter("@task_time6", SqlDbType.DateTime),
					new SqlParameter("@task_time7", SqlDbType.DateTime),
					new SqlParameter("@task_time8", SqlDbType.DateTime),
					new SqlParameter("@task_time9", SqlDbType.DateTime),
					new SqlParameter("@task_time10", SqlDbType.DateTime),
					new SqlParameter("@task_status", SqlDbType.VarChar,2),
					
					new SqlParameter("@task_ExecPass_Notify", SqlDbType.Int,4),
					new SqlParameter("@task_ExecFail_Notify", SqlDbType.Int,4),
					new SqlParameter("@task_Notify_UserType", SqlDbType.Int,4),            
					new SqlParameter("@task_notify_Users", SqlDbType.VarChar,100),
                    new SqlParameter("@task_interval", SqlDbType.Int,4),
					new SqlParameter("@task_id", SqlDbType.Int,4)};
          
            // Index 0 is the time flag, 1–9 are weekday2–weekday10, 10–19 are
            // task_time1–task_time10, 20 is the status, 21–24 are the notification fields, 25 is
            // the interval and 26 is the key.
            parameters[0].Value = model.task_timeflag;

            parameters[1].Value = model.task_weekday2;
            parameters[2].Value = model.task_weekday3;
            parameters[3].Value = model.task_weekday4;
            parameters[4].Value = model.task_weekday5;
            parameters[5].Value = model.task_weekday6;
            parameters[6].Value = model.task_weekday7;
            parameters[7].Value = model.task_weekday8;
            parameters[8].Value = model.task_weekday9;
            parameters[9].Value = model.task_weekday10;
            parameters[10].Value = model.task_time1;
            parameters[11].Value = model.task_time2;
            parameters[12].Value = model.task_time3;
            parameters[13].Value = model.task_time4;
            parameters[14].Value = model.task_time5;
            parameters[15].Value = model.task_time6;
            parameters[16].Value = model.task_time7;
            parameters[17].Value = model.task_time8;
            parameters[18].Value = model.task_time9;
            parameters[19].Value = model.task_time10;
            parameters[20].Value = model.task_status;
           
            parameters[21].Value = model.task_ExecPass_Notify;
            parameters[22].Value = model.task_ExecFail_Notify;
            parameters[23].Value = model.task_Notify_UserType;
            parameters[24].Value = model.task_notify_Users;
            parameters[25].Value = model.task_interval;
            parameters[26].Value = model.task_id;
          
            // Returns true when the statement reports at least one affected row; errMsg receives
            // whatever text DbHelperSQL sets on failure.
            return DbHelperSQL.ExecuteSql(strSql.ToString(),ref errMsg, parameters) > 0;
        }
        #endregion

        #region date
        /// <summary>
        /// 得到任务数据集
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="errMsg">错误信息</param>
        private DataTable GetDataTable(string strWhere,ref string errMsg)
        {
            // Reads every column GetList maps, including task_nexttime, which Update never writes.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select task_id,task_name,task_memo,task_type,task_cmd,task_timeflag,task_interval,task_weekday2,task_weekday3,task_weekday4,task_weekday5,task_weekday6,task_weekday7,task_weekday8,task_weekday9,task_weekday10,task_time1,task_time2,task_time3,task_time4,task_time5,task_time6,task_time7,task_time8,task_time9,task_time10,task_nexttime,task_status,task_ExecPass_Notify,task_ExecFail_Notify,task_Notify_UserType,task_notify_Users ");
            strSql.Append(" FROM sys_t_servertask_master ");
            // strWhere is appended after "where 1=1", so a filter must start with its own
            // connector, for example " and task_status='1'". A blank or whitespace-only filter
            // returns every task.
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where  1=1 " + strWhere);
            }
            // Uses the DbHelperSQL overload without a connection string, unlike the per-account
            // calls in ExecuteTask that pass conStr.
            return DbHelperSQL.Query(strSql.ToString());       
        }

        /// <summary>
        /// 得到任务数据集
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="errMsg">错误信息</param>
        public List<sys_t_servertask_master> GetList(string strWhere, ref string errMsg)
        {
            // Stays null when the query returns no rows, so callers such as AutoTask must test for
            // null rather than for an empty list.
            List<sys_t_servertask_master> lstServerTask = null;
            sys_t_servertask_master svrTask = null;
            int n = 0;
            DataTable dt = null;

            try
            {
                dt = new DataTable();
                // The DataTable created just above is replaced by the query result.
                dt = GetDataTable(strWhere, ref errMsg);
                n = dt.Rows.Count;
                if (n > 0)
                {
                    lstServerTask = new List<sys_t_servertask_master>();
                    for (int i = 0; i < n; i++)
                    {
                        svrTask = new sys_t_servertask_master();

                        // task_id is always set; every other column is copied only when its text
                        // is non-empty.
                        svrTask.task_id = Tl.ToInt(dt.Rows[i]["task_id"]);
                        // A database NULL arrives as DBNull, whose ToString is "", so NULL columns
                        // fail this test and the property keeps its default value.
                        if (dt.Rows[i]["task_name"] != null && dt.Rows[i]["task_name"].ToString() != "")
                        {
                            svrTask.task_name = dt.Rows[i]["task_name"].ToString();
                        }
                        if (dt.Rows[i]["task_memo"] != null && dt.Rows[i]["task_memo"].ToString() != "")
                        {
                            svrTask.task_memo = dt.Rows[i]["task_memo"].ToString();
                        }
                        if (dt.Rows[i]["task_type"] != null && dt.Rows[i]["task_type"].ToString() != "")
                        {
                            svrTask.task_type = dt.Rows[i]["task_type"].ToString();
                        }
                        if (dt.Rows[i]["task_cmd"] != null && dt.Rows[i]["task_cmd"].ToString() != "")
                        {
                            svrTask.task_cmd = dt.Rows[i]["task_cmd"].ToString();
                        }

                        // The stored single-letter flag is converted, so "D" becomes "日". Any
                        // unknown letter becomes "", which later matches no case in DoAutoTask.
                        svrTask.task_timeflag = GetTimeflagToCN(Tl.ToString(dt.Rows[i]["task_timeflag"]));

                        if (dt.Rows[i]["task_interval"] != null && dt.Rows[i]["task_interval"].ToString() != "")
                        {
                            // int.Parse throws on non-numeric text. The exception leaves the loop,
                            // and the catch below returns only the rows mapped before it.
                            svrTask.task_interval = int.Parse(dt.Rows[i]["task_interval"].ToString());
                        }
                        if (dt.Rows[i]["task_weekday2"] != null && dt.Rows[i]["task_weekday2"].ToString() != "")
                        {
                            svrTask.task_weekday2 = int.Parse(dt.Rows[i]["task_weekday2"].ToString());
                        }
                        if (dt.Rows[i]["task_weekday3"] != null && dt.Rows[i]["task_weekday3"].ToString() != "")
                        {
                            svrTask.task_weekday3 = int.Parse(dt.Rows[i]["task_weekday3"].ToString());
                        }
                        if (dt.Rows[i]["task_weekday4"] != null && dt.Rows[i]["task_weekday4"].ToString() != "")
                        {
                            svrTask.task_weekday4 = int.Parse(dt.Rows[i]["task_weekday4"].ToString());
                        }
                        if (dt.Rows[i]["task_weekday5"] != null && dt.Rows[i]["task_weekday5"].ToString() != "")
                        {
                            svrTask.task_weekday5 = int.Parse(dt.Rows[i]["task_weekday5"].ToString());
                        }
                        if (dt.Rows[i]["task_weekday6"] != null && dt.Rows[i]["task_weekday6"].ToString() != "")
                        {
                            svrTask.task_weekday6 = int.Parse(dt.Rows[i]["task_weekday6"].ToString());
                        }
                        if (dt.Rows[i]["task_weekday7"] != null && dt.Rows[i]["task_weekday7"].ToString() != "")
                        {
                            svrTask.task_weekday7 = int.Parse(dt.Rows[i]["task_weekday7"].ToString());
                        }
                        if (dt.Rows[i]["task_weekday8"] != null && dt.Rows[i]["task_weekday8"].ToString() != "")
                        {
                            svrTask.task_weekday8 = int.Parse(dt.Rows[i]["task_weekday8"].ToString());
                        }
                        if (dt.Rows[i]["task_weekday9"] != null && dt.Rows[i]["task_weekday9"].ToString() != "")
                        {
                            svrTask.task_weekday9 = int.Parse(dt.Rows[i]["task_weekday9"].ToString());
                        }
                        if (dt.Rows[i]["task_weekday10"] != null && dt.Rows[i]["task_weekday10"].ToString() != "")
                        {
                            svrTask.task_weekday10 = int.Parse(dt.Rows[i]["task_weekday10"].ToString());
                        }
                        // DateTime.Parse reads the text that DataRow.ToString produced in the
                        // current culture, so both sides use the same format.
                        if (dt.Rows[i]["task_time1"] != null && dt.Rows[i]["task_time1"].ToString() != "")
                        {
                            svrTask.task_time1 = DateTime.Parse(dt.Rows[i]["task_time1"].ToString());
                        }
                        if (dt.Rows[i]["task_time2"] != null && dt.Rows[i]["task_time2"].ToString() != "")
                        {
                            svrTask.task_time2 = DateTime.Parse(dt.Rows[i]["task_time2"].ToString());
                        }
                        if (dt.Rows[i]["task_time3"] != null && dt.Rows[i]["task_time3"].ToString() != "")
                        {
                            svrTask.task_time3 = DateTime.Parse(dt.Rows[i]["task_time3"].ToString());
                        }
                        if (dt.Rows[i]["task_time4"] != null && dt.Rows[i]["task_time4"].ToString() != "")
                        {
                            svrTask.task_time4 = DateTime.Parse(dt.Rows[i]["task_time4"].ToString());
                        }
                        if (dt.Rows[i]["task_time5"] != null && dt.Rows[i]["task_time5"].ToString() != "")
                        {
                            svrTask.task_time5 = DateTime.Parse(dt.Rows[i]["task_time5"].ToString());
                        }
                        if (dt.Rows[i]["task_time6"] != null && dt.Rows[i]["task_time6"].ToString() != "")
                        {
                            svrTask.task_time6 = DateTime.Parse(dt.Rows[i]["task_time6"].ToString());
                        }
                        if (dt.Rows[i]["task_time7"] != null && dt.Rows[i]["task_time7"].ToString() != "")
                        {
                            svrTask.task_time7 = DateTime.Parse(dt.Rows[i]["task_time7"].ToString());
                        }
                        if (dt.Rows[i]["task_time8"] != null && dt.Rows[i]["task_time8"].ToString() != "")
                        {
                            svrTask.task_time8 = DateTime.Parse(dt.Rows[i]["task_time8"].ToString());
                        }
                        if (dt.Rows[i]["task_time9"] != null && dt.Rows[i]["task_time9"].ToString() != "")
                        {
                            svrTask.task_time9 = DateTime.Parse(dt.Rows[i]["task_time9"].ToString());
                        }
                        if (dt.Rows[i]["task_time10"] != null && dt.Rows[i]["task_time10"].ToString() != "")
                        {
                            svrTask.task_time10 = DateTime.Parse(dt.Rows[i]["task_time10"].ToString());
                        }
                        if (dt.Rows[i]["task_nexttime"] != null && dt.Rows[i]["task_nexttime"].ToString() != "")
                        {
                            svrTask.task_nexttime = DateTime.Parse(dt.Rows[i]["task_nexttime"].ToString());
                        }
                        if (dt.Rows[i]["task_status"] != null && dt.Rows[i]["task_status"].ToString() != "")
                        {
                            svrTask.task_status = dt.Rows[i]["task_status"].ToString();
                        }
                        if (dt.Rows[i]["task_ExecPass_Notify"] != null && dt.Rows[i]["task_ExecPass_Notify"].ToString() != "")
                        {
                            svrTask.task_ExecPass_Notify = int.Parse(dt.Rows[i]["task_ExecPass_Notify"].ToString());
                        }
                        if (dt.Rows[i]["task_ExecFail_Notify"] != null && dt.Rows[i]["task_ExecFail_Notify"].ToString() != "")
                        {
                            svrTask.task_ExecFail_Notify = int.Parse(dt.Rows[i]["task_ExecFail_Notify"].ToString());
                        }
                        if (dt.Rows[i]["task_Notify_UserType"] != null && dt.Rows[i]["task_Notify_UserType"].ToString() != "")
                        {
                            svrTask.task_Notify_UserType = int.Parse(dt.Rows[i]["task_Notify_UserType"].ToString());
                        }
                        if (dt.Rows[i]["task_notify_Users"] != null && dt.Rows[i]["task_notify_Users"].ToString() != "")
                        {
                            svrTask.task_notify_Users = dt.Rows[i]["task_notify_Users"].ToString();
                        }

                        // One model object per row, in query order.
                        lstServerTask.Add(svrTask);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged only. lstServerTask is returned as it stands: null if the failure came
                // before the first row, or a partial list otherwise.
                Utils.Log("DalServertaskMaster", "GetLists", ex);
            }
            return lstServerTask;
        }
        #endregion

        #region 自动任务
        /// <summary>
        /// Starts the scheduler: one DoAutoTask worker per task whose status is "1". Each worker
        /// keeps the model object it was given, so later edits through Update are not seen by
        /// running workers.
        /// </summary>
        public void AutoTask()
        {
            // Empty filter: every task row is loaded.
            List<sys_t_servertask_master> lstServerTask = null;

            string errMsg = string.Empty;
            try
            {
                lstServerTask = GetList(string.Empty,ref errMsg);
                // Local notice sent even when no task is loaded.
                DalShowMsg.SendMsg("启动 消息通道", BackColors.Blue);

                if (lstServerTask != null)
                {
                    foreach (sys_t_servertask_master svrTask in lstServerTask)
                    {
                        // Only status "1" starts a worker; any other value, including empty,
                        // leaves the task idle.
                        if (svrTask.task_status == "1")
                        {
                            Utils.Log("DalServertaskMaster", "AutoTask-启动自动任务2", JsonHelp.ToString<sys_t_servertask_master>(svrTask));
                            // DoAutoTask never returns, so each enabled task keeps one thread-pool
                            // thread for the life of the process.
                            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(DoAutoTask), svrTask);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.Log("DalServertaskMaster", "AutoTask", ex);
            }
        }

        /// <summary>
        /// 异步任务
        /// </summary>
        /// <param name="svrTask2">执行任务</param>
        public void DoAutoTask(object svrTask2)
        {
            // Runs forever for one task. Each pass sleeps to the next whole second, formats the
            // clock into timeNow and dateNow, and then checks the task's schedule. ExecuteTask
            // runs on this same thread, so no seconds are checked while a task body is running.
            sys_t_servertask_master svrTask = (sys_t_servertask_master)svrTask2;
          
            // No exit condition: the loop ends only if an exception escapes it.
            while (true)
            {
                // Sleeps to the next second boundary. At 10:00:05.300 it sleeps 700 ms, so the
                // following format shows 10:00:06 and each second is checked about once.
                System.Threading.Thread.Sleep(1000 - DateTime.Now.Millisecond); //   暂停执行此线程

                // timeNow and dateNow are instance fields; DoAutoTask writes them and reads them
                // again in the same pass.
                timeNow = DateTime.Now.ToString("HH:mm:ss");

                // Day of month and time: a monthly task fires when its stored date ends with them.
                dateNow = DateTime.Now.ToString("dd HH:mm:ss");

                // Holds the converted flag from GetList; "" or any other value matches no case, so
                // the loop just keeps ticking.
                string timeflag = svrTask.task_timeflag;
        
                switch (timeflag)
                {
                    //分钟执行
                    case "分":
                        // Minute tasks ignore the stored times. With task_interval 5, the worker
                        // waits up to one second, then 300000 ms, executes, and repeats. An
                        // interval of 0 runs the task about once per second.
                        System.Threading.Thread.Sleep(svrTask.task_interval * 60 * 1000);
                        ExecuteTask(svrTask);
                        break;
                    case "日":
                        // Daily tasks fire when any of the ten stored times, converted by
                        // Tl.ToTime, equals timeNow ("HH:mm:ss") as a string. Only the time of day
                        // counts, and a stored time matched twice still fires once per second
                        // check.
                        if (
                             Tl.ToTime(svrTask.task_time1) == timeNow
                            || Tl.ToTime(svrTask.task_time2) == timeNow
                            || Tl.ToTime(svrTask.task_time3) == timeNow
                            || Tl.ToTime(svrTask.task_time4) == timeNow
                            || Tl.ToTime(svrTask.task_time5) == timeNow
                            || Tl.ToTime(svrTask.task_time6) == timeNow
                            || Tl.ToTime(svrTask.task_time7) == timeNow
                            || Tl.ToTime(svrTask.task_time8) == timeNow
                            || Tl.ToTime(svrTask.task_time9) == timeNow
                            || Tl.ToTime(svrTask.task_time10) == timeNow
                             )
                        {
                            ExecuteTask(svrTask);
                        }
                        break;
                    case "周":
                        // Weekly pairing: weekday2 with Monday and task_time1, weekday3 with
                        // Tuesday and task_time2, and so on up to weekday8 with Sunday and
                        // task_time7. A flag must equal 1, and today's Tl.WeekDayStr and the
                        // paired time must both match.
                        if (
                            (svrTask.task_weekday2 == 1 && Tl.WeekDayStr == "星期一" && Tl.ToTime(svrTask.task_time1) == timeNow)
                            || (svrTask.task_weekday3 == 1 && Tl.WeekDayStr == "星期二" && Tl.ToTime(svrTask.task_time2) == timeNow)
                            || (svrTask.task_weekday4 == 1 && Tl.WeekDayStr == "星期三" && Tl.ToTime(svrTask.task_time3) == timeNow)
                            || (svrTask.task_weekday5 == 1 && Tl.WeekDayStr == "星期四" && Tl.ToTime(svrTask.task_time4) == timeNow)
                            || (svrTask.task_weekday6 == 1 && Tl.WeekDayStr == "星期五" && Tl.ToTime(svrTask.task_time5) == timeNow)
                            || (svrTask.task_weekday7 == 1 && Tl.WeekDayStr == "星期六" && Tl.ToTime(svrTask.task_time6) == timeNow)
                            || (svrTask.task_weekday8 == 1 && Tl.WeekDayStr == "星期日" && Tl.ToTime(svrTask.task_time7) == timeNow)
                            )
                        {
                            ExecuteTask(svrTask);
                        }
                        break;
                    // A stored value whose Tl.ToDate text ends in "15 08:30:00" fires on day 15 of
                    // each month at 08:30:00. A day 31 never matches in months without one.
                    case "月":
                        // Monthly tasks compare the day and time of Tl.ToDate ("yyyyMMdd HH:mm:ss")
                        // with dateNow ("dd HH:mm:ss").
                        if (
                            Tl.ToDate(svrTask.task_time1).EndsWith(dateNow)
                            || Tl.ToDate(svrTask.task_time2).EndsWith(dateNow)
                            || Tl.ToDate(svrTask.task_time3).EndsWith(dateNow)
                            || Tl.ToDate(svrTask.task_time4).EndsWith(dateNow)
                            || Tl.ToDate(svrTask.task_time5).EndsWith(dateNow)
                            || Tl.ToDate(svrTask.task_time6).EndsWith(dateNow)
                            || Tl.ToDate(svrTask.task_time7).EndsWith(dateNow)
                            || Tl.ToDate(svrTask.task_time8).EndsWith(dateNow)
                            || Tl.ToDate(svrTask.task_time9).EndsWith(dateNow)
                            || Tl.ToDate(svrTask.task_time10).EndsWith(dateNow)
                             )
                        {
                            ExecuteTask(svrTask);
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// 执行任务
        /// </summary>
        /// <param name="taskMaster">sys_t_servertask_master对象</param>
        private void ExecuteTask(sys_t_servertask_master taskMaster)
        {
            // Runs one task body: either once per hosted account listed by localMgr, or once
            // against the default database when multi-account mode is off or no account rows
            // exist. type records which path is left to run.
            bool result = false;
            string errMsg = string.Empty;
            int type = 0;

            try
            {
                type = 0;
                // MoreDataManager "1" turns on the per-account loop; any other value goes straight
                // to the single-database path.
                if (Utils.ConfigInstance.MoreDataManager == "1")
                {
                    Utils.Debug("DalServertaskMaster", "云服务1");
                    // Filter " and 1=1 " keeps every account row.
                    DataSet ds = this.localMgr.GetList(string.Format(" and 1=1 "));
                    
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // Builds the connection string from the row's server, port, database
                            // name and credentials; the same database name is used as the account
                            // label in every notice.
                            string conStr = string.Format("server={0},{1};database={2};uid={3};pwd={4} ;Application Name=BWServiceUpgrade{2};Workstation ID=BWServiceUpgrade{2};Connection Timeout=36000", dr["dbip"], dr["conport"], dr["dbname"], dr["dbuser"], dr["dbpwd"]);///拼接连接字符串
                            string bothelp = dr["dbname"].ToString(); ////托管帐套名 
                            // An account with a blank database name is reported and skipped, and
                            // the loop continues with the next row.
                            if (string.IsNullOrWhiteSpace(bothelp))
                            {
                                Utils.Debug("DalServertaskMaster", "云服务1-1【自动任务：" + taskMaster.task_name + "】任务执行失败!数据库循环获取托管帐套名失败！");
                                this.DoTaskUser(taskMaster, "【自动任务：" + taskMaster.task_name + "】任务执行失败!数据库循环获取托管帐套名失败！", BackColors.Red);
                                continue;
                            }
                            else if (string.IsNullOrWhiteSpace(conStr))
                            {
                                Utils.Debug("DalServertaskMaster", "云服务1-2【自动任务：托管帐套[" + bothelp + "] " + taskMaster.task_name + "】任务执行失败!请配置数据库托管帐套信息！");
                                this.DoTaskUser(taskMaster, "【自动任务：托管帐套[" + bothelp + "] " + taskMaster.task_name + "】任务执行失败!请配置数据库托管帐套信息！", BackColors.Red);
                                continue;
                            }
                            else if (string.IsNullOrWhiteSpace(DalCommand.GetDBVer(conStr)))
                            {
                                // A blank answer from GetDBVer is taken as "server unreachable";
                                // the account is reported and skipped.
                                Utils.Debug("DalServertaskMaster", "云服务1-3【自动任务：托管帐套[" + bothelp + "] " + taskMaster.task_name + "】任务执行失败!无法连接数据库托管帐套服务器！");
                                this.DoTaskUser(taskMaster, "【自动任务：托管帐套[" + bothelp + "] " + taskMaster.task_name + "】任务执行失败!无法连接数据库托管帐套服务器！", BackColors.Red);
                                continue;
                            }
                            // Each account runs inside its own try, so one account's exception is
                            // logged and the loop moves on to the next.
                            try
                            {
                                // objTask is static, so task bodies from every worker thread run
                                // one after another, never overlapping.
                                Monitor.Enter(objTask);

                                #region 自动任务执行
                                Utils.Log("开始执行任务：" + JsonHelp.ToString<sys_t_servertask_master>(taskMaster) + " ,托管帐套:" + bothelp);
                                
                                // Task 1 may not run on a minute or daily schedule. return leaves
                                // ExecuteTask entirely, so the remaining accounts are not visited;
                                // the finally still releases the lock.
                                if (taskMaster.task_id == 1 && (taskMaster.task_timeflag == "分" || taskMaster.task_timeflag == "日"))
                                {
                                    this.DoTaskUser(taskMaster, taskMaster.task_name + "任务执行失败,【自动收缩数据库】不允许设置【分钟】和【天】执行，必须设置【周】或者【月】才允许执行。频繁收缩[" + bothelp + "]数据库会导致数据库置疑。", BackColors.Red);
                                    return;
                                }
                                // Task 4 with a type other than "sql" runs the day-end routine for
                                // this account instead of task_cmd.
                                if (taskMaster.task_id == 4 && taskMaster.task_type != "sql")
                                {
                                    doPosDaySumAll(taskMaster,conStr, bothelp);
                                }
                                else
                                {
                                    // Tasks 1 and 2 run task_cmd through ExecuteSql; all others
                                    // run it as a one-statement transaction.
                                    if (taskMaster.task_id == 1 || taskMaster.task_id == 2)
                                        result = DbHelperSQL.ExecuteSql(taskMaster.task_cmd, conStr, ref errMsg);
                                    else
                                    {
                                        Utils.Debug("DalServertaskMaster", "云服务1-4" + "taskMaster.task_cmd:" + taskMaster.task_cmd);
                                        // An empty command counts as success, which can still
                                        // trigger the success notice.
                                        if (!string.IsNullOrWhiteSpace(taskMaster.task_cmd))
                                            result = DbHelperSQL.ExecuteSqlTranBoolean(new List<string> { taskMaster.task_cmd }, conStr);
                                        else
                                            result = true;
                                    }

                                    Utils.Debug("DalServertaskMaster", "云服务1-5" + "taskMaster.task_ExecFail_Notify:" + taskMaster.task_ExecFail_Notify + " ,result:" + result);
                                    // At most one notice: failure when result is false and failure
                                    // notices are on, otherwise success when result is true and
                                    // success notices are on. Both flags compare against 1.
                                    if (taskMaster.task_ExecFail_Notify == 1 && !result)
                                    {
                                        this.DoTaskUser(taskMaster, "【自动任务：托管帐套[" + bothelp + "]" + taskMaster.task_name + "】任务执行失败!", BackColors.Red);
                                    }
                                    else if (taskMaster.task_ExecPass_Notify == 1 && result)
                                    {
                                        this.DoTaskUser(taskMaster, "【自动任务：托管帐套[" + bothelp + "]" + taskMaster.task_name + "】任务执行成功!", BackColors.Blue);
                                    }
                                }
                                // The end is logged only when the body returned normally.
                                Utils.Log("任务执行结束：" + taskMaster.task_id.ToString() + taskMaster.task_timeflag + " ,托管帐套[" + bothelp + "]");
                                #endregion
                            }
                            catch (Exception ex)
                            {
                                // Logged to both the debug and error logs, then the loop continues
                                // with the next account.
                                Utils.Debug("DalServertaskMaster", "云服务1-6:" + ex.Message);
                                Utils.Log("DalServertaskMaster", "DoAutoTask", ex);
                            }
                            finally
                            {
                                // Runs on every exit from the try, including the early return and
                                // exceptions, so the lock is always released.
                                Monitor.Exit(objTask);
                            }

                        }
                    }
                    else 
                    {
                        // Multi-account mode with no account rows falls back to the default
                        // database.
                        Utils.Debug("DalServertaskMaster", "云服务2-查询帐套信息为空，执行单帐套");
                        type = 1;
                       }
                    
                }
                else
                {
                    // Single-database mode.
                    type = 1;
                }
           
                // Same rules as the per-account body, but every call uses DbHelperSQL's default
                // connection.
                if (type == 1)
                {
                    try
                    {
                        Monitor.Enter(objTask);

                        #region 自动任务执行
                        Utils.Log("开始执行任务：" + taskMaster.task_id.ToString() + taskMaster.task_timeflag);
                        // Same refusal as in the per-account body; return ends ExecuteTask after
                        // the finally releases objTask.
                        if (taskMaster.task_id == 1 && (taskMaster.task_timeflag == "分" || taskMaster.task_timeflag == "日"))
                        {
                            this.DoTaskUser(taskMaster, taskMaster.task_name + "任务执行失败,【自动收缩数据库】不允许设置【分钟】和【天】执行，必须设置【周】或者【月】才允许执行。频繁收缩数据库会导致数据库置疑。", BackColors.Red);
                            return;
                        }
                        if (taskMaster.task_id == 4 && taskMaster.task_type != "sql")
                        {
                            // Default-database day-end, which also sends its own notice.
                            doPosDaySum(taskMaster);
                        }
                        else
                        {
                            // Unlike the per-account path, an empty task_cmd here is still passed
                            // to ExecuteSqlTranBoolean.
                            if (taskMaster.task_id == 1 || taskMaster.task_id == 2)
                                result = DbHelperSQL.ExecuteSql(taskMaster.task_cmd,ref errMsg);
                            else
                                result = DbHelperSQL.ExecuteSqlTranBoolean(new List<string> { taskMaster.task_cmd });

                            Utils.Debug("DalServertaskMaster", "单帐套1-" + "taskMaster.task_ExecFail_Notify:" + taskMaster.task_name + " , " + taskMaster.task_ExecFail_Notify + " ,result:" + result);
                            Utils.Debug("DalServertaskMaster", "单帐套2-" + "taskMaster.task_ExecPass_Notify:" + taskMaster.task_ExecPass_Notify);

                            // Same single-notice rule as the per-account path, without the account
                            // name in the text.
                            if (taskMaster.task_ExecFail_Notify == 1 && !result)
                            {
                                this.DoTaskUser(taskMaster, "【自动任务：" + taskMaster.task_name + "】任务执行失败!", BackColors.Red);
                             
                            }
                            else if (taskMaster.task_ExecPass_Notify == 1 && result)
                            {
                                this.DoTaskUser(taskMaster, "【自动任务：" + taskMaster.task_name + "】任务执行成功!", BackColors.Blue);
                            }
                            Utils.Debug("DalServertaskMaster", "单帐套3 ");
                            Utils.Debug("DalServertaskMaster", "单帐套4 :" + taskMaster.task_id.ToString() + " , " + taskMaster.task_timeflag);
                        }
                        // Written only when the body did not throw and did not take the early
                        // return.
                        Utils.Log("任务执行结束：" + taskMaster.task_id.ToString() + taskMaster.task_timeflag);
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        Utils.Debug("DalServertaskMaster", "异常通知：" + ex.Message);
                        Utils.Log("DalServertaskMaster", "DoAutoTask", ex);
                    }
                    finally
                    {
                        Monitor.Exit(objTask);
                    }
                }


               

            }
            catch (Exception ex)
            {
                // Catches failures outside the per-body try blocks, such as an exception from
                // localMgr.GetList.
                Utils.Log("DalServertaskMaster", "ExecuteTask自动任务：", ex);
            }
        }

        #region 日结相关


        #region 日结

        /// <summary>
        /// Day-end for the default database. PosDaySumNew does the work; this method then records
        /// the outcome and notifies. The notice is sent whatever the task's notification flags are.
        /// </summary>
        private void doPosDaySum(sys_t_servertask_master taskMaster)
        {
            string errMsg = string.Empty;
            bool success = false;
            // errMsg collects the failure text that is shown in the failure notice.
            success = PosDaySumNew(ref errMsg);
            if (!success)
            {
                // Stores "yyyyMMdd/HH:mm:ss/自动日结任务/失败" under Account_Date. The escaped \/ keeps a
                // literal slash whatever the culture's date separator is.
                DbHelperSQL.ExecuteSql("update sys_t_system set sys_var_value='" + DateTime.Now.ToString(@"yyyyMMdd\/HH:mm:ss") + "/自动日结任务/失败' where sys_var_id='Account_Date'");
                // Routed through DoTaskUser, so the recipients follow task_Notify_UserType.
                DoTaskUser(taskMaster, "【自动任务：" + taskMaster.task_name + "】任务执行失败,失败原因：" + errMsg, BackColors.Red);
            }
            else
            {
                DbHelperSQL.ExecuteSql("update sys_t_system set sys_var_value='" + DateTime.Now.ToString(@"yyyyMMdd\/HH:mm:ss") + "/自动日结任务/成功' where sys_var_id='Account_Date'");
                DoTaskUser(taskMaster, "【自动任务：" + taskMaster.task_name + "】任务执行成功!", BackColors.Blue);
            }
        }

        /// <summary>
        /// Two phases. First, pr_lockdata and pr_pos_daysum run in one transaction, and either both
        /// commit or both roll back. Second, whatever the first phase returned, pending finish rows
        /// are processed and every open day-sum sheet is approved one by one. The result is false
        /// if phase one failed or any sheet approval failed.
        /// </summary>
        private bool PosDaySumNew(ref string errMsg)
        {
            bool success = true;
            SqlParameter[] p = null;
            // Opened through DalCommand, not with a connection string.
            using (SqlConnection conn = DalCommand.Open())
            {
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        p = new SqlParameter[]{
     	                            new SqlParameter("@lock_id", SqlDbType.Int)
                                };
                        // pr_lockdata runs first, with @lock_id 10, inside the same transaction as
                        // pr_pos_daysum.
                        p[0].Value = 10;
                        DbHelperSQL.RunProcedure(conn, tran, p, "pr_lockdata");


                        p = new SqlParameter[]{
	                         new SqlParameter("@like_branch", SqlDbType.VarChar)
                            };
                        // "%" as a LIKE pattern matches every branch.
                        p[0].Value = "%";
                        DbHelperSQL.RunProcedure(conn, tran, p, "pr_pos_daysum");
                        // Commit is reached only when both procedures returned without throwing.
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        // A failure in either procedure rolls both back; success becomes false and
                        // errMsg keeps the exception text.
                        tran.Rollback();
                        success = false;
                        Utils.Log("自动任务日结异常：" + ex.ToString());
                        errMsg = ex.Message;
                    }
                }

                // This phase runs even after a phase-one rollback.
                try
                {
                    // Marks all pos_t_dotemp_fini rows approved, runs pr_pos_daysum_last, then
                    // deletes the marked rows. The last two steps run only when the update
                    // succeeded.
                    bool ok = DbHelperSQL.ExecuteSql("update pos_t_dotemp_fini set approve_flag = '1'");
                    if (ok)
                    {
                        p = new SqlParameter[]{
	                         new SqlParameter("@local_branch", SqlDbType.VarChar)
                            };

                        // @local_branch is fixed at "00".
                        p[0].Value = "00";

                        DbHelperSQL.RunProcedure("pr_pos_daysum_last", p, ref errMsg);
                    }
                    if (ok)
                    {
                        // Deletes only the rows flagged by the update above.
                        DbHelperSQL.ExecuteSql("delete from pos_t_dotemp_fini where approve_flag = '1'");
                    }

                    // DISTINCT gives each open sheet_no once, even when it has several item rows.
                    DataTable dt = DbHelperSQL.QueryTable("SELECT distinct sheet_no FROM pos_t_daysum_item where do_flag = '0' ", "pos_t_daysum_item");
                    int iCount = dt.Rows.Count;

                    for (int i = 0; i < iCount; i++)
                    {
                        string sheet_no = dt.Rows[i]["sheet_no"].ToString();
                        p = new SqlParameter[]{
		                 new SqlParameter("@trans_no", SqlDbType.VarChar),
                            new SqlParameter("@sheet_no", SqlDbType.VarChar),
                            new SqlParameter("@autocommit", SqlDbType.Int),
                            new SqlParameter("@local_branch", SqlDbType.VarChar)
                        };

                        // Per sheet: @trans_no "S", the sheet number, @autocommit 0 and
                        // @local_branch "00".
                        p[0].Value = "S";
                        p[1].Value = dt.Rows[i]["sheet_no"];
                        p[2].Value = 0;
                        p[3].Value = "00";

                        // Each approval runs on its own, outside the phase-one transaction, with a
                        // timeout argument of 3600.
                        bool isSuccess2 = DbHelperSQL.RunProcedureNoTrans("pr_sheet_appr", p, ref errMsg, 3600);
                        // A failed sheet marks the run failed and appends its number to errMsg;
                        // the loop still tries the remaining sheets.
                        if (!isSuccess2)
                        {
                            success = false;
                            Utils.Log("【日结单号：" + sheet_no + "错误！】");
                            errMsg += "【日结单号：" + sheet_no + "错误！】";
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception here replaces errMsg but leaves success as it was.
                    Utils.Log("日结任务审核单据发生异常:" + ex.ToString());
                    errMsg = "日结任务审核单据发生异常：" + ex.Message;
                }
            }
            // true only when phase one committed and every sheet approval returned true.
            return success;
        }


        /// <summary>
        /// 多帐套日结
        /// </summary>
        /// <param name="taskMaster"></param>
        private void doPosDaySumAll(sys_t_servertask_master taskMaster,string conStr,string name)
        {
            // Day-end for one hosted account, named name and reached through conStr. errMsg2 takes
            // the status-update errors, so errMsg still carries the day-end failure text into the
            // notice.
            string errMsg = string.Empty;
            string errMsg2 = string.Empty;
            bool success = false;
            // Same two-phase work as PosDaySumNew, against conStr.
            success = PosDaySumNewAll(conStr, ref errMsg);
            if (!success)
            {
                // The status row is written into this account's own sys_t_system, with the same
                // text format as doPosDaySum.
                DbHelperSQL.ExecuteSql("update sys_t_system set sys_var_value='" + DateTime.Now.ToString(@"yyyyMMdd\/HH:mm:ss") + "/自动日结任务/失败' where sys_var_id='Account_Date'",conStr,ref errMsg2);
                DoTaskUser(taskMaster, "【自动任务：托管帐套[" + name + "] " + taskMaster.task_name + "】任务执行失败,失败原因：" + errMsg, BackColors.Red);
            }
            else
            {

                DbHelperSQL.ExecuteSql("update sys_t_system set sys_var_value='" + DateTime.Now.ToString(@"yyyyMMdd\/HH:mm:ss") + "/自动日结任务/成功' where sys_var_id='Account_Date'", conStr, ref errMsg2);
                DoTaskUser(taskMaster, "【自动任务：托管帐套[" + name + "] " + taskMaster.task_name + "】任务执行成功!", BackColors.Blue);
            }
        }

        /// <summary>
        /// 直接连接字符串
        /// </summary>
        /// <param name="constr"></param>
        /// <returns></returns>
        public static SqlConnection Open(string constr)
        {
            // Returns the connection even when opening fails. A constructor failure returns null,
            // and an Open failure returns the unopened object; both are only logged.
            SqlConnection conn = null;
            try
            {
                conn = new SqlConnection(constr);
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                conn.Open();
            }
            catch (Exception ex)
            {
                // The caller gets no error signal besides the connection's state.
                Utils.Log(ex.ToString());
            }
            return conn;
        }

        /// <summary>
        /// 取连接字符串中的数据库名，不含帐号密码
        /// </summary>
        /// <param name="conStr"></param>
        /// <returns></returns>
        private static string GetDbName(string conStr)
        {
            try
            {
                // For "server=h,1433;database=shop1;uid=…" this returns "shop1", because
                // "database" maps to InitialCatalog; the name is used as a label in logs.
                return new SqlConnectionStringBuilder(conStr).InitialCatalog;
            }
            catch
            {
                // A string the builder cannot parse yields "", so the log lines just lack the
                // name.
                return string.Empty;
            }
        }


        /// <summary>
        /// Per-account copy of PosDaySumNew: every call passes conStr, and logs add the database
        /// name from GetDbName.
        /// </summary>
        private bool PosDaySumNewAll(string conStr, ref string errMsg)
        {
            bool success = true;
            SqlParameter[] p = null;
            // If Open could not open the connection, BeginTransaction throws before the inner try,
            // and the exception reaches ExecuteTask's per-account catch.
            using (SqlConnection conn = Open(conStr))
            {
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        p = new SqlParameter[]{
     	                            new SqlParameter("@lock_id", SqlDbType.Int)
                                };
                        p[0].Value = 10;
                        DbHelperSQL.RunProcedure(conn, tran, p, "pr_lockdata");


                        p = new SqlParameter[]{
	                         new SqlParameter("@like_branch", SqlDbType.VarChar)
                            };
                        p[0].Value = "%";
                        DbHelperSQL.RunProcedure(conn, tran, p, "pr_pos_daysum");
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();
                        success = false;
                        // The database name is added so failures of different accounts can be told
                        // apart in the log.
                        Utils.Log("自动任务日结异常：" + ex.ToString()+" , "+ GetDbName(conStr));
                        errMsg = ex.Message;
                    }
                }

                try
                {
                    // Also fills errMsg, so a later success here can leave earlier text in place
                    // while a failure replaces it.
                    bool ok = DbHelperSQL.ExecuteSql("update pos_t_dotemp_fini set approve_flag = '1'", conStr, ref errMsg);
                    if (ok)
                    {
                        p = new SqlParameter[]{
	                         new SqlParameter("@local_branch", SqlDbType.VarChar)
                            };

                        p[0].Value = "00";

                        DbHelperSQL.RunProcedure("pr_pos_daysum_last", conStr, p, ref errMsg);
                    }
                    if (ok)
                    {
                        DbHelperSQL.ExecuteSql("delete from pos_t_dotemp_fini where approve_flag = '1'", conStr, ref errMsg);
                    }

                    // Open sheets are read from the account database, not the default one.
                    DataTable dt = DbHelperSQL.QueryTable("SELECT distinct sheet_no FROM pos_t_daysum_item where do_flag = '0' ", "pos_t_daysum_item", conStr);
                    int iCount = dt.Rows.Count;

                    for (int i = 0; i < iCount; i++)
                    {
                        string sheet_no = dt.Rows[i]["sheet_no"].ToString();
                        p = new SqlParameter[]{
		                 new SqlParameter("@trans_no", SqlDbType.VarChar),
                            new SqlParameter("@sheet_no", SqlDbType.VarChar),
                            new SqlParameter("@autocommit", SqlDbType.Int),
                            new SqlParameter("@local_branch", SqlDbType.VarChar)
                        };

                        p[0].Value = "S";
                        p[1].Value = dt.Rows[i]["sheet_no"];
                        p[2].Value = 0;
                        p[3].Value = "00";

                        // Same approval call as the single-database version, with conStr and
                        // timeout 3600.
                        bool isSuccess2 = DbHelperSQL.RunProcedureNoTrans("pr_sheet_appr", conStr, p, ref errMsg,3600);
                        if (!isSuccess2)
                        {
                            success = false;
                            Utils.Log("【日结单号：" + sheet_no + "错误！】,"+ GetDbName(conStr));
                            errMsg += "【日结单号：" + sheet_no + "错误！】";
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The database name is added both to the log and to the errMsg that goes into
                    // the notice.
                    Utils.Log("日结任务审核单据发生异常:" + ex.ToString()+" , " + GetDbName(conStr));
                    errMsg = "日结任务审核单据发生异常：" + ex.Message + " , " + GetDbName(conStr);
                }
            }
            return success;
        }

        /// <summary>
        /// 门店查询是否总部
        /// </summary>
        /// <returns></returns>
        public string isHQ()
        {
            // Returns the Is_Distributed setting as text, or "" when the query throws.
            string sqlhq = string.Empty;
            string isVenderStr;
            try
            {
                sqlhq = "select sys_var_value from sys_t_system where sys_var_id='Is_Distributed'";
                // GetSingle returns the first column of the first row.
                isVenderStr = Tl.ToString(DbHelperSQL.GetSingle(sqlhq));
            }
            catch(Exception ex)
            {
                Utils.Log("PubConstant", "isHQ", ex.ToString());
                isVenderStr = string.Empty;
            }
            return isVenderStr;
        
        }


        /// <summary>
        /// Branch-limited day-end with preconditions. It refuses during month-end or data reset,
        /// runs pr_pos_daysum, and refuses while stock-count sheets are pending. Then it approves
        /// each open day-sum sheet of the branch, stopping at the first failure. errMsg carries the
        /// reason for any false result.
        /// </summary>
        private bool PosDaySum(ref string errMsg, string branchNo)
        {
            SqlParameter[] p = null;

            // Pending stock-count count; decimal because Tl.ToDecimal converts the scalar.
            decimal bcnt = 0;
            string sql = string.Empty;
            bool success = true;
            // Doubles single quotes because the branch is concatenated into SQL text: "A'B"
            // becomes "A''B". A null branch becomes "", which matches all branches.
            string safeBranchNo = (branchNo ?? string.Empty).Replace("'", "''");

            // Month-end in progress ("1") blocks the day-end before any work is done.
            if (DalCommand.GetSysValue("ismonthnowing") == "1")
            {
                errMsg = "正在月结，不允许日结！";

                return false;
            }

            if (DalCommand.GetSysValue("reset_nowing") == "1")
            {
                errMsg = "正在重整数据，不允许日结！";
                return false;
            }



            // Runs without parameters and outside any transaction; a false result ends the method
            // with errMsg from the helper.
            if (!DbHelperSQL.RunProcedureNoTrans("pr_pos_daysum", (IDataParameter[])null, ref errMsg, 3600))
                return false;

            // Counts stock-count sheets with approve_flag '99', an empty approve_flag2 and not
            // cancelled, for branches starting with the prefix; branch "01" also covers "0101".
            sql = "select  count(*) from pd_t_check_init where approve_flag = '99' and isnull(approve_flag2, '') = '' and isnull(cancel_flag, '0') = '0' and  branch_no like '" + safeBranchNo + "%'";
            bcnt = Tl.ToDecimal(DbHelperSQL.GetSingle(sql, ref errMsg));
            // Only zero pending counts lets the sheet approval go ahead.
            if (bcnt <= 0)
            {

                // The transaction holds pr_lockdata; the approvals below go through
                // RunProcedureNoTrans, which is not given conn or tran.
                using (SqlConnection conn = DalCommand.Open())
                {
                    using (SqlTransaction tran = conn.BeginTransaction())
                    {
                        try
                        {
                            p = new SqlParameter[]{
     	                        new SqlParameter("@lock_id", SqlDbType.Int)
                            };
                            p[0].Value = 10;
                            DbHelperSQL.RunProcedure(conn, tran, p, "pr_lockdata");

                            // Sheets whose branch starts with the prefix and whose do_flag is '0',
                            // each listed once.
                            sql = string.Format("select distinct sheet_no from pos_t_daysum_item where branch_no like '{0}%' and do_flag = '0' ", safeBranchNo);
                            DataTable dt = DbHelperSQL.QueryTable(sql, "dtName");

                            foreach (DataRow dr in dt.Rows)
                            {
                                string sheetNo = Tl.ToString(dr["sheet_no"]);

                                // Unlike PosDaySumNew, this call also passes @remote_appr "0" and
                                // @tiperr "1", and uses trans_no "pos_t_daysum".
                                p = new SqlParameter[]{
		                                new SqlParameter("@trans_no", SqlDbType.VarChar, 30),
                                        new SqlParameter("@sheet_no", SqlDbType.VarChar, 20),
                                        new SqlParameter("@autocommit", SqlDbType.VarChar, 15),
                                        new SqlParameter("@local_branch", SqlDbType.VarChar, 15),
                                        new SqlParameter("@remote_appr", SqlDbType.VarChar, 15),
                                        new SqlParameter("@tiperr", SqlDbType.VarChar, 1)
                                };

                                p[0].Value = "pos_t_daysum";
                                p[1].Value = sheetNo;
                                p[2].Value = 0;
                                // The local branch comes from DalCommand, not from branchNo.
                                p[3].Value = DalCommand.GetBranchNo();
                                p[4].Value = "0";
                                p[5].Value = "1";

                                success = DbHelperSQL.RunProcedureNoTrans("pr_sheet_appr", p, ref errMsg, 3600);

                                // The first failed sheet stops the loop; later sheets are not
                                // tried.
                                if (!success)
                                {
                                    break;
                                }
                            }


                            // Reached on both the all-passed and the stopped paths; success, not
                            // this rollback, carries the outcome.
                            tran.Rollback();

                        }
                        catch (Exception ex)
                        {
                            // An exception turns into false with the exception message.
                            tran.Rollback();
                            success = false;
                            errMsg = ex.Message;

                        }
                    }
                }
            }
            else
            {
                // Pending stock counts block the day-end entirely.
                errMsg = "有盘点未完成，不能日结!";
                success = false;
            }

            // true only when every precondition passed and every sheet approved.
            return success;
        }
        #endregion


        /// <summary>
        /// 新增日结操作错误信息
        /// </summary>
        /// <param name="oper_result"></param>
        /// <param name="oper_memo"></param>
        /// <param name="branch_no"></param>
        private void AddDaySumLog(string oper_result, string oper_memo, string branch_no)
        {
            // Writes one row to pos_t_daysum_log. Failures, including a null memo, are logged and
            // not rethrown.
            string errMsg = string.Empty;
            StringBuilder sb = new StringBuilder();
            try
            {
                sb.Append("insert into pos_t_daysum_log(");
                sb.Append("oper_id,oper_date,oper_result,oper_memo,branch_no)");
                sb.Append(" values (");
                sb.Append("@oper_id,@oper_date,@oper_result,@oper_memo,@branch_no)");
                SqlParameter[] parameters ={        new SqlParameter("@oper_id", SqlDbType.VarChar,20),               
               		                                new SqlParameter("@oper_date", SqlDbType.DateTime),
					                                new SqlParameter("@oper_result", SqlDbType.VarChar,1),
					                                new SqlParameter("@oper_memo", SqlDbType.VarChar,800),
                                                    new SqlParameter("@branch_no", SqlDbType.VarChar,15)};
                // Fixed operator id "0000" and the current time from Tl.GetLongNowDate.
                parameters[0].Value = "0000";
                parameters[1].Value = Tl.GetLongNowDate;
                parameters[2].Value = oper_result;
                // Single quotes are removed from the memo even though it is passed as a parameter;
                // the parameter size is 800 characters.
                parameters[3].Value = oper_memo.Replace("'","");
                parameters[4].Value = branch_no;
                DbHelperSQL.ExecuteSql(sb.ToString(), ref errMsg, parameters);
            }
            catch(Exception ex)
            {
                Utils.Log("DalServertaskMaster","AddDaySumLog", ex);
            }
        }
        #endregion

        #region 短信及微信通知
        /// <summary>
        /// 进行网络通告
        /// </summary>
        /// <param name="taskMaster"></param>
        /// <param name="msg"></param>
        private void DoTaskUser(sys_t_servertask_master taskMaster, string msg, BackColors backColor)
        {
            // Chooses recipients from task_Notify_UserType and passes them to SendMsg. A null list
            // means broadcast, so type 2 and any unlisted type end up broadcasting.
            string[] lstStr = null;
            switch (taskMaster.task_Notify_UserType)
            {
                case 0:  //不通知任何用户 只在服务器上显示通知信息
                    // Type 0 sends a whisper only to the fixed name BWERPSVR.
                    lstStr = new string[] { "BWERPSVR" };
                    break;
                case 1: //指定帐号
                    // Type 1 splits the stored list on ':', so "u1:u2" gives two whispers.
                    lstStr = taskMaster.task_notify_Users.Split(':');
                    break;
                case 2: //所有的用户
                    // Type 2 leaves lstStr null, which SendMsg turns into one broadcast.
                    break;
            }
            // The notice is shown locally by SendMsg whatever the recipient choice.
            this.SendMsg(lstStr, msg, backColor);
        }
        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="userLists"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private bool SendMsg(string[] userLists, string msg, BackColors backColor)
        {
            // Builds one JSON chat message per recipient, or a single broadcast. It shows the
            // notice locally and hands the batch to SendToChat. The result is true only if at
            // least one message was built and nothing threw.
            bool result = false;
            string userTo = string.Empty;
            MILELOR.SvrMgr.Core.Chat.Message message = new MILELOR.SvrMgr.Core.Chat.Message();
            string json = string.Empty;
            List<string> jsons = new List<string>();

            try
            {
                // The chat server takes a message only from a logged-in user: the task service's own name.
                message.userId = Utils.ConfigInstance.WinTaskServiceName;
                // null means broadcast: one message with plain text and no recipient.
                if (userLists == null)
                {
                    message.userCmd = UserCMD.Broadcast;
                    message.userMsg = string.Format("自动任务服务器通告消息  {0}\r\n{1}\r\n", Tl.GetLongNowDate, msg);
                    json = JSON.ToJson<MILELOR.SvrMgr.Core.Chat.Message>(message);
                    jsons.Add(json);
                    result = true;
                }
                else
                {
                    foreach (string userId in userLists)
                    {
                        // One Message object is reused, but it is serialized on each pass, so
                        // every JSON keeps its own recipient.
                        message.userCmd = UserCMD.Whisper;
                        message.userTo = userId;
                        message.isServer = true;
                        // The chat server decodes a whisper's text with Tl.ASCIIToStr.
                        message.userMsg = Tl.StrToASCII(string.Format("自动任务服务器通告消息 {0}\r\n{1}\r\n", Tl.GetLongNowDate, msg));
                        json = JSON.ToJson<MILELOR.SvrMgr.Core.Chat.Message>(message);
                        jsons.Add(json);
                        result = true;
                    }
                }
                // Local display happens before the chat send, so a chat failure still leaves the
                // local notice shown.
                DalShowMsg.SendMsg(string.Format("自动任务服务器通告消息 \r\n {0}", msg), backColor);
                // An empty recipient array still logs in and out with an empty batch.
                SendToChat(message.userId, jsons);
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                // Connection or receive failures from SendToChat, including its 5-second receive
                // timeout, end here as false.
                result = false;
                Utils.Log("DalServertaskMaster", "SendMsg", ex);
            }
            catch (Exception ex)
            {
                result = false;
                Utils.Log("DalServertaskMaster", "SendMsg", ex);
            }
            return result;
        }

        /// <summary>
        /// Static, so chat sends from every instance and thread go out one at a time.
        /// </summary>
        private static readonly object objChat = new object();

        /// <summary>
        /// 把通告交给内部消息服务器(ConfigEx的ServiceAddr:ChatPort): 登录, 逐条发送, 离开
        /// </summary>
        private void SendToChat(string sender, List<string> jsons)
        {
            // One user name: one notice at a time (the server reads a new client's first message before it accepts the next).
            lock (objChat)
            {
                // The server address must parse as an IP address; IPAddress.Parse throws
                // otherwise, and the exception goes back to SendMsg.
                ConfigEx config = Utils.ConfigExInstance;
                TcpClient client = new TCPConnection(IPAddress.Parse(config.ServiceAddr), Tl.ToInt(config.ChatPort)).Connect();
                if (client == null)
                {
                    Utils.Log("DalServertaskMaster", "SendMsg", "内部消息服务器连接失败");
                    return;
                }
                using (client)
                {
                    Socket socket = client.Client;
                    // A Receive that waits more than 5000 ms throws a SocketException, which
                    // SendMsg catches.
                    socket.ReceiveTimeout = 5000;
                    MILELOR.SvrMgr.Core.Chat.Message login = new MILELOR.SvrMgr.Core.Chat.Message() { userId = sender, userCmd = UserCMD.Login, isServer = true };
                    // Encoding.Default is used for every message sent on this socket.
                    socket.Send(Encoding.Default.GetBytes(JSON.ToJson<MILELOR.SvrMgr.Core.Chat.Message>(login)));
                    // The server answers the login before it reads this user's messages.
                    socket.Receive(new byte[1024]);
                    // Adds the Leave message to the caller's list itself, so it is sent last,
                    // after all notices.
                    jsons.Add(JSON.ToJson<MILELOR.SvrMgr.Core.Chat.Message>(new MILELOR.SvrMgr.Core.Chat.Message() { userId = sender, userCmd = UserCMD.Leave }));
                    foreach (string json in jsons)
                    {
                        socket.Send(Encoding.Default.GetBytes(json));
                    }
                    // The server closes the connection once it has handled Leave: only then may the name log in again.
                    byte[] buffer = new byte[4096];
                    // Reads and discards data until Receive returns 0, which means the server has
                    // closed the connection.
                    while (socket.Receive(buffer) > 0)
                    {
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 转换中文
        /// </summary>
        /// <param name="sChar"></param>
        /// <returns></returns>
        private string GetTimeflagToCN(string sChar)
        {
            // Maps the stored flag letters to the labels DoAutoTask switches on: F→分, D→日, W→周,
            // M→月. The letters are case-sensitive.
            string timeFlag = string.Empty;
            switch (sChar)
            {
                case "F":
                    timeFlag = "分";
                    break;
                case "D":
                    timeFlag = "日";
                    break;
                case "W":
                    timeFlag = "周";
                    break;
                case "M":
                    timeFlag = "月";
                    break;
                // Any other letter, including lowercase, gives "", so that task never fires.
                default:
                    break;
            }
            return timeFlag;
        }

        /// <summary>
        /// Current time as "HH:mm:ss" and current day and time as "dd HH:mm:ss", set on every
        /// DoAutoTask pass.
        /// </summary>
        private string timeNow = string.Empty;
        private string dateNow = string.Empty;


        #endregion


        /// <summary>
        /// Static lock around every task body in ExecuteTask, shared by all instances and worker
        /// threads.
        /// </summary>
        private static object objTask = new object();
        /// <summary>
        /// Source of the hosted account rows that ExecuteTask reads in multi-account mode.
        /// </summary>
        private DalDbMgr localMgr = new DalDbMgr();
    }
}
