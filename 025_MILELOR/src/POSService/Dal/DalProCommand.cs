/*
 * Runs a SQL Server stored procedure described by a JSON request and returns its result as text.
 * ExecProc deserializes the request into a ProParam and builds ordered SqlParameters through
 * GetParams, which maps each declared type with getDbType. It then picks a DbHelperSQL call by
 * resultType: a first table serialized by DalCommand.GetResult, a scalar turned into a string, or
 * an execution with no output. Failure text comes back through errMsg.
 */
using MILELOR.POSService.DataUtility;
using MILELOR.POSService.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace MILELOR.POSService.Dal
{
    public class DalProCommand
    {
        /// <summary>
        /// 执行proc
        /// </summary>
        public static bool ExecProc(string key, string sInput, ref string outData, ref string errMsg)
        {
            bool bReturn = false;
            ProParam proParam = JsonHelp.ToObject<ProParam>(sInput);
            if (proParam == null)
            {
                errMsg = "请求参数为空！";
                return bReturn = false;
            }
            try
            {
                // resultType is compared case-insensitively, and any value other than "datatable"
                // or "string" takes the no-output branch. A null resultType throws here and is
                // reported through the catch as false.
                if (proParam.resultType.ToLower() == "datatable")
                {
                    bReturn = true;

                    DataSet ds = DBUtility.DbHelperSQL.RunProcedure(proParam.proName, GetParams(proParam.paramLst).ToArray(), "table", ref errMsg);
                    bReturn = ds != null;

                    // Only the first table is serialized, and outData keeps its incoming value
                    // when no table comes back.
                    if (ds != null && ds.Tables.Count > 0)
                        outData = DalCommand.GetResult(ds.Tables[0]);
                }
                else if (proParam.resultType.ToLower() == "string")
                {
                    object paramOut = new object();
                    bReturn = DBUtility.DbHelperSQL.ProcedureExecuteScalar(proParam.proName, GetParams(proParam.paramLst).ToArray(), ref paramOut, ref errMsg);
                    outData = Tl.ToString(paramOut);
                }
                else //无返回值
                {
                    bReturn = DBUtility.DbHelperSQL.RunProcedure(proParam.proName, GetParams(proParam.paramLst).ToArray(), ref errMsg); ;
                }
            }
            catch (Exception ex)
            {
                bReturn = false;
                errMsg = ex.Message;
            }

            return bReturn;
        }

        /// <summary>
        /// 获取存储过程参数
        /// </summary>
        private static List<SqlParameter> GetParams(List<Param> paramLst)
        {
            // Sorting by paramSort sets the order in which parameters are added, so callers may
            // list them in any order.
            paramLst = paramLst.OrderBy(p => p.paramSort).ToList();
            List<SqlParameter> paramSqlLst = new List<SqlParameter>();
            foreach (Param model in paramLst)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@" + model.paramName;
                param.SqlDbType = getDbType(model.dataType);
                // Only "string" parameters get an explicit Size from dataLen. getDbType maps
                // "string" to VarChar through its default case.
                if (model.dataType.ToLower() == "string")
                    param.Size = model.dataLen;
                param.Value = model.paramValue;
                paramSqlLst.Add(param);
            }
            return paramSqlLst;
        }

        private static SqlDbType getDbType(string sType)
        {
            // Unrecognized names fall back to VarChar. For example, "Numeric" lowercases to
            // "numeric" and becomes Decimal.
            SqlDbType sqlDataType = SqlDbType.VarChar;
            switch (sType.ToLower())
            {
                case "varchar":
                    sqlDataType = SqlDbType.VarChar;
                    break;
                case "datetime":
                    sqlDataType = SqlDbType.DateTime;
                    break;
                case "numeric":  //decimal
                    sqlDataType = SqlDbType.Decimal;
                    break;
                case "int":
                    sqlDataType = SqlDbType.Int;
                    break;
                default: break;
            }
            return sqlDataType;
        }
    }
}
