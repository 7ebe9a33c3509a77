/*
 * Wraps SQL Server access in static calls that each open their own connection, run one statement,
 * query or stored procedure, and dispose the connection before returning. Most overloads fill in
 * PubConstant.ConnectionString and forward to a worker that takes an explicit connection string.
 * Only the workers catch exceptions: they log the SQL text with Utils.Log, copy the message into
 * errMsg when the caller supplied one, and return false, -1, null or the message. Stored-procedure
 * commands are built by BuildCommand, and parameters pass through AddParameters before they are
 * attached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MILELOR.SvrMgr.DataUtility;

namespace MILELOR.SvrMgr.DBUtility
{
    /// <summary>
    /// SQL Server 数据访问类: 默认使用 PubConstant.ConnectionString, 也可传入连接字符串.
    /// 带 err 参数的方法把错误写入 err; 其余方法记录日志后返回 false/null.
    /// </summary>
    public abstract class DbHelperSQL
    {
        /// <summary>
        /// Command timeout in seconds (one hour), used by most commands here; RunProcedureNoTrans
        /// lets the caller pass a different value.
        /// </summary>
        private const int LongTimeout = 3600;

        #region 执行SQL语句
        /// <summary>
        /// 执行SQL语句
        /// </summary>
        public static bool ExecuteSql(string SQLString)
        {
            // The error text is thrown away; callers of this overload only see true or false.
            string err = string.Empty;
            return ExecuteSql(SQLString, PubConstant.ConnectionString, ref err);
        }

        /// <summary>
        /// 执行SQL语句,返回错误信息
        /// </summary>
        public static bool ExecuteSql(string SQLString, ref string errMsg)
        {
            return ExecuteSql(SQLString, PubConstant.ConnectionString, ref errMsg);
        }

        /// <summary>
        /// 在指定数据库执行SQL语句,返回错误信息
        /// </summary>
        public static bool ExecuteSql(string SQLString, string connectionString, ref string errMsg)
        {
            // errMsg is written only in the catch block, so on success it keeps whatever the
            // caller passed in and must be initialised by the caller.
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    // Set before Open so that a long-running statement is not cut off at the
                    // provider's default timeout.
                    cmd.CommandTimeout = LongTimeout;
                    connection.Open();
                    cmd.ExecuteNonQuery();
                    // Returning from inside the using blocks still disposes the command and then
                    // the connection.
                    return true;
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Utils.Log("DbHelperSQL", "ExecuteSql", "SQL:" + SQLString + ";" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 执行带参数的SQL语句,返回影响的记录数(失败时为-1)
        /// </summary>
        public static int ExecuteSql(string SQLString, ref string errMsg, params SqlParameter[] cmdParms)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(PubConstant.ConnectionString))
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    AddParameters(cmd, cmdParms);
                    connection.Open();
                    // Returns the rows-affected count from ExecuteNonQuery, so 0 is a success;
                    // only the catch block returns -1.
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Utils.Log("DbHelperSQL", "ExecuteSql", "SQL:" + SQLString + ";" + ex.ToString());
                return -1;
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        public static bool ExecuteSqlTran(List<string> SQLStringList)
        {
            return ExecuteSqlTran(SQLStringList, PubConstant.ConnectionString);
        }

        /// <summary>
        /// 在指定数据库执行多条SQL语句，实现数据库事务。
        /// </summary>
        public static bool ExecuteSqlTran(List<string> SQLStringList, string connectionString)
        {
            try
            {
                // The connection is opened here and handed to SQLHelper.ExecuteSql already open,
                // and it is disposed when that call returns or throws.
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                    // Any message SQLHelper writes into errMsg is discarded; only an exception
                    // that escapes is logged, and it yields false.
                    string errMsg = string.Empty;
                    return SQLHelper.ExecuteSql(connection, SQLStringList, ref errMsg);
                }
            }
            catch (Exception ex)
            {
                Utils.Log("DbHelperSQL", "ExecuteSqlTran", ex);
                return false;
            }
        }

        /// <summary>
        /// 执行多条SQL语句(事务),返回是否成功
        /// </summary>
        public static bool ExecuteSqlTranBoolean(List<string> SQLStringList)
        {
            // Pure forwarders: the Boolean variants behave exactly like ExecuteSqlTran.
            return ExecuteSqlTran(SQLStringList);
        }

        /// <summary>
        /// 在指定数据库执行多条SQL语句(事务),返回是否成功
        /// </summary>
        public static bool ExecuteSqlTranBoolean(List<string> SQLStringList, string connectionString)
        {
            return ExecuteSqlTran(SQLStringList, connectionString);
        }

        /// <summary>
        /// 测试连接: 返回查询结果(第一行第一列)的文本,失败返回空串
        /// </summary>
        public static string TestConnetion(string SQLString, string connectionString)
        {
            // A failed query and a NULL first cell both reach DataConverter.ToString as null, so
            // the two cases give the same text.
            return DataConverter.ToString(GetSingle(connectionString, SQLString));
        }

        /// <summary>
        /// 打开连接: 成功返回空串,失败返回错误信息
        /// </summary>
        public static string CreateSQLConnection(string connectionString)
        {
            try
            {
                // Opening and disposing straight away only checks that the server accepts the
                // connection string; nothing is run.
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                Utils.Log("DbHelperSQL", "CreateSQLConnection", ex);
                return ex.Message;
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）。
        /// </summary>
        public static object GetSingle(string SQLString)
        {
            // Note the argument order in the two-string GetSingle: connection string first, then
            // SQL, the reverse of Query and ExecuteSql.
            return GetSingle(PubConstant.ConnectionString, SQLString);
        }

        /// <summary>
        /// 在指定数据库执行查询,返回第一行第一列,失败返回null
        /// </summary>
        public static object GetSingle(string connectionString, string SQLString)
        {
            string err = string.Empty;
            return GetSingle(connectionString, SQLString, ref err);
        }

        /// <summary>
        /// 执行查询,返回第一行第一列,失败返回null并写入错误信息
        /// </summary>
        public static object GetSingle(string SQLString, ref string errMsg)
        {
            return GetSingle(PubConstant.ConnectionString, SQLString, ref errMsg);
        }

        /// <summary>
        /// The private three-argument worker that every public GetSingle reaches.
        /// </summary>
        private static object GetSingle(string connectionString, string SQLString, ref string errMsg)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    cmd.CommandTimeout = LongTimeout;
                    connection.Open();
                    object obj = cmd.ExecuteScalar();
                    // A database NULL is mapped to null, as is an empty result; since the catch
                    // block also returns null, callers that need to tell errors apart must use the
                    // errMsg overload.
                    return (obj == null || obj == DBNull.Value) ? null : obj;
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Utils.Log("DbHelperSQL", "GetSingle", "SQL:" + SQLString + ";" + ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// 查询count(*)是否大于0
        /// </summary>
        public static bool Exists(string strSql)
        {
            // True only when the first cell of the result, converted by DataConverter.ToInt, is
            // above zero.
            return DataConverter.ToInt(GetSingle(strSql)) > 0;
        }

        /// <summary>
        /// 执行查询语句，返回DataTable
        /// </summary>
        public static DataTable Query(string SQLString)
        {
            return QueryTable(SQLString, "ds", PubConstant.ConnectionString);
        }

        /// <summary>
        /// 在指定数据库执行查询语句，返回DataTable
        /// </summary>
        public static DataTable Query(string SQLString, string connectionString)
        {
            return QueryTable(SQLString, "ds", connectionString);
        }

        /// <summary>
        /// 执行查询语句，返回DataSet,失败返回null并写入错误信息
        /// </summary>
        public static DataSet Query(string SQLString, out string errMsg)
        {
            // An out parameter must be assigned, so it is cleared before Fill may overwrite it on
            // failure.
            errMsg = string.Empty;
            return Fill(SQLString, "ds", PubConstant.ConnectionString, false, ref errMsg);
        }

        /// <summary>
        /// 返回查询的结构(列、类型、约束),不含数据
        /// </summary>
        public static DataSet QuerySchema(string SQLString)
        {
            string errMsg = string.Empty;
            // Passes schemaOnly = true, so Fill calls FillSchema and the returned table has
            // columns but no rows.
            return Fill(SQLString, "ds", PubConstant.ConnectionString, true, ref errMsg);
        }

        /// <summary>
        /// 执行查询语句，返回指定名称的DataTable
        /// </summary>
        public static DataTable QueryTable(string SQLString, string tableName)
        {
            return QueryTable(SQLString, tableName, PubConstant.ConnectionString);
        }

        /// <summary>
        /// 在指定数据库执行查询语句，返回指定名称的DataTable,失败返回null
        /// </summary>
        public static DataTable QueryTable(string SQLString, string tableName, string connectionString)
        {
            string errMsg = string.Empty;
            DataSet ds = Fill(SQLString, tableName, connectionString, false, ref errMsg);
            // Null when Fill failed; otherwise the first table, which Fill created under tableName
            // even when the query returned no rows.
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        /// <summary>
        /// Shared worker for every Query overload. With schemaOnly it loads only column and key
        /// information, otherwise rows; it returns null on error.
        /// </summary>
        private static DataSet Fill(string SQLString, string tableName, string connectionString, bool schemaOnly, ref string errMsg)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                using (SqlDataAdapter da = new SqlDataAdapter(SQLString, connection))
                {
                    // The connection is never opened here, because SqlDataAdapter opens a closed
                    // connection itself for the fill and closes it afterwards.
                    da.SelectCommand.CommandTimeout = LongTimeout;
                    DataSet ds = new DataSet();
                    if (schemaOnly)
                        da.FillSchema(ds, SchemaType.Source, tableName);
                    else
                        da.Fill(ds, tableName);
                    return ds;
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Utils.Log("DbHelperSQL", "Query", "SQL:" + SQLString + ";" + ex.ToString());
                return null;
            }
        }
        #endregion

        #region 存储过程
        /// <summary>
        /// 在指定数据库执行存储过程，返回DataSet,失败返回null
        /// </summary>
        public static DataSet RunProcedure(string storedProcName, string connectionString, IDataParameter[] parameters, string tableName, ref string errMsg)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                using (SqlDataAdapter da = new SqlDataAdapter(BuildCommand(connection, storedProcName, parameters, LongTimeout)))
                {
                    DataSet ds = new DataSet();
                    // Opening first means the adapter leaves the connection open after Fill; the
                    // using block then closes it.
                    connection.Open();
                    da.Fill(ds, tableName);
                    return ds;
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Utils.Log("DbHelperSQL", "RunProcedure", storedProcName + ";" + ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// 执行存储过程(事务)
        /// </summary>
        public static bool RunProcedure(string storedProcName, IDataParameter[] parameters, ref string errMsg)
        {
            return RunProcedure(storedProcName, PubConstant.ConnectionString, parameters, ref errMsg);
        }

        /// <summary>
        /// 在指定数据库执行存储过程(事务)
        /// </summary>
        public static bool RunProcedure(string storedProcName, string connectionString, IDataParameter[] parameters, ref string errMsg)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                    // A null parameter array is replaced by an empty one, so
                    // SQLHelper.RunProcedure always receives an array.
                    return SQLHelper.RunProcedure(connection, storedProcName, parameters ?? new IDataParameter[0], ref errMsg);
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Utils.Log("DbHelperSQL", "RunProcedure", storedProcName + ";" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 在调用者的连接和事务中执行存储过程,出错时抛出异常
        /// </summary>
        public static void RunProcedure(SqlConnection connection, SqlTransaction trans, IDataParameter[] parameters, string storedProcName)
        {
            using (SqlCommand cmd = BuildCommand(connection, storedProcName, parameters, LongTimeout))
            {
                // Attaching the caller's transaction lets this procedure run alongside the
                // caller's other commands on the same connection.
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行存储过程(不开启事务)
        /// </summary>
        public static bool RunProcedureNoTrans(string storedProcName, IDataParameter[] parameters, ref string errMsg, int timeout = LongTimeout)
        {
            return RunProcedureNoTrans(storedProcName, PubConstant.ConnectionString, parameters, ref errMsg, timeout);
        }

        /// <summary>
        /// 在指定数据库执行存储过程(不开启事务)
        /// </summary>
        public static bool RunProcedureNoTrans(string storedProcName, string connectionString, IDataParameter[] parameters, ref string errMsg, int timeout)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                    using (SqlCommand cmd = BuildCommand(connection, storedProcName, parameters, timeout))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    // Output parameters are filled in the caller's IDataParameter objects by
                    // ExecuteNonQuery, so they can be read after a true result.
                    return true;
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Utils.Log("DbHelperSQL", "RunProcedureNoTrans", storedProcName + ";" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Builds a stored-procedure command on the given connection; the caller owns it and must
        /// dispose it.
        /// </summary>
        private static SqlCommand BuildCommand(SqlConnection connection, string storedProcName, IDataParameter[] parameters, int timeout)
        {
            SqlCommand command = new SqlCommand(storedProcName, connection);
            command.CommandType = CommandType.StoredProcedure;
            command.CommandTimeout = timeout;
            AddParameters(command, parameters);
            return command;
        }

        /// <summary>
        /// Attaches the caller's own parameter objects, not copies, so values set below and output
        /// values stay visible on them.
        /// </summary>
        private static void AddParameters(SqlCommand cmd, IDataParameter[] parameters)
        {
            // A null array adds nothing, and null entries are skipped individually.
            if (parameters == null)
                return;
            foreach (IDataParameter parameter in parameters)
            {
                if (parameter == null)
                    continue;
                // SqlClient does not send a parameter whose Value is null, and the procedure then
                // reports it as not supplied. Input and InputOutput nulls become DBNull.Value so
                // that SQL NULL is passed; Output and ReturnValue parameters are left untouched.
                if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input) && parameter.Value == null)
                {
                    parameter.Value = DBNull.Value;
                }
                cmd.Parameters.Add(parameter);
            }
        }
        #endregion
    }
}
