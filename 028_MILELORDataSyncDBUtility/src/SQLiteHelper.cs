/*
 * Runs SQLite statements and queries on a caller-given connection string, opening a fresh
 * connection in each method and disposing it at the end. The single-statement ExecuteNonQuery and
 * ExecuteDataset let exceptions reach the caller, while the list form catches, logs and returns
 * false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace MILELOR.DataSync.DBUtility
{
    /// <summary>
    /// SQLite access (the pos.msg message queue). Each call opens and closes its own connection.
    /// </summary>
    public abstract class SQLiteHelper
    {
        public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(commandText, conn))
            {
                cmd.CommandType = commandType;
                conn.Open();
                // Returns the number of rows the statement changed.
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the statements in one transaction; false (rolled back) when one fails.
        /// </summary>
        public static bool ExecuteNonQuery(string connectionString, CommandType commandType, List<string> commandTexts)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            {
                conn.Open();
                using (SQLiteTransaction trans = conn.BeginTransaction())
                {
                    try
                    {
                        // Statements run in list order on the one transaction; an empty list
                        // commits nothing and still returns true.
                        foreach (string text in commandTexts)
                        {
                            using (SQLiteCommand cmd = new SQLiteCommand(text, conn, trans))
                            {
                                cmd.CommandType = commandType;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        trans.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // The first failing statement stops the loop, and the rollback also undoes
                        // the statements before it, so either all of them take effect or none.
                        trans.Rollback();
                        MILELOR.PosTransfer.DataUtility.DataUtil.Log("SQLiteHelper", "ExecuteNonQuery", ex.Message);
                        return false;
                    }
                }
            }
        }

        public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText)
        {
            DataSet ds = new DataSet();
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(commandText, conn))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
            {
                cmd.CommandType = commandType;
                // The adapter opens and closes the connection itself, so no Open call is needed;
                // each result set becomes its own table.
                adapter.Fill(ds);
            }
            return ds;
        }
    }
}
