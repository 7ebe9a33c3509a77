/*
 * Runs a stored procedure described by a JSON request. ExecProc turns the input into a ProParam,
 * builds SqlParameters from its parameter list through GetParams and getDbType, then picks one of
 * three DbHelperSQL calls by resultType. Results come back through ref arguments: outData gets a
 * converted DataSet or a scalar string, errMsg gets any error text, and the bool return reports
 * success. Any exception along the way is caught and reported as false with its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Data.SqlClient;

using MILELOR.V9VIP.DataUtility;
using MILELOR.V9VIP.DAL.Model;
using MILELOR.V9VIP.DBUtility;

namespace MILELOR.V9VIP.DAL
{
    public class DalProCommand
    {
        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="sInput">输入参数</param>
        /// <param name="outData">执行返回结果</param>
        /// <param name="errMsg">错误信息</param>
        public static bool ExecProc(string sInput, ref string outData, ref string errMsg)
        {
            bool rs = false;

            ProParam pp = JsonHelp.ToObject<ProParam>(sInput);
            if (pp == null)
            {
                errMsg = "请求参数为空！";
                return rs = false;
            }
            try
            {
                // The match ignores case because the value is lowercased first, so "DataTable" and
                // "datatable" both take this branch.
                if (pp.resultType.ToLower() == "datatable")
                {
                    rs = true;
                    DataSet ds = DbHelperSQL.RunProcedure(pp.proName, GetParams(pp.paramLst).ToArray(), "table", ref errMsg);
                    // Success here depends only on getting a DataSet back, not on whether it holds
                    // any tables.
                    rs = ds != null;
                    // outData is left unchanged when the DataSet has no tables.
                    if (ds != null && ds.Tables.Count > 0) outData = VIPCommand.ConvertToStr(ds, ref errMsg);
                }
                else if (pp.resultType.ToLower() == "string")
                {
                    object scalar = new object();
                    rs = DbHelperSQL.ProcedureExecuteScalar(pp.proName, GetParams(pp.paramLst).ToArray(), ref scalar, ref errMsg);
                    outData = Tl.ToString(scalar);
                }
                else
                {
                    // Any other resultType, including an unknown one, runs the procedure without
                    // writing outData.
                    rs = DbHelperSQL.RunProcedure(pp.proName, GetParams(pp.paramLst).ToArray(), ref errMsg);
                }
            }
            catch (Exception ex)
            {
                rs = false;
                errMsg = ex.Message;
            }
            return rs;
        }


        /// <summary>
        /// 转换参数类型
        /// </summary>
        private static List<SqlParameter> GetParams(List<ProParams> paramLst)
        {
            // The parameters are sorted by paramSort first, so their order comes from paramSort
            // and not from the order of the request. Equal paramSort values keep their input order
            // because OrderBy is stable.
            paramLst = paramLst.OrderBy(p => p.paramSort).ToList();
            List<SqlParameter> sqlLst = new List<SqlParameter>() { };
            foreach (var pa in paramLst)
            {
                SqlParameter sqlPara = new SqlParameter();
                // The "@" is added here, so paramName is expected without it.
                sqlPara.ParameterName = "@" + pa.paramName;
                sqlPara.SqlDbType = getDbType(pa.dataType);
                // getDbType has no "string" case, so a dataType of "String" becomes VarChar, and
                // its Size is set from dataLen.
                if (pa.dataType.ToLower() == "string")
                    sqlPara.Size = pa.dataLen;

                sqlPara.Value = pa.paramValue;
                sqlLst.Add(sqlPara);
            }
            return sqlLst;
        }

        /// <summary>
        /// 根据参数类型返回SqlDbType
        /// </summary>
        private static SqlDbType getDbType(string sType)
        {
            // Any type name not listed below, including "string", falls back to VarChar.
            SqlDbType _sqlDbType = SqlDbType.VarChar;
            switch (sType.ToLower())
            {
                case "varchar":
                    _sqlDbType = SqlDbType.VarChar;
                    break;
                case "datetime":
                    _sqlDbType = SqlDbType.DateTime;
                    break;
                case "int":
                    _sqlDbType = SqlDbType.Int;
                    break;
                case "numeric":
                    _sqlDbType = SqlDbType.Decimal;
                    break;
            }
            return _sqlDbType;
        }
    }
}
