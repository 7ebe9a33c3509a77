/*
 * Upgrades the SQL Server schema by running upgrade scripts, then calls the stored procedure
 * pr_databasechg with the folder that holds the database's 'Midevan_Data' file. Failures are
 * logged and reported through errMsg.
 */
#region 引用命名空间
using System;
using System.Collections.Generic;

using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.DBUtility;
using MILELOR.SvrMgr.Model;
using MILELOR.SvrMgr.Core.SQLite;

#endregion
namespace MILELOR.SvrMgr.Core.SQL_Server
{
    public class DalNewArithmetic
    {
        /// <summary>
        /// 更新统计算法
        /// </summary>
        public static bool UpdataArithmetic(ref string errMsg)
        {
            bool bRet = false;
            string dbPath = string.Empty;

            try
            {
                ///是否更新数据库
                UpdataDb();
                // sysfiles gives the full file path and GetDirectoryName keeps only its folder; if
                // no row is found, an empty path is passed on.
                dbPath= Tl.ToString(DbHelperSQL.GetSingle("select FILENAME  from sysfiles where name = 'Midevan_Data'; "));
                if(!string.IsNullOrWhiteSpace(dbPath))
                   dbPath = System.IO.Path.GetDirectoryName(dbPath);

                SqlParameter[] parameter = new SqlParameter[]
       			{
                    new SqlParameter("@dbpath",SqlDbType.VarChar,2000)
                };
                parameter[0].Value = dbPath;

                bRet = DbHelperSQL.RunProcedureNoTrans("pr_databasechg", parameter, ref errMsg);

            }
            catch (Exception ex)
            {
                bRet = false;

                Utils.Log("DbHelperSql", "UpdataArithmetic", ex);
                errMsg = ex.Message;
            }

            return bRet;
        }
        private static bool UpdataDb()
        {
            List<string> sql = new List<string>();
            DalUpgrade dal = new DalUpgrade();
            sql = dal.GetUpSql();
            List<string> lists = new List<string>();
            foreach (string s in sql) {
                // Splits each script at a line break followed by optional whitespace and "go",
                // ignoring case, so "A\r\ngo\r\nB" yields "A" and "\r\nB"; all pieces then run in
                // one transaction.
                lists.AddRange(Regex.Split(s, "\r\n\\s*go", RegexOptions.IgnoreCase));
            }    
            return DbHelperSQL.ExecuteSqlTran(lists);
        }
    }
}
