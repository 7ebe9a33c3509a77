/*
 * Starts the background jobs for the task service: the database backup plan, started at most once
 * per process through the flag it shares with WinSvrProxy, and the automatic task manager.
 */
using MILELOR.SvrMgr.Core.SQLite;
using MILELOR.SvrMgr.Core.SQLServer;
using MILELOR.SvrMgr.DataUtility;

namespace MILELOR.SvrMgr.NTProxy
{
    public class WinTaskSvrProxy
    {

        DalBackupPlan backupPlan = new DalBackupPlan();
        DalServertaskMaster taskMaster = new DalServertaskMaster();
        string errMsg = string.Empty;

        public void StartApp()
        {
            // If WinSvrProxy.StartApp already set the flag, BackupDb never runs here.
            if (WinSvrProxy.isQiDongZiDongRenWuBeiFen == false)
            {
                WinSvrProxy.isQiDongZiDongRenWuBeiFen = true;
                Utils.TaskStart(() =>
                {
                    DalShowMsg.SendMsg("启动数据库备份计划~", BackColors.Black);
                    backupPlan.BackupDb();
                });
            }

            // Runs every time StartApp is called, with no guard.
            Utils.TaskStart(() =>{
                DalShowMsg.SendMsg("启动自动任务管理计划~", BackColors.Black);
                taskMaster.AutoTask();
            });
        }
    }
}
