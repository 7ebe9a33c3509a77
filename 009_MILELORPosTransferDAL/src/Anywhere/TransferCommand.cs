/*
 * Reads and writes single key/value settings in a local POS database through AnywhereDbHelper.
 * Each statement is built as SQL text, with every caller value passed through SafeText first.
 * POS_T_PARM is addressed through two column pairs: some methods use parm_id/parm_value and others
 * use sys_var_id/sys_var_value. sys_t_system uses var_id/var_value. The other methods reset
 * max_change download markers in pos_t_tabledown, read a per-terminal flag from pos_t_jhctrl and
 * run a caller's list of statements as one batch. Error handling differs by method: some log and
 * swallow, some rethrow, some return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MILELOR.PosTransfer.DataUtility;
using System.Xml.Serialization;
using MILELOR.DataSync.DBUtility;

namespace MILELOR.PosTransfer.DAL.Anywhere
{
    public class TransferCommand
    {
        /// <summary>
        /// Process-wide lock object. Only SetPosParmValue takes it, so two SetPosParmValue calls
        /// cannot interleave their existence check and their write, while the other writers here
        /// run without it.
        /// </summary>
        private static object objpos = new object();

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. ab'c
        /// becomes ab''c. A null is returned as null, which string.Format then writes as an empty
        /// string, so a null id is compared against ''.
        /// </summary>
        private static string SafeText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        #region pos参数表-->parm_value
        /// <summary>
        /// 插入POS_T_PARM参数表
        /// </summary>
        /// <returns></returns>
        public static void InsertParmValue(string strConKey,string sysVarId, string sysVarValue)
        {
            try
            {
                // Upsert on parm_id: a count above zero sends an UPDATE, otherwise a new row is
                // inserted. The check and the write are separate statements and are not taken
                // under objpos.
                string strSql = string.Format("select count(*) from pos_t_parm where parm_id= '{0}'", SafeText(sysVarId));
                int iValue = Tl.ToInt(AnywhereDbHelper.GetSingle(strConKey, strSql));
                if (iValue > 0)
                {
                    strSql = string.Format("UPDATE POS_T_PARM set parm_value='{0}' where parm_id='{1}' ", SafeText(sysVarValue), SafeText(sysVarId));
                    AnywhereDbHelper.ExecuteSql(strConKey, strSql);
                }
                else
                {
                    strSql = string.Format("insert into POS_T_PARM (parm_value,parm_id) values('{0}','{1}') ", SafeText(sysVarValue), SafeText(sysVarId));
                    AnywhereDbHelper.ExecuteSql(strConKey, strSql);
                }
            }
            catch (Exception ex) { DataUtil.Log("TransCommand", "GetPosParmValue", ex.Message); }
        }


        /// <summary>
        /// 取得POS_T_PARM的参数值
        /// </summary>
        /// <param name="strConKey">连接网段</param>
        /// <param name="sysVarId">自定义参数名称</param>
        /// <returns>返回对应的参数值</returns>
        public static string GetPosParmValue(string strConKey, string sysVarId)
        {
            string sysVar = string.Empty;
            string strSql = string.Empty;
            try
            {
                // Reads the sys_var_id/sys_var_value pair, not the parm_id/parm_value pair that
                // InsertParmValue writes. A value stored by InsertParmValue is read back with
                // Getpos_t_parmValue instead.
                strSql = string.Format("select SYS_VAR_VALUE from POS_T_PARM where SYS_VAR_ID = '{0}'", SafeText(sysVarId));
                sysVar = Tl.ToString(AnywhereDbHelper.GetSingle(strConKey, strSql));
            }
            catch (Exception ex)
            {
                DataUtil.Log("TransCommand", "GetPosParmValue", ex.Message);
                // Logs and then rethrows to the caller, unlike InsertParmValue, which only logs.
                throw ex;
            }
            return sysVar;
        }
        #endregion

        #region 取pos_t_parm参数表--PARM_VALUE
        /// <summary>
        /// 取pos_t_parm参数表--PARM_VALUE
        /// </summary>
        /// <returns></returns>
        public static string Getpos_t_parmValue(string strConKey,string sysVarId)
        {
            string sysVar = string.Empty;
            string strSql = string.Empty;
            try
            {
                // Uses the same parm_id/parm_value columns as InsertParmValue and
                // Updatepos_t_parmValue. Errors reach the caller without being logged.
                strSql = string.Format("select parm_value from pos_t_parm where parm_id= '{0}'", SafeText(sysVarId));
                sysVar = Tl.ToString(AnywhereDbHelper.GetSingle(strConKey, strSql));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return sysVar;
        }
        /// <summary>
        /// 更新pos_t_parm参数表--PARM_VALUE
        /// </summary>
        /// <param name="strConKey">链接字符串</param>
        /// <param name="sysVarId">参数编号</param>
        /// <param name="sysVarValue">值</param>
        /// <returns></returns>
        public static bool Updatepos_t_parmValue(string strConKey, string sysVarId, string sysVarValue)
        {
            string strSql = string.Empty;
            try
            {
                // Update only: when parm_id has no row, nothing is inserted.
                strSql = string.Format("update  pos_t_parm set parm_value='{0}' where parm_id= '{1}'", SafeText(sysVarValue), SafeText(sysVarId));
                string strrErrMsg = string.Empty;
                // This helper overload reports failure by returning false with a message. That is
                // turned into an exception so the catch below maps both helper failures and thrown
                // errors to a plain false, dropping the message.
                if (!AnywhereDbHelper.ExecuteSql(strConKey, strSql, ref strrErrMsg))
                {
                    throw new Exception(strrErrMsg);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 设本地系统参数
        /// </summary>
        /// <param name="sysVarId">参数编号</param>
        /// <returns></returns>
        public static bool SetPosParmValue(string strConKey,string sysVarId, string sysVarValue)
        {
            bool bResult = false;
            string strSql = string.Empty;
            try
            {
                // Held across the existence check and the write, so two threads setting the same
                // sys_var_id cannot both take the insert branch.
                System.Threading.Monitor.Enter(objpos);
                strSql = string.Format("select count(*) from POS_T_PARM where  sys_var_id='{0}'", SafeText(sysVarId));
                if (AnywhereDbHelper.Exists(strConKey, strSql))
                {
                    strSql = string.Format("update  POS_T_PARM set sys_var_value='{0}' where sys_var_id='{1}'", SafeText(sysVarValue), SafeText(sysVarId));
                }
                else
                {
                    // New rows get the fixed sys_var_name 'Auto', since callers supply only the id
                    // and the value.
                    strSql = string.Format("insert into pos_t_parm(sys_var_id, sys_var_name, sys_var_value)values('{0}', 'Auto', '{1}')", SafeText(sysVarId), SafeText(sysVarValue));
                }
                // bResult stays false both when the statement fails and when an exception is
                // logged, so a false return covers either case.
                bResult = AnywhereDbHelper.ExecuteSql(strConKey, strSql);
            }
            catch (Exception ex) { DataUtil.Log("TransCommand", "GetLocalSystemValue", ex.Message); }
            finally { System.Threading.Monitor.Exit(objpos); }
            return bResult;
        }
        #endregion

        #region SYS_T_SYSTEM参数表-->var_value
        /// <summary>
        /// 取得本地系统参数sys_t_system
        /// </summary>
        /// <param name="strConKey">连接网段</param>
        /// <param name="sysVarId">自定义参数名称</param>
        /// <returns>返回对应的参数值</returns>
        public static string GetSysValue(string strConKey,string sysVarId)
        {
            string sysVar = string.Empty;
            string strSql = string.Empty;
            try
            {
                // When the query throws, the error is only logged and string.Empty is returned.
                strSql = string.Format("select var_value from  sys_t_system where var_id='{0}'", SafeText(sysVarId));
                sysVar = Tl.ToString(AnywhereDbHelper.GetSingle(strConKey, strSql));
            }
            catch (Exception ex) { DataUtil.Log("TransCommand", "GetLocalSystemValue", ex.Message); }
            return sysVar;
        }


        /// <summary>
        /// 设置本地系统参数sys_t_system
        /// </summary>
        /// <param name="strConKey">连接网段</param>
        /// <param name="sysVarId">自定义参数名称</param>
        /// <param name="sysVarValue">参数值</param>
        public static void SetSysValue(string strConKey, string sysVarId, string sysVarValue)
        {
            string sysVar = string.Empty;
            string strSql = string.Empty;
            try
            {
                // Update only: a var_id not yet in sys_t_system stays absent, and this method
                // reports nothing about it.
                strSql = string.Format("update  sys_t_system set var_value='{0}' where var_id='{1}'", SafeText(sysVarValue), SafeText(sysVarId));
                AnywhereDbHelper.ExecuteSql(strConKey, strSql);
            }
            catch (Exception ex) { DataUtil.Log("TransCommand", "SetSysValue", ex.Message); }
        }
        #endregion

        #region POS_T_TABLEDOWN
        /// <summary>
        /// 设置本地pos_t_tabledown中max_change为0
        /// </summary>
        public static void SetTableDown(string strConKey)
        {
            string strSql = string.Empty;
            try
            {
                // The text has no placeholders and the argument array is empty, so string.Format
                // returns it unchanged. With no WHERE clause, every row of pos_t_tabledown is
                // reset, unlike ResetPosSpec, which touches only pos_t_spec tables.
                strSql = string.Format("update pos_t_tabledown set max_change='0'", new object[0]);
                DataUtil.Log("更改本地下载标志为0");
                AnywhereDbHelper.ExecuteSql(strConKey, strSql);
            }
            catch (Exception ex) { DataUtil.Log("TransCommand", "GetLocalSystemValue", ex.Message); }
        }
        #endregion

        #region POS_T_JHCTRL
        /// <summary>
        /// 取指定pos能否下载会员
        /// </summary>
        /// <param name="strConKey"></param>
        /// <param name="branchNo">门店号</param>
        /// <param name="jhNo">机号</param>
        /// <returns></returns>
        public static string GetIsDownVip(string strConKey, string branchNo, string jhNo)
        {
            string sysVar = string.Empty;
            string strSql = string.Empty;
            try
            {
                // Keyed by both store number and terminal number. The can_snapvip column comes
                // back as text, or as string.Empty after a logged error.
                strSql = string.Format("SELECT can_snapvip FROM  pos_t_jhctrl   WHERE  branch_no='{0}' AND  jh_no='{1}'",
                                        SafeText(branchNo), SafeText(jhNo));
                sysVar = Tl.ToString(AnywhereDbHelper.GetSingle(strConKey, strSql));
            }
            catch (Exception ex) { DataUtil.Log("TransCommand", "GetIsDownVip", ex.Message); }
            return sysVar;
        }
        #endregion

        #region Pos_t_spec...相关更改

        /// <summary>
        /// 按导POS_T_SPECxx开头的表中max_change时间重置为0
        /// </summary>
        public static void ResetPosSpec(string strConKey)
        {
            string strSql = string.Empty;
            List<string> strlist = new List<string>();
            try
            {
                // In LIKE the underscore also matches any single character, so the pattern covers
                // every table_id of the form pos?t?spec followed by anything. The success line is
                // logged only when ExecuteSql returns true.
                strSql = "update  pos_t_tabledown set max_change=0 where table_id like 'pos_t_spec%'";
                if (AnywhereDbHelper.ExecuteSql(strConKey, strSql))
                {
                    DataUtil.Log("", "调试日志", "更改pos_t_spec开头表为0成功！");
                }
            }
            catch (Exception ex) { DataUtil.Log("TransCommand", "ResetPosSpec", ex.Message); }
        }
        #endregion


        #region 批量执行sql
        /// <summary>
        /// 批量处理SQL
        /// </summary>
        /// <param name="listSql"></param>
        /// <returns></returns>
        public static bool ExecuteSqlTran(string strConKey, List<string> listSql, ref string errMsg)
        {
            // The helper's return value is ignored, and success is judged only by errMsg being
            // null or empty afterwards. Callers should therefore pass errMsg in empty: a leftover
            // message from an earlier call makes this return false even if the batch ran, unless
            // the helper clears it.
            AnywhereDbHelper.ExecuteSqlTran(strConKey, listSql, ref errMsg);
            if (string.IsNullOrEmpty(errMsg))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
