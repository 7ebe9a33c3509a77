/*
 * Static ADO.NET helpers against SQL Server for plain statements, transactional batches, scalar
 * and DataSet queries, schema reads and stored procedures. Every call opens its own connection
 * from the connectionString property and closes it with using, so no connection or transaction is
 * shared between calls. The throwing overloads do the work, and the ref errMsg overloads wrap
 * them. Those wrappers copy the exception message, log the full exception through Utils.Log, and
 * then either return a failure value or rethrow. Stored procedure overloads build their command
 * through BuildProcCommand, which turns null input values into DBNull.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MILELOR.POSService.DataUtility;

namespace MILELOR.POSService.DBUtility
{
    /// <summary>
    /// 数据访问（静态），连接 PubConstant.ConnectionString。
    /// 返回数据的方法出错时抛出异常；返回 bool 并带 errMsg 的方法出错时返回 false。
    /// </summary>
    public abstract class DbHelperSQL
    {
        /// <summary>
        /// Read on every call, so each new connection uses whatever PubConstant currently holds.
        /// </summary>
        public static string connectionString
        {
            get { return PubConstant.ConnectionString; }
        }

        #region 执行语句
        /// <summary>
        /// Returns true or throws; it never returns false, so the bool only matters in the errMsg
        /// overload.
        /// </summary>
        public static bool ExecuteSql(string SQLString)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(SQLString, connection))
            {
                connection.Open();
                cmd.ExecuteNonQuery();
                return true;
            }
        }

        /// <summary>
        /// On failure errMsg receives only the exception message, while the log gets the full text
        /// with stack trace.
        /// </summary>
        public static bool ExecuteSql(string SQLString, ref string errMsg)
        {
            try
            {
                return ExecuteSql(SQLString);
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Utils.Log("DbHelperSQL", "ExecuteSql", ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 多条语句一个事务，返回影响的总行数
        /// </summary>
        public static int ExecuteSqlTran(List<string> SQLStringList)
        {
            // Null, empty and whitespace-only entries are dropped first, so a list of only blanks
            // commits an empty transaction and returns 0.
            List<CommandInfo> cmdList = new List<CommandInfo>();
            foreach (string sql in SQLStringList)
            {
                if (!string.IsNullOrWhiteSpace(sql))
                    cmdList.Add(new CommandInfo(sql, null));
            }
            return ExecuteSqlTran(cmdList);
        }

        /// <summary>
        /// Returns 0 on failure; by then the inner overload has already rolled back every
        /// statement.
        /// </summary>
        public static int ExecuteSqlTran(List<string> SQLStringList, ref string errMsg)
        {
            try
            {
                return ExecuteSqlTran(SQLStringList);
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Utils.Log("DbHelperSQL", "ExecuteSqlTran", ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// All commands share one connection and transaction, and the first exception rolls back
        /// everything run so far before being rethrown.
        /// </summary>
        public static int ExecuteSqlTran(List<CommandInfo> cmdList)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (SqlTransaction trans = conn.BeginTransaction())
                {
                    try
                    {
                        int count = 0;
                        foreach (CommandInfo info in cmdList)
                        {
                            using (SqlCommand cmd = new SqlCommand(info.CommandText, conn, trans))
                            {
                                if (info.Parameters != null)
                                    cmd.Parameters.AddRange(info.Parameters);
                                // Row counts are summed: updates touching 3 and 2 rows return 5,
                                // while a statement that reports no count adds -1, since
                                // ExecuteNonQuery returns -1 for it.
                                count += cmd.ExecuteNonQuery();
                                // Detaching the parameters lets the same SqlParameter objects be
                                // added to another command later, since one parameter can belong
                                // to only one collection.
                                cmd.Parameters.Clear();
                            }
                        }
                        trans.Commit();
                        return count;
                    }
                    catch
                    {
                        trans.Rollback();
                        throw;
                    }
                }
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 第一行第一列不为空且不为 0
        /// </summary>
        public static bool Exists(string strSql)
        {
            object obj = GetSingle(strSql);
            // A missing row or NULL counts as absent, and so does a scalar whose text is "0":
            // select count(*) giving 0 returns false, giving 4 returns true.
            return obj != null && Tl.ToString(obj) != "0";
        }

        public static bool TabExists(string TableName)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand("select count(*) from sysobjects where id = object_id(@name) and OBJECTPROPERTY(id, N'IsUserTable') = 1", connection))
            {
                cmd.Parameters.AddWithValue("@name", TableName);
                connection.Open();
                return Tl.ToInt(cmd.ExecuteScalar()) > 0;
            }
        }

        public static object GetSingle(string SQLString)
        {
            return GetSingle(SQLString, 30);
        }

        /// <summary>
        /// Times is the command timeout in seconds; the one-argument overload passes 30.
        /// </summary>
        public static object GetSingle(string SQLString, int Times)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(SQLString, connection))
            {
                cmd.CommandTimeout = Times;
                connection.Open();
                object obj = cmd.ExecuteScalar();
                // DBNull is mapped to null so callers test one value for both no row and a NULL
                // column.
                return (obj == null || obj == DBNull.Value) ? null : obj;
            }
        }

        public static object GetSingle(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(SQLString, connection))
            {
                cmd.Parameters.AddRange(cmdParms);
                connection.Open();
                object obj = cmd.ExecuteScalar();
                // Clearing after execution frees the caller's SqlParameter objects for reuse in
                // another command.
                cmd.Parameters.Clear();
                return (obj == null || obj == DBNull.Value) ? null : obj;
            }
        }

        /// <summary>
        /// The adapter opens and closes the connection itself; an empty result still yields a
        /// DataTable with columns but no rows.
        /// </summary>
        public static DataTable Query(string SQLString)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(SQLString, connectionString))
            {
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 返回全部结果集（Tables[0..n]）
        /// </summary>
        public static DataSet Query(string SQLString, ref string errMsg)
        {
            try
            {
                DataSet ds = new DataSet();
                using (SqlDataAdapter da = new SqlDataAdapter(SQLString, connectionString))
                {
                    da.Fill(ds);
                }
                return ds;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Utils.Log("DbHelperSQL", "Query", ex.ToString());
                // Rethrows after setting errMsg and logging, so a caller gets both the message and
                // the exception.
                throw;
            }
        }

        /// <summary>
        /// 只取结构（列与主键），不取数据
        /// </summary>
        public static DataSet QuerySchema(string SQLString)
        {
            DataSet ds = new DataSet();
            using (SqlDataAdapter da = new SqlDataAdapter(SQLString, connectionString))
            {
                // SchemaType.Source ignores any table mappings and builds the incoming schema as
                // is.
                da.FillSchema(ds, SchemaType.Source);
            }
            return ds;
        }

        /// <summary>
        /// Tests the string passed in, not the configured one; a failure is logged with its message
        /// only and reported as false.
        /// </summary>
        public static bool TestConnetion(string connStr)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connStr))
                {
                    connection.Open();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Utils.Log("DbHelperSQL", "TestConnetion", ex.Message);
                return false;
            }
        }
        #endregion

        #region 存储过程
        /// <summary>
        /// The command is tied to the caller's connection but not opened; the caller opens it or
        /// lets an adapter do so.
        /// </summary>
        private static SqlCommand BuildProcCommand(SqlConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(storedProcName, connection);
            command.CommandType = CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                if (parameter == null)
                    continue;
                // Null entries are skipped, and an input value left null becomes DBNull.Value,
                // because SqlClient treats a null Value as a parameter that was never supplied.
                if ((parameter.Direction == ParameterDirection.Input || parameter.Direction == ParameterDirection.InputOutput) && parameter.Value == null)
                    parameter.Value = DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// The parameter objects stay with the caller after Clear, so Output and ReturnValue values
        /// can be read from them once this returns true.
        /// </summary>
        public static bool RunProcedure(string storedProcName, IDataParameter[] parameters, ref string errMsg)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                using (SqlCommand cmd = BuildProcCommand(connection, storedProcName, parameters))
                {
                    connection.Open();
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    return true;
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Utils.Log("DbHelperSQL", "RunProcedure", storedProcName + ":" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// The adapter opens the connection for Fill; the first result set is named tableName and
        /// further ones get tableName1, tableName2 and so on.
        /// </summary>
        public static DataSet RunProcedure(string storedProcName, IDataParameter[] parameters, string tableName, ref string errMsg)
        {
            try
            {
                DataSet ds = new DataSet();
                using (SqlConnection connection = new SqlConnection(connectionString))
                using (SqlDataAdapter da = new SqlDataAdapter(BuildProcCommand(connection, storedProcName, parameters)))
                {
                    da.Fill(ds, tableName);
                    da.SelectCommand.Parameters.Clear();
                }
                return ds;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Utils.Log("DbHelperSQL", "RunProcedure", storedProcName + ":" + ex.ToString());
                throw;
            }
        }

        public static bool ProcedureExecuteScalar(string storedProcName, SqlParameter[] parameters, ref object result, ref string errMsg)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                using (SqlCommand cmd = BuildProcCommand(connection, storedProcName, parameters))
                {
                    connection.Open();
                    // Unlike GetSingle, the scalar is returned as is, so result may be null for no
                    // row or DBNull.Value for a NULL column.
                    result = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();
                    return true;
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Utils.Log("DbHelperSQL", "ProcedureExecuteScalar", storedProcName + ":" + ex.ToString());
                return false;
            }
        }
        #endregion
    }
}
