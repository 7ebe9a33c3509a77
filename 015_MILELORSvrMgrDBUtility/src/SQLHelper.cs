/*
 * Static helpers run SQL Server work through ADO.NET: they open connections, run one or many
 * statements, read scalar values, call stored procedures, read schemas and push DataSet changes
 * back to a table. Open and SafeConnectionString both read the shared static connectionString,
 * which is also used when logging. The other methods take a connection the caller already opened,
 * and most of them need it to be open. Overloads that take a SqlTransaction never commit or roll
 * back, so the caller must do that. Overloads that create their own transaction commit or roll
 * back themselves, then report success as a bool and an error message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MILELOR.SvrMgr.DataUtility;
using System.Linq;
using System.Text;
using System.Data.SQLite;

namespace MILELOR.SvrMgr.DBUtility
{
    /// <summary>
    /// SQL语句工具类
    /// </summary>
    public class SQLHelper
    {
        //链接字符串
        public static string connectionString = PubConstant.ConnectionString;

        /// <summary>
        /// Gives a copy of the connection string with its Password key removed, for use in log
        /// lines. If SqlConnectionStringBuilder can't parse the string, it returns an empty string
        /// instead of throwing, so logging can go on.
        /// </summary>
        private static string SafeConnectionString()
        {
            try
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);
                builder.Remove("Password");
                return builder.ConnectionString;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// On failure the error is logged and the connection object is still returned, unopened, or
        /// null if the constructor threw. Callers should check State before use and release it with
        /// Close.
        /// </summary>
        public static SqlConnection Open()
        {
            SqlConnection sqlconnection = null;
            try
            {
                sqlconnection = new SqlConnection(connectionString);
                if (sqlconnection.State == ConnectionState.Open)
                {
                    sqlconnection.Close();
                }
                sqlconnection.Open();
            }
            catch (Exception e)
            {
                Utils.Log(e.ToString());
            }

            return sqlconnection;
        }

        /// <summary>
        /// 执行单条sql语句
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <returns>返回值:true 成功,false 失败 </returns>
        public static bool ExecuteSql(SqlConnection connetion, string SQLString, ref string errMsg)
        {
            // Only SqlException is caught. Other errors, such as an unopened connection, reach the
            // caller instead of returning false.
            bool flag = false;
            using (SqlCommand cmd = new SqlCommand(SQLString, connetion))
            {
                try
                {
                    // 3600 seconds, or one hour, for long-running statements.
                    cmd.CommandTimeout = 3600;
                    cmd.ExecuteNonQuery();
                    flag = true;
                    Utils.Debug("数据库测试连接：" + SafeConnectionString(), "执行sql语句" + SQLString);
                }
                catch (SqlException ex)
                {
                    errMsg = ex.Message;
                    // On a SQL error the caller's connection is closed here, so a caller that
                    // reuses it must reopen it.
                    connetion.Close();
                    Utils.Log("SQL:" + SQLString + ";" + errMsg);
                    flag = false;

                }
            }
            return flag;
        }

        /// <summary>
        /// Runs the statements in list order inside one transaction created here, and all of them
        /// commit or none do. BeginTransaction comes before the try, so an unopened connection or
        /// one already in a transaction throws to the caller.
        /// </summary>
        public static bool ExecuteSql(SqlConnection connetion, List<string> sqlstrs, ref string errMsg)
        {
            bool flag = false;
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = connetion;
                cmd.CommandTimeout = 600;
                SqlTransaction tran = connetion.BeginTransaction();
                cmd.Transaction = tran;
                try
                {
                    int counter = 0;
                    for (int i = 0; i < sqlstrs.Count; i++)
                    {
                        string sql = sqlstrs[i];
                        // A statement is skipped if its trimmed length is 0 or 1. For example, ""
                        // and " ; " are skipped, but "GO;" runs.
                        if (sql.Trim().Length > 1)
                        {
                            cmd.CommandText = sql;
                            cmd.CommandTimeout = 600;
                            counter += cmd.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                    flag = true;
                }
                catch (SqlException ex)
                {
                    flag = false;
                    errMsg = ex.Message;
                    Utils.Log("SQLHELPER", "ExecuteSql", ex);
                    try
                    {
                        // A failed rollback is ignored, so errMsg keeps the original SQL error.
                        tran.Rollback();
                    }
                    catch
                    {
                    }
                }
                finally
                {
                    // Runs on both commit and failure paths, so the transaction is always
                    // released.
                    tran.Dispose();
                }

            }
            return flag;
        }

        /// <summary>
        /// Opens its own connection from strCon, not the shared connection string. Single quotes
        /// are doubled so the names stay inside the SQL literals: a table name of O'Brien becomes
        /// 'O''Brien'. A null name is treated as empty.
        /// </summary>
        public static bool ColumnExists(string strCon, string tableName, string columnName)
        {
            object obj;
            string sql = "select count(1) from syscolumns where [id]=object_id('" + (tableName ?? string.Empty).Replace("'", "''") + "') and [name]='" + (columnName ?? string.Empty).Replace("'", "''") + "'";
            using (SqlConnection connection = new SqlConnection(strCon))
            {
                connection.Open();
                obj = GetSingle(connection, null, sql);
            }
            if (obj == null)
            {
                return false;
            }
            else
            {
                // The count is 0 when no column matches, so this gives false.
                return Convert.ToInt32(obj) > 0;
            }
        }

        /// <summary>
        /// Runs in the caller's transaction and neither commits nor rolls back. After a failure,
        /// earlier statements have still run, and the caller must roll back. Like the overload
        /// above, it skips strings of 0 or 1 trimmed characters.
        /// </summary>
        public static bool ExecuteSql(SqlConnection connetion, SqlTransaction trans, List<string> sqlstrs)
        {
            bool flag = false;
            using (SqlCommand cmd = new SqlCommand())
            {
                try
                {
                    cmd.Connection = connetion;
                    SqlTransaction tran = trans;
                    cmd.Transaction = tran;
                    int counter = 0;
                    for (int i = 0; i < sqlstrs.Count; i++)
                    {
                        string sql = sqlstrs[i];
                        if (sql.Trim().Length > 1)
                        {
                            cmd.CommandText = sql;
                            cmd.CommandTimeout = 3600;
                            counter += cmd.ExecuteNonQuery();
                        }
                    }
                    flag = true;
                }
                catch (Exception ex)
                {

                    throw ex;
                }

            }
            return flag;
        }

        public static bool ExecuteSql(SqlConnection connetion, SqlTransaction trans, string sqlstr)
        {
            bool flag = false;
            // A null or blank statement counts as success without touching the database.
            if (string.IsNullOrWhiteSpace(sqlstr))
                return true;
            using (SqlCommand cmd = new SqlCommand())
            {
                try
                {
                    cmd.Connection = connetion;
                    cmd.CommandText = sqlstr;
                    cmd.CommandTimeout = 30000;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();
                    flag = true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }
            return flag;
        }

        /// <summary>
        /// Unlike the List overloads, only null or whitespace entries are skipped, so a
        /// single-character statement is executed. The loop stops at the first failure, and earlier
        /// statements stay pending in trans.
        /// </summary>
        public static bool ExecuteSql(SqlConnection connetion, SqlTransaction trans, string[] sqlstrs)
        {
            bool flag = false;
            using (SqlCommand cmd = new SqlCommand())
            {
                try
                {
                    cmd.Connection = connetion;
                    cmd.Transaction = trans;
                    foreach (String sqlstr in sqlstrs)
                    {
                        if (string.IsNullOrWhiteSpace(sqlstr))
                            continue;
                        cmd.CommandText = sqlstr;
                        cmd.CommandTimeout = 3000;
                        cmd.ExecuteNonQuery();
                    }
                    flag = true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return flag;
        }

        public static Object GetSingle(SqlConnection conn, SqlTransaction trans, string SQLString)
        {
            using (SqlCommand cmd = new SqlCommand(SQLString, conn))
            {
                try
                {
                    // A connection with an open local transaction rejects commands not enlisted in
                    // it, so trans is attached whenever one is given.
                    if (trans != null)
                        cmd.Transaction = trans;
                    cmd.CommandTimeout = 3600;
                    object obj = cmd.ExecuteScalar();
                    // No row and a SQL NULL both come back as null, so callers test only one
                    // value.
                    if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
                    {
                        return null;
                    }
                    else
                    {
                        return obj;
                    }
                }
                catch (SqlException ex)
                {

                    throw ex;
                }
            }
        }


        /// <summary>
        /// Starts its own transaction on the open connection, runs the procedure and commits. Any
        /// failure sets aMsg, logs the connection string without its password, plus each parameter
        /// as name:value, then rolls back and returns false. The caller's parameter objects are
        /// added to the command itself, so output parameters can be read from the array after
        /// success.
        /// </summary>
        public static bool RunProcedure(SqlConnection connetion, string storedProcName, IDataParameter[] parameters, ref string aMsg)
        {
            StringBuilder sb = new StringBuilder();
            bool isSuccess = false;
            using (SqlTransaction trans = connetion.BeginTransaction())
            {
                try
                {
                    SqlCommand command = BuildQueryCommand(connetion, storedProcName, parameters);
                    command.Transaction = trans;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandTimeout = 3600;
                    command.ExecuteNonQuery();
                    trans.Commit();
                    isSuccess = true;
                }
                catch (SqlException ex)
                {
                    aMsg = ex.Message;
                    isSuccess = false;
                    // The parameter list is rebuilt only on failure, for the log message.
                    foreach (IDataParameter p in parameters)
                    {
                        sb.Append(p.ParameterName + ":" + p.Value + "\r\n");
                    }
                    Utils.Log(string.Format("数据库连接：{0} ；存储过程名称：{1}；参数{2};错误信息{3};", SafeConnectionString(), storedProcName, sb, ex.ToString()));
                    try
                    {
                        trans.Rollback();
                    }
                    catch
                    {
                    }
                }
                catch (Exception ex)
                {
                    aMsg = ex.Message;
                    isSuccess = false;
                    foreach (IDataParameter p in parameters)
                    {
                        sb.Append(p.ParameterName + ":" + p.Value + "\r\n");
                    }
                    Utils.Log(string.Format("数据库连接：{0} ；存储过程名称：{1}；参数{2};错误信息{3};", SafeConnectionString(), storedProcName, sb, ex.ToString()));
                    try
                    {
                        trans.Rollback();
                    }
                    catch
                    {
                    }
                }
            }

            return isSuccess;
        }




        /// <summary>
        /// Each entry is cast to SqlParameter, so other IDataParameter types throw
        /// InvalidCastException, while null entries are skipped.
        /// </summary>
        private static SqlCommand BuildQueryCommand(SqlConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(storedProcName, connection);
            command.CommandType = CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                if (parameter != null)
                {
                    // 检查未分配值的输出参数,将其分配以DBNull.Value.
                    if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input) &&
                        (parameter.Value == null))
                    {
                        // A parameter whose Value is null counts as not supplied, so it is sent as
                        // DBNull.Value to pass an explicit SQL NULL.
                        parameter.Value = DBNull.Value;
                    }
                    command.Parameters.Add(parameter);
                }
            }
            return command;

        }

        /// <summary>
        ///   关闭连接
        /// </summary>
        /// <param name="connetion"></param>
        public static void Close(SqlConnection connetion)
        {
            // Accepts null, for example when Open failed before building a connection.
            if (connetion != null)
            {
                connetion.Close();
                connetion.Dispose();
            }
        }

        /// <summary>
        /// MSSQL获取表结构
        /// </summary>
        /// <param name="SQLString">MSSQL查询数据库SQL</param>
        /// <returns>表结构</returns>
        public static DataSet QuerySchema(SqlConnection connetion, string SQLString)
        {
            DataSet ds = new DataSet();
            try
            {
                using (SqlDataAdapter ada = new SqlDataAdapter(SQLString, connetion))
                {
                    // Fills the tables with columns, types and keys but no rows. The adapter opens
                    // and closes a closed connection itself.
                    ada.FillSchema(ds, SchemaType.Source);
                }
            }
            catch (SqlException ex)
            {
                Utils.Log("SQLHELPER", "QuerySchema", ex.ToString());
                // Only the message is rethrown, and the full SqlException details go to the log.
                throw new Exception(ex.Message);
            }

            return ds;

        }

        /// <summary>
        /// 增删改更新表
        /// </summary>
        /// <param name="insertCommand">更新插入语句</param>
        /// <param name="deleteCommand">更新删除语句</param>
        /// <param name="updateCommand">更新updata语句</param>
        /// <param name="dataSet">数据集</param>
        /// <param name="tableName">表名</param>
        public static void UpdateDataset(SqlCommand insertCommand, SqlCommand deleteCommand, SqlCommand updateCommand, DataSet dataSet, string tableName)
        {
            // All three commands are required even if the table holds only one kind of change.
            // dataSet itself is not checked.
            if (insertCommand == null) throw new ArgumentNullException("insertCommand");
            if (deleteCommand == null) throw new ArgumentNullException("deleteCommand");
            if (updateCommand == null) throw new ArgumentNullException("updateCommand");
            if (string.IsNullOrEmpty(tableName)) throw new ArgumentNullException("tableName");
            using (SqlDataAdapter mySqlDataAdapter = new SqlDataAdapter())
            {
                mySqlDataAdapter.UpdateCommand = updateCommand;

                mySqlDataAdapter.InsertCommand = insertCommand;
                mySqlDataAdapter.DeleteCommand = deleteCommand;
                // Each added, changed or deleted row in tableName runs the matching command.
                mySqlDataAdapter.Update(dataSet, tableName);

                // Marks every row in every table of the DataSet unchanged, not only tableName. It
                // is not reached if Update throws.
                dataSet.AcceptChanges();
            }
        }
    }
}
