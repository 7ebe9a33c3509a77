/*
 * Gives static access to SQLite databases whose full connection strings are passed in. Every call
 * opens a fresh connection through Open and builds its command with CreateCommand, and the using
 * blocks dispose both before returning. Open also seeds a missing database file from a schema
 * script kept next to it. Only the multi-statement overload catches exceptions; every other call
 * lets them reach the caller.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace MILELOR.SvrMgr.DBUtility
{
    /// <summary>
    /// SQLite 数据访问类 (service.db, ERP.msg, DBUpdata.bin); connStr 为完整连接字符串
    /// </summary>
    public abstract class SQLiteHelper
    {
        /// <summary>
        /// 执行SQL语句,返回影响的记录数
        /// </summary>
        public static int ExecuteNonQuery(string connStr, CommandType cmdType, string cmdText, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection conn = Open(connStr))
            using (SQLiteCommand cmd = CreateCommand(conn, cmdType, cmdText, cmdParms))
            {
                // Returns the number of rows changed by the statement, so 0 means nothing matched
                // rather than failure.
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行带参数的SQL语句,返回影响的记录数
        /// </summary>
        public static int ExecuteNonQuery(string connStr, string cmdText, params SQLiteParameter[] cmdParms)
        {
            return ExecuteNonQuery(connStr, CommandType.Text, cmdText, cmdParms);
        }

        /// <summary>
        /// 在一个事务中执行多条SQL语句,全部成功返回true,否则回滚并返回false
        /// </summary>
        public static bool ExecuteNonQuery(string connStr, CommandType cmdType, List<string> cmdTexts)
        {
            // All statements share one connection and one transaction, so a failure part-way
            // through undoes the earlier statements as well.
            using (SQLiteConnection conn = Open(connStr))
            using (SQLiteTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    // An empty list commits nothing and returns true; a null list throws inside
                    // the try, which rolls back and returns false.
                    foreach (string cmdText in cmdTexts)
                    {
                        using (SQLiteCommand cmd = CreateCommand(conn, cmdType, cmdText, null))
                        {
                            // Each command must be joined to the transaction explicitly to run
                            // inside it.
                            cmd.Transaction = tran;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                    return true;
                }
                catch (System.Exception ex)
                {
                    tran.Rollback();
                    MILELOR.SvrMgr.DataUtility.Utils.Log("SQLiteHelper", "ExecuteNonQuery", ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// 执行查询,返回DataSet
        /// </summary>
        public static DataSet ExecuteDataset(string connStr, CommandType cmdType, string cmdText)
        {
            using (SQLiteConnection conn = Open(connStr))
            using (SQLiteCommand cmd = CreateCommand(conn, cmdType, cmdText, null))
            using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                // The connection is already open, so the adapter leaves it open for the using
                // block to close; result tables get the adapter's default names ("Table",
                // "Table1", ...).
                da.Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// 执行查询,返回第一行第一列
        /// </summary>
        public static object ExecuteScalar(string connStr, CommandType cmdType, string cmdText)
        {
            using (SQLiteConnection conn = Open(connStr))
            using (SQLiteCommand cmd = CreateCommand(conn, cmdType, cmdText, null))
            {
                // The raw value is returned: null when there are no rows, and DBNull.Value for a
                // NULL cell, unlike DbHelperSQL.GetSingle.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// 执行带参数的查询,返回第一行第一列
        /// </summary>
        public static object ExecuteScalar(string connStr, string cmdText, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection conn = Open(connStr))
            using (SQLiteCommand cmd = CreateCommand(conn, CommandType.Text, cmdText, cmdParms))
            {
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Returns an open connection that the caller owns and must dispose.
        /// </summary>
        private static SQLiteConnection Open(string connStr)
        {
            // The connection strings build their paths with '\'; elsewhere than Windows it becomes the path separator.
            if (Path.DirectorySeparatorChar != '\\')
            {
                connStr = connStr.Replace('\\', Path.DirectorySeparatorChar);
            }
            // A missing database file is created from the schema script shipped beside it (<file>.sql).
            string schema = new SQLiteConnectionStringBuilder(connStr).DataSource + ".sql";
            // The check runs before Open because opening a SQLite file that does not exist creates
            // it empty. For example, DataSource "data\service.db" gives schema
            // "data\service.db.sql"; dropping its last 4 characters gives back "data\service.db",
            // and the script runs only if that file is absent.
            bool create = File.Exists(schema) && !File.Exists(schema.Substring(0, schema.Length - 4));
            SQLiteConnection conn = new SQLiteConnection(connStr);
            conn.Open();
            if (create)
            {
                // The whole script file is run as one command text, so it may contain several
                // statements.
                using (SQLiteCommand cmd = new SQLiteCommand(File.ReadAllText(schema), conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            return conn;
        }

        private static SQLiteCommand CreateCommand(SQLiteConnection conn, CommandType cmdType, string cmdText, SQLiteParameter[] cmdParms)
        {
            SQLiteCommand cmd = new SQLiteCommand(cmdText, conn);
            cmd.CommandType = cmdType;
            // A null parameter array is allowed; entries are added as given, without a null check.
            if (cmdParms != null)
            {
                foreach (SQLiteParameter parm in cmdParms)
                {
                    cmd.Parameters.Add(parm);
                }
            }
            return cmd;
        }
    }
}
