/*
 * Runs statements against the SQL Server named by PubConstant.ConnectionString, except
 * TestConnetion, which takes its own connection string. Every method builds a new connection
 * inside using blocks, so no connection is shared between calls. Reads go through the private Fill
 * helper with a 600-second timeout: FillSchema for column shape only, Fill for data. GetSingle,
 * Query(string), QuerySchema and Exists let exceptions reach the caller, while the other forms
 * catch, log through DataUtil.Log and report failure as false, null or an empty string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MILELOR.PosTransfer.DataUtility;

namespace MILELOR.DataSync.DBUtility
{
    /// <summary>
    /// Head-office SQL Server access on PubConstant.ConnectionString (direct mode). Each call opens
    /// and closes its own connection. Queries throw to the caller; the bool forms log and return false.
    /// </summary>
    public abstract class DbHelperSQL
    {
        public static object GetSingle(string SQLString)
        {
            // Defaults to a 30-second command timeout; slow queries need the overload that takes
            // Times.
            return GetSingle(SQLString, 30);
        }

        public static object GetSingle(string SQLString, int Times)
        {
            using (SqlConnection connection = new SqlConnection(PubConstant.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(SQLString, connection))
            {
                cmd.CommandTimeout = Times;
                connection.Open();
                object obj = cmd.ExecuteScalar();
                // ExecuteScalar gives null when there is no row and DBNull when the first cell is
                // NULL; both become null so callers test one case.
                return (obj == null || obj == DBNull.Value) ? null : obj;
            }
        }

        /// <summary>
        /// Runs sqlstr on the given connection string; any failure gives an empty string.
        /// </summary>
        public static string TestConnetion(string sqlstr, string strCon)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(strCon))
                using (SqlCommand cmd = new SqlCommand(sqlstr, connection))
                {
                    connection.Open();
                    return Tl.ToString(cmd.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged here, while the other catch blocks in this class log
                // the full exception text.
                DataUtil.Log("DbHelperSQL", "TestConnetion", ex.Message);
                return string.Empty;
            }
        }

        public static DataTable Query(string SQLString)
        {
            DataSet ds = Fill(SQLString, false);
            // Null when the statement produces no result set, for example an UPDATE; a failure
            // throws instead.
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        public static DataSet Query(string SQLString, ref string errMsg)
        {
            try
            {
                return Fill(SQLString, false);
            }
            catch (Exception ex)
            {
                // The caller gets just the message while the log gets the full exception with
                // stack trace; the return is null on failure.
                errMsg = ex.Message;
                DataUtil.Log("DbHelperSQL", "Query", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Columns of the query's result, no rows.
        /// </summary>
        public static DataSet QuerySchema(string SQLString)
        {
            return Fill(SQLString, true);
        }

        public static bool Exists(string strSql)
        {
            // GetSingle throws on connection or SQL errors, so Exists throws too rather than
            // returning false.
            return Tl.ToInt(GetSingle(strSql)) > 0;
        }

        public static bool ExecuteSql(string SQLString)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(PubConstant.ConnectionString))
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    connection.Open();
                    cmd.ExecuteNonQuery();
                    return true;
                }
            }
            catch (Exception ex)
            {
                DataUtil.Log("DbHelperSQL", "ExecuteSql", ex.ToString());
                return false;
            }
        }

        public static bool RunProcedure(string storedProcName, IDataParameter[] parameters, ref string errMsg)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(PubConstant.ConnectionString))
                using (SqlCommand cmd = new SqlCommand(storedProcName, connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 600;
                    // A null array adds no parameters.
                    foreach (IDataParameter parameter in parameters ?? new IDataParameter[0])
                    {
                        cmd.Parameters.Add(parameter);
                    }
                    connection.Open();
                    cmd.ExecuteNonQuery();
                    // Detaches the parameters so the same objects can be added to another command;
                    // an SqlParameter can belong to only one collection at a time.
                    cmd.Parameters.Clear();
                    return true;
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                DataUtil.Log("DbHelperSQL", "RunProcedure", ex.ToString());
                return false;
            }
        }

        private static DataSet Fill(string SQLString, bool schemaOnly)
        {
            DataSet ds = new DataSet();
            using (SqlConnection connection = new SqlConnection(PubConstant.ConnectionString))
            using (SqlDataAdapter adapter = new SqlDataAdapter(SQLString, connection))
            {
                // No connection.Open here: the adapter opens the closed connection for the fill
                // and closes it again.
                adapter.SelectCommand.CommandTimeout = 600;
                if (schemaOnly) adapter.FillSchema(ds, SchemaType.Source);
                else adapter.Fill(ds);
            }
            return ds;
        }
    }
}
