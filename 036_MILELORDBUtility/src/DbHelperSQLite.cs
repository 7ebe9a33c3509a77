using System.Data.SQLite;

namespace MILELOR.DBUtility
{
    /// <summary>
    /// SQLite access for the local files (Log.pos).
    /// </summary>
    public class DbHelperSQLite
    {
        /// <summary>
        /// Runs one statement on its own connection; returns the rows it touched.
        /// </summary>
        public static int ExecuteSql(string connectionString, string SQLString, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(SQLString, connection))
            {
                if (cmdParms != null)
                {
                    cmd.Parameters.AddRange(cmdParms);
                }
                connection.Open();
                int rows = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return rows;
            }
        }
    }
}
