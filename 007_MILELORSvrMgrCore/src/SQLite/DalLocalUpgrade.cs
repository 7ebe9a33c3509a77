/*
 * Adds a del_day int column to sys_t_backup_plan in the database at Utils.ServiceDbPath; errors
 * are swallowed, so a run after the column exists changes nothing.
 */
using MILELOR.SvrMgr.DBUtility;
using MILELOR.SvrMgr.DataUtility;
using System.Data;

namespace MILELOR.SvrMgr.Core.SQLite
{
    public class DalLocalUpgrade
    {
        //升级本地数据库表结构
        public static void Upgrade()
        {
            string sql = string.Empty;
            //sys_t_backup_plan表增加del_day字段
            sql = "alter table sys_t_backup_plan add del_day int";      
            
            try
            {
                SQLiteHelper.ExecuteNonQuery(Utils.ServiceDbPath, CommandType.Text, sql);
            }
            catch
            { }
        }
    }
}
