/*
 * Uploads local POS data and queued VIP SQL statements to the upper-level server, one configured
 * local database after another. UpData reads each database's machine and branch numbers, resolves
 * the VIP service address, then runs doUpPosData and doUpVipData. doUpPosData, serialized by the
 * static objUpData lock, checks the local identification string, reads each group of tables,
 * compresses it, sends it and calls CopyToBakTable, and for non-automatic starts records the
 * outcome in the TransMsg section of an ini file. doUpVipData, serialized by vipUp, sends each
 * queued statement and records a state for it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using MILELOR.PosTransfer.DataUtility;
using MILELOR.PosTransfer.DAL.MSSQL;
using System.IO;
using MILELOR.PosTransfer.DataUtility.Config;
using MILELOR.PosTransfer.Model;
using MILELOR.PosTransfer.DAL.Command;
using MILELOR.PosTransfer.DAL.SQLITE;
using MILELOR.Compress;
using MILELOR.PosTransfer.DAL.Anywhere;
using TransferCommand = MILELOR.PosTransfer.DAL.Anywhere.TransferCommand;

namespace MILELOR.PosTransfer.BLL
{
    public class BizTransferUp
    {
        #region ExportEvent
        /// <summary>
        /// Raised with a message and a success flag.
        /// </summary>
        public event Action<string, bool> UpShowMsg;

        private void DoShowMsg(string strMsg, bool isTrue)
        {
            if (UpShowMsg != null)
            {
                UpShowMsg(strMsg, isTrue);
            }
        }
        #endregion

        private TransferUp transUp = new TransferUp();
        /// <summary>
        /// 线程互斥锁定
        /// </summary>
        public static object objUpData = new object();

        /// <summary>
        /// Vip线程互斥锁
        /// </summary>
        private static object vipUp = new object();

        /// <summary>
        /// 转入转出数据操作入口
        /// </summary>
        /// <param name="isCurrentDate">是否当前是期</param>
        /// <param name="transType">上下级类型</param>
        public void UpData(bool isCurrentDate, StartType transType, bool isPd = false, IntPtr handle = default(IntPtr))
        {
            string errmsg = string.Empty;
            try
            {
                string Url = string.Empty;
                string jh = string.Empty;
                string branchNo = string.Empty;
                string pdFlag = string.Empty;
                foreach (LocalDB ldb in DataUtil.InstanceConfig.LocalCon)
                {
                    jh = TransferCommand.GetPosParmValue(ldb.LocalPathStr, "POSJH");
                    branchNo = TransferCommand.GetPosParmValue(ldb.LocalPathStr, "POSJHBranch");

                    // isPd is the parameter itself, so once one database's pdupflag is "1" it
                    // stays true for the rest of the loop. For example, database A with flag "1"
                    // followed by B with "0" uploads B with isPd true as well.
                    if (!isPd)
                    {
                        pdFlag = TransferCommand.GetPosParmValue(ldb.LocalPathStr, "pdupflag");
                        if (pdFlag == "1")
                            isPd = true;
                    }

                    // The POS upload below runs even when this address is blank; a blank address
                    // then ends the whole loop, so later databases are not processed.
                    Url = BWSvrProxy.GetVipAddr(branchNo, jh);

                    doUpPosData(isCurrentDate, Url, ldb.LocalPathStr, isPd, transType, handle);

                    if (string.IsNullOrWhiteSpace(Url))
                    {
                        DoShowMsg("获取上级服务器金卡地址为空", false);
                        return;
                    }
                    doUpVipData(Url, ldb.LocalPathStr);
                }
            }
            catch (ThreadAbortException)
            {
            }
            catch (System.Net.WebException)
            {
                // A network failure anywhere ends the loop with this single message.
                DoShowMsg("无法连接POS服务器，请检查服务是否正常运行!", false);
            }
            catch (Exception ex)
            {
                DataUtil.Log("BizTransferUp", "UpData", ex);
            }

        }

        /// <summary>
        /// 上传Pos数据
        /// </summary>
        /// <param name="isCurrentDate">是否当前期</param>
        /// <param name="Url"></param>
        /// <param name="strConKey"></param>
        /// <returns></returns>
        private bool doUpPosData(bool isCurrentDate, string Url, string strConKey, bool isPd, StartType transType, IntPtr handle)
        {
            string errmsg = string.Empty;
            string tempTableName = string.Empty;

            BizResult bizResult = null;

            DataSet ds = null;
            bool ret = true;

            // Every "ZBWPOSTrans" is removed from the application path, so a path ending in
            // "\ZBWPOSTrans" points the ini file at the parent folder.
            INIFile In = new INIFile(Path.Combine(DataUtil.AppPath.Replace("ZBWPOSTrans", ""), "zbwerppos.ini"));

            try
            {
                Monitor.Enter(objUpData);

                DoShowMsg(string.Format("[{0}]开始上传数据...", strConKey), true);
                // For non-automatic starts the ini goes from result "0" here to "1" or "-1" in
                // finally, with handle and any error message stored alongside.
                if (StartType.AutoStart != transType)
                {
                    //将上传结果写部到ini
                    In.SavePosConValue(new List<IniInfo>() { new IniInfo() { key = "result", section = "TransMsg", value = "0" }, new IniInfo() { key = "handle", section = "TransMsg", value = handle } });
                }

                // Returning from inside try still runs finally, which writes "-1" to the ini and
                // releases the lock.
                if (!BizCommand.ChecLocalkBrand(strConKey, Url, TransType.PosUp, ref errmsg))
                {
                    DoShowMsg(errmsg, false);
                    return ret = false;
                }

                // Each entry is one group of related table descriptions; the first one's name
                // labels the messages.
                List<TableDesc[]> listTables = transUp.GetTransferTableUp(isPd, isCurrentDate);

                //查询所有表
                for (int j = 0; j < listTables.Count; j++)
                {
                    tempTableName = listTables[j][0].TableName;//名存一列

                    bizResult = new BizResult();
                    bizResult = transUp.GetLocalDBData(strConKey, out ds, listTables[j]);
                    if (bizResult.bResult)
                    {
                        DoShowMsg(string.Format("正在将【{0}】表或者关联表数据上传到服务", tempTableName), true);

                        // The compressed DataSet is sent with the same descriptions it was read
                        // with.
                        bizResult = BWSvrProxy.TransDataUp(CompressDataSet.GetCompress(ds), listTables[j]);
                        if (bizResult.bResult)
                        {
                            DoShowMsg(string.Format("正在将【{0}】表或者关联表正在拷贝备份表", tempTableName), true);
                            // Backup copying happens only after the server accepted the group, and
                            // its message is appended to the success text.
                            transUp.CopyToBakTable(strConKey, listTables[j], ref errmsg);
                            DoShowMsg(string.Format("正在将【{0}】表或者关联表数据上传成功{1}", tempTableName, errmsg), true);
                        }
                        else
                        {
                            DoShowMsg(string.Format("【{0}】表或者关联表数据上传失败，失败原因:{1}", tempTableName, bizResult.ErrMsg), false);
                            errmsg = bizResult.ErrMsg;
                            ret = false;
                            if (StartType.AutoStart != transType)
                            {
                                In.SavePosConValue(new List<IniInfo>() { new IniInfo() { key = "result", section = "TransMsg", value = "-1" }, new IniInfo() { key = "msg", section = "TransMsg", value = errmsg } });
                            }
                        }

                        #region 清空数据集对象
                        tempTableName = string.Empty;
                        // Reset so nothing carries over into the next group.
                        ds = new DataSet();
                        errmsg = string.Empty;
                        #endregion
                        // pdupflag goes back to "0" after every group whose data was read, whether
                        // or not the send succeeded.
                        if (isPd) TransferCommand.SetPosParmValue(strConKey, "pdupflag", "0");
                    }
                    else
                    {
                        // A group with nothing to send leaves ret unchanged, so it does not count
                        // as a failure.
                        if (bizResult.ErrMsg != "-1") //-1表示没需要传的数据
                        {
                            ret = false;
                            errmsg = bizResult.ErrMsg;
                            DoShowMsg(string.Format("获取【{0}】表或者关联表数据失败，失败原因：{1}", tempTableName, bizResult.ErrMsg), false);
                        }
                    }
                }
            }
            catch (ThreadAbortException)
            {
            } catch (Exception ex)
            {
                ret = false;
                errmsg = ex.Message;
                DoShowMsg(ex.Message, false);
                DataUtil.Log("BizTransferUp", "UpData", ex);
            }
            finally
            {
                if (StartType.AutoStart != transType)
                {
                    if (ret)
                    {
                        //将上传结果写部到ini
                        In.SavePosConValue(new List<IniInfo>() { new IniInfo() { key = "result", section = "TransMsg", value = "1" } });
                    }
                    else
                    {
                        //将上传结果写部到ini
                        In.SavePosConValue(new List<IniInfo>() { new IniInfo() { key = "result", section = "TransMsg", value = "-1" }, new IniInfo() { key = "msg", section = "TransMsg", value = errmsg } });
                    }

                }
                DoShowMsg(string.Format("[{0}]上传数据结束", strConKey), true);
                // The lock is released only after the closing message, so the next upload's
                // messages cannot mix with these.
                Monitor.Exit(objUpData);
            }
            return ret;
        }

        /// <summary>
        /// 上传金卡数据
        /// </summary>
        /// <param name="strConkey">配置文件和DB之间的映射关系</param>
        /// <returns></returns>
        private bool doUpVipData(string url, string strConKey)
        {
            string errmsg = string.Empty;
            bool ret = false;

            TransferUp upp = new TransferUp();

            BizResult bizResult = null;
            try
            {
                Monitor.Enter(vipUp);

                DoShowMsg(string.Format("[{0}]开始上传金卡数据...", strConKey), true);

                // Checks the same POS identification parameter as doUpPosData, because
                // TransType.PosUp is passed here too.
                if (!BizCommand.ChecLocalkBrand(strConKey, url, TransType.PosUp, ref errmsg))
                {
                    DoShowMsg(errmsg, false);
                    return ret = false;
                }

                List<VipUpSql> listSql = upp.GetTransferSqlUp(strConKey);

                #region 遍历Sql
                // Each statement gets state "0" when the server accepts it, "2" when the server
                // rejects it and "1" on a network error, and the state and message are written
                // back through UpdateTransferSqlState. Any other exception escapes this inner try,
                // stops the loop and is logged, and the statements not yet reached keep their
                // earlier state.
                foreach (VipUpSql item in listSql)
                {
                    try
                    {
                        bizResult = BWSvrProxy.TransExecutSqlForVip(url, item.sqlstr);
                        // errmsg takes the server's message even on success, so it is stored with
                        // state "0" as well.
                        errmsg = bizResult.ErrMsg;
                        if (bizResult.bResult)
                            item.upFlag = "0";//无错
                        else
                            item.upFlag = "2";
                    }
                    catch (System.Net.WebException)
                    {
                        item.upFlag = "1";
                        errmsg = "网络异常！";
                    }
                    upp.UpdateTransferSqlState(item, strConKey, errmsg);
                }
                #endregion
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                DataUtil.Log("BizTransferUp", "doUpVipData", ex);
            }
            finally
            {
                DoShowMsg(string.Format("[{0}]上传数据金卡结束", strConKey), true);
                Monitor.Exit(vipUp);
            }
            return ret;
        }
    }
}
