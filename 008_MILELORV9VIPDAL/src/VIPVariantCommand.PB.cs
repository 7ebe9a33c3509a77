/*
 * Member searches and parameter lookups pass the calling method's MethodBase and its inputs, with
 * the key last, to the VIPProcedureCommand helpers Data, Row and Run, then shape what comes back
 * into return codes and out strings. GetDataPacket works differently: it runs caller-supplied SQL
 * itself, after a key check and a keyword screen, and turns the result into a data packet.
 * GetDataForPB reaches GetData in the same class.
 */
using System;
using System.Data;
using System.Reflection;
using MILELOR.V9VIP.DataUtility;
using MILELOR.V9VIP.DBUtility;
using P = MILELOR.V9VIP.DAL.VIPProcedureCommand;

namespace MILELOR.V9VIP.DAL
{
    /// <summary>
    /// 金卡服务器(BWVIPServer)的会员检索(PB 前台)与系统参数查询(存储过程约定见 VIPProcedureCommand)
    /// </summary>
    public partial class VIPVariantCommand
    {
        /// <summary>
        /// 按检索条件执行 pr_vippos_{方法名}：sSQL 返回执行的过程名，返回 1=正常，-1=错误
        /// </summary>
        static int Search(MethodBase method, string value, out string sSQL, out string ErrMsg, out string sData, string sKey)
        {
            // sSQL only reports the procedure name, built from the caller's name. A call from
            // GetSearchTelSQL yields "pr_vippos_GetSearchTelSQL".
            sSQL = "pr_vippos_" + method.Name;
            // The helper's bool becomes 1 for true and -1 for false, so no other value comes back.
            return P.Data(method, out sData, out ErrMsg, value, sKey) ? 1 : -1;
        }

        public static int GetSearchTelSQL(string Tel, out string sSQL, out string ErrMsg, out string sData, string sKey)
        {
            // GetCurrentMethod hands over this wrapper, not Search, so renaming the wrapper
            // changes the procedure name built in Search.
            return Search(MethodBase.GetCurrentMethod(), Tel, out sSQL, out ErrMsg, out sData, sKey);
        }

        public static int GetSearchCardNoSQL(string CardNo, out string sSQL, out string ErrMsg, out string sData, string sKey)
        {
            return Search(MethodBase.GetCurrentMethod(), CardNo, out sSQL, out ErrMsg, out sData, sKey);
        }

        /// <summary>
        /// 取 Delphi 数据包(DATAPACKET XML，字段类型见 GetDatapacket)：金卡服务器的 GetData/GetUniQueryData
        /// </summary>
        public static string GetDataPacket(string sSql, out string Error, string sKey, string fieldtype, string fieldtype2)
        {
            // Error is set before any check, so every return path leaves it assigned, and an empty
            // Error means success.
            Error = "";
            try
            {
                if (string.IsNullOrEmpty(sSql))
                {
                    Error = "参数为空!";
                    return "";
                }
                if (!VIPCommand.Check(sKey, ref Error))
                {
                    return "";
                }
                // Each listed word is replaced with a space in the lowercased text, so the
                // comparison fails whenever any of them appears, in any case and even inside a
                // longer word. "select * from t" passes, while a column named updated_at is
                // rejected.
                if (!sSql.ToLower().Equals(sSql.ToLower().Replace("update", " ").Replace("insert", " ").Replace("commit", " ").Replace("truncate", " ").Replace("delete", " ")))
                {
                    Error = "含有非法字符!";
                    return "";
                }
                // The isolation prefix lets the query read without waiting on locks, so it can see
                // rows that are not yet committed.
                DataSet data = DbHelperSQL.Query("SET TRANSACTION ISOLATION LEVEL  READ UNCOMMITTED " + sSql, ref Error);
                // QuerySchema gets the bare SQL without the prefix, and a null DataSet gives an
                // empty string with whatever Error Query set.
                return data == null ? "" : GetDatapacket(data, DbHelperSQL.QuerySchema(sSql), fieldtype, fieldtype2);
            }
            catch (Exception ex)
            {
                // Any exception, including one from packet conversion, ends as an empty result
                // with its message in Error.
                Error = ex.Message;
                return "";
            }
        }

        public static bool VipSearchCardNo_PB(string vipno, string tel, string sKey, out string strData, out string sErr)
        {
            return P.Data(MethodBase.GetCurrentMethod(), out strData, out sErr, vipno, tel, sKey);
        }

        /// <summary>
        /// PB 前台的通用查询：即 GetData
        /// </summary>
        public static bool GetDataForPB(string aSQL, string sKey, out string strData, out string Error)
        {
            strData = GetData(aSQL, out Error, sKey);
            // Success depends on Error alone, so an empty strData with no error still counts as
            // true.
            return string.IsNullOrEmpty(Error);
        }

        public static bool GetVipVipNo_PB(string vipNo, string sKey, out string strData, out string Error)
        {
            return P.Data(MethodBase.GetCurrentMethod(), out strData, out Error, vipNo, sKey);
        }

        public static bool GetVipCardNo_PB(string cardNo, string sKey, out string strData, out string Error)
        {
            return P.Data(MethodBase.GetCurrentMethod(), out strData, out Error, cardNo, sKey);
        }

        public static bool GetVIPToCard_PB(string cardNo, string sKey, out string strData, out string Error)
        {
            return P.Data(MethodBase.GetCurrentMethod(), out strData, out Error, cardNo, sKey);
        }

        public static bool FindVipVipNo_PB(string vip_no, string card_no, string vip_tel, string vip_name, string sKey, out string strData, out string errMsg)
        {
            return P.Data(MethodBase.GetCurrentMethod(), out strData, out errMsg, vip_no, card_no, vip_tel, vip_name, sKey);
        }

        public static bool GetVipVipNoAndBranchNo_PB(string vipNo, string BranchNo, string sKey, out string strData, out string Error)
        {
            return P.Data(MethodBase.GetCurrentMethod(), out strData, out Error, vipNo, BranchNo, sKey);
        }

        public static bool GetVipVipNoAndGroupNo_PB(string vipNo, string branchNo, string sKey, out string strData, out string Error)
        {
            return P.Data(MethodBase.GetCurrentMethod(), out strData, out Error, vipNo, branchNo, sKey);
        }

        public static bool GetSystemParameter(string sKey, out string strValue, out string errMsg)
        {
            return P.Data(MethodBase.GetCurrentMethod(), out strValue, out errMsg, sKey);
        }

        public static bool GetVipSysVarValue(string sBranchNo, string sVarId, string sKey, out string sValue, out string errMsg)
        {
            DataRow row = P.Row(MethodBase.GetCurrentMethod(), out errMsg, sBranchNo, sVarId, sKey);
            // Only the first column of the returned row is used. With no row, sValue is empty and
            // the method returns false.
            sValue = row == null ? string.Empty : Tl.ToString(row[0]);
            return row != null;
        }

        /// <summary>
        /// 会员流水(按页)：返回行数，失败返回 -1
        /// </summary>
        public static int GetFlowData(string sOperId, string sCardNo, string sVipNo, DateTime dBeginDate, DateTime dEndDate, int indexPage, out string sMsg, out string sData, string sKey)
        {
            // sMsg must be assigned here because Run takes it by ref.
            sMsg = string.Empty;
            DataSet ds = P.Run(MethodBase.GetCurrentMethod(), ref sMsg, sOperId, sCardNo, sVipNo, dBeginDate, dEndDate, indexPage, sKey);
            // The conversion runs before the null check below, so it also receives a null DataSet.
            sData = VIPCommand.ConvertToStr(ds, ref sMsg);
            // Only the first table is counted, so one table of 20 rows returns 20, and a DataSet
            // with no tables returns 0.
            return ds == null ? -1 : (ds.Tables.Count > 0 ? ds.Tables[0].Rows.Count : 0);
        }
    }
}
