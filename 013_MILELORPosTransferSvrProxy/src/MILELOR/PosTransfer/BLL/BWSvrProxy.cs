/*
 * Routes data-sync calls either to SOAP web services or to local data-access commands, based on
 * whether DataUtil.InstanceConfig.ConType is Kernel. In Kernel mode, POS-type work goes to a
 * client built from the configured SupAddress, and other transfer types go to a client built from
 * the caller's Url. Model TableDesc arrays are converted field by field into each service's own
 * proxy types and back, and service results are mapped onto the model BizResult. Most public
 * methods turn exceptions into a false flag plus an error message. The thin pass-throughs let
 * exceptions reach the caller, and every client is freshly built on each access.
 */
namespace MILELOR.PosTransfer.BLL
{
    using MILELOR.Pos.Transfer.SvrProxy;
    using MILELOR.PosTransfer.DAL.MSSQL;
    using MILELOR.PosTransfer.DataUtility;
    using MILELOR.PosTransfer.Model;
    using System;
    using System.ServiceModel;
    using System.Xml;

    public class BWSvrProxy
    {
        /// <summary>
        /// One TransferDown instance is created once and shared by every non-Kernel download and
        /// table-description call.
        /// </summary>
        private static TransferDown transDown = new TransferDown();

        /// <summary>
        /// Returns the service's success flag, with the token and message written through the ref
        /// parameters. Outside Kernel mode, transType and Url are ignored and TransferCommand
        /// answers. There is no try/catch here, so network errors reach the caller, and so does the
        /// exception SvrVipProxy.Instance throws for a blank Url.
        /// </summary>
        public static bool GetSvrRand(TransType transType, string Url, string sBranchNo, ref string sRund, ref string errMsg)
        {
            bool flag = false;
            if (DataUtil.InstanceConfig.ConType == SvrConType.Kernel)
            {
                if (transType == TransType.POS)
                {
                    flag = SvrPosProxy.Instance.GetSvrRand(sBranchNo, ref sRund, ref errMsg);
                }
                else
                {
                    flag = SvrVipProxy.Instance(Url, false).GetSvrRand(sBranchNo, ref sRund, ref errMsg);
                }
                return flag;
            }
            flag = TransferCommand.GetSvrRand(sBranchNo, ref sRund, ref errMsg);
            return flag;
        }

        /// <summary>
        /// Results come back only through the ref parameters, and failure is signalled by errMsg
        /// alone. A WebException gets a fixed message and is not logged, while any other exception
        /// is logged and its text is copied into errMsg.
        /// </summary>
        public static void GetBranchInfo(ref string branchNo, ref string branchName, ref string databaseVer, ref string errMsg)
        {
            try
            {
                if (DataUtil.InstanceConfig.ConType == SvrConType.Kernel)
                {
                    SvrPosProxy.Instance.GetBranchInfo(ref branchNo, ref branchName, ref databaseVer, ref errMsg);
                }
                else
                {
                    TransferCommand.GetBranchInfo(ref branchNo, ref branchName, ref databaseVer, ref errMsg);
                }
            }
            catch (System.Net.WebException)
            {
                errMsg = "无法远程到上级POS服务器 \n\r  1、请检查网络是否通畅！ \n\r  2、请检查POS服务器地址是否设置正确！";
            }
            catch (Exception exception)
            {
                errMsg = exception.Message;
                DataUtil.Log("BizSvrCommand", "GetBranchInfo", exception);
            }
        }

        /// <summary>
        /// Kernel mode always uploads through the POS service, whatever the transfer type. The
        /// TransferUp instance is created on every call, even when it is not used.
        /// </summary>
        public static BizResult TransDataUp(byte[] buffer, TableDesc[] tableDescs)
        {
            TransferUp up = new TransferUp();
            BizResult result = null;
            try
            {
                // Created before the remote call so the catch blocks have an object to fill. If
                // the call throws, the assignment below never runs, and this empty result carries
                // bResult = false and the message back.
                result = new BizResult();

                if (DataUtil.InstanceConfig.ConType == SvrConType.Kernel)
                {
                    result = ConvertResult(SvrPosProxy.Instance.TransDataUp(buffer, ConvertTableDescs(tableDescs)));
                }
                else
                {
                    result = up.UploadData(buffer, tableDescs);
                }
            }
            catch (System.Net.WebException ex)
            {
                result.bResult = false;
                // The fixed network message ends with the authority (host and port) of the failing
                // response's URI when the exception carries a response. Without a response, it
                // ends with an empty string.
                result.ErrMsg = "无法远程到上级POS服务器 \n  1、请检查网络是否通畅！ \n  2、请检查服务器地址是否设置正确！ \n  3、" + (ex.Response != null ? ex.Response.ResponseUri.Authority : string.Empty);
            }
            catch (Exception exception)
            {
                result.bResult = false;
                result.ErrMsg = exception.Message;
                DataUtil.Log("BizSvrCommand", "TransDataUp", exception);
            }
            return result;
        }

        /// <summary>
        /// Runs without exception handling, so a blank url or any service fault propagates to the
        /// caller.
        /// </summary>
        public static BizResult TransExecutSqlForVip(string url, string sqlstr)
        {
            return ConvertResultForVip(SvrVipProxy.Instance(url, false).ExecutSql(sqlstr));
        }

        /// <summary>
        /// Null input gives null, and an empty array gives an empty array. PrimaryKey, LocalChange,
        /// sWhere, TableName, isMaster, FinishOper, Fields and Count are copied, but maxChange is
        /// not set here. The FinishOper cast maps the enums by numeric value, so both enums must
        /// keep matching numbers.
        /// </summary>
        private static MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.TableDesc[] ConvertTableDescs(MILELOR.PosTransfer.Model.TableDesc[] tableDescs)
        {
            if (tableDescs != null)
            {
                MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.TableDesc[] descArray = new MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.TableDesc[tableDescs.Length];
                for (int i = 0; i < tableDescs.Length; i++)
                {
                    descArray[i] = new MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.TableDesc { PrimaryKey = tableDescs[i].PrimaryKey, LocalChange = tableDescs[i].LocalChange, sWhere = tableDescs[i].sWhere, TableName = tableDescs[i].TableName, isMaster = tableDescs[i].isMaster, FinishOper = (MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.FinishType)tableDescs[i].FinishOper, Fields = tableDescs[i].Fields, Count = tableDescs[i].Count };
                }
                return descArray;
            }
            return null;
        }

        /// <summary>
        /// Overload for the return trip from the POS service; C# picks it by argument type. It
        /// copies maxChange back as well as the other fields, so values the service fills in reach
        /// the model objects.
        /// </summary>
        private static MILELOR.PosTransfer.Model.TableDesc[] ConvertTableDescs(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.TableDesc[] tableDescs)
        {
            if (tableDescs != null)
            {
                MILELOR.PosTransfer.Model.TableDesc[] descArray = new MILELOR.PosTransfer.Model.TableDesc[tableDescs.Length];
                for (int i = 0; i < tableDescs.Length; i++)
                {
                    descArray[i] = new MILELOR.PosTransfer.Model.TableDesc { PrimaryKey = tableDescs[i].PrimaryKey, LocalChange = tableDescs[i].LocalChange, sWhere = tableDescs[i].sWhere, TableName = tableDescs[i].TableName, isMaster = tableDescs[i].isMaster, FinishOper = (MILELOR.PosTransfer.Model.FinishType)tableDescs[i].FinishOper, Fields = tableDescs[i].Fields, maxChange = tableDescs[i].maxChange, Count = tableDescs[i].Count };
                }
                return descArray;
            }
            return null;
        }

        /// <summary>
        /// A null input yields a default-constructed proxy TableDesc rather than null. The service
        /// therefore always receives an object, with every field at its default.
        /// </summary>
        private static MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.TableDesc ConvertTableDesc(MILELOR.PosTransfer.Model.TableDesc tableDescs)
        {
            MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.TableDesc desc = new MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.TableDesc();
            if (tableDescs != null)
            {
                desc = new MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.TableDesc { PrimaryKey = tableDescs.PrimaryKey, LocalChange = tableDescs.LocalChange, sWhere = tableDescs.sWhere, TableName = tableDescs.TableName, isMaster = tableDescs.isMaster, FinishOper = (MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.FinishType)tableDescs.FinishOper, Fields = tableDescs.Fields, maxChange = tableDescs.maxChange, Count = tableDescs.Count };
            }
            return desc;
        }

        /// <summary>
        /// VIP-service counterpart of the model-to-POS array conversion, carrying maxChange as
        /// well. Null input gives null.
        /// </summary>
        private static MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TableDesc[] ConvertTableDescsForVip(MILELOR.PosTransfer.Model.TableDesc[] tableDescs)
        {
            if (tableDescs != null)
            {
                MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TableDesc[] descArray = new MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TableDesc[tableDescs.Length];
                for (int i = 0; i < tableDescs.Length; i++)
                {
                    descArray[i] = new MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TableDesc { PrimaryKey = tableDescs[i].PrimaryKey, LocalChange = tableDescs[i].LocalChange, sWhere = tableDescs[i].sWhere, TableName = tableDescs[i].TableName, isMaster = tableDescs[i].isMaster, FinishOper = (MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.FinishType)tableDescs[i].FinishOper, Fields = tableDescs[i].Fields, maxChange = tableDescs[i].maxChange, Count = tableDescs[i].Count };
                }
                return descArray;
            }
            return null;
        }

        private static MILELOR.PosTransfer.Model.TableDesc[] ConvertTableDescsForVip(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TableDesc[] tableDescs)
        {
            if (tableDescs != null)
            {
                MILELOR.PosTransfer.Model.TableDesc[] descArray = new MILELOR.PosTransfer.Model.TableDesc[tableDescs.Length];
                for (int i = 0; i < tableDescs.Length; i++)
                {
                    descArray[i] = new MILELOR.PosTransfer.Model.TableDesc { PrimaryKey = tableDescs[i].PrimaryKey, LocalChange = tableDescs[i].LocalChange, sWhere = tableDescs[i].sWhere, TableName = tableDescs[i].TableName, isMaster = tableDescs[i].isMaster, FinishOper = (MILELOR.PosTransfer.Model.FinishType)tableDescs[i].FinishOper, Fields = tableDescs[i].Fields, Count = tableDescs[i].Count, maxChange = tableDescs[i].maxChange };
                }
                return descArray;
            }
            return null;
        }

        /// <summary>
        /// As with the POS single conversion, a null model TableDesc becomes an empty proxy object,
        /// not null.
        /// </summary>
        private static MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TableDesc ConvertTableDescForVip(MILELOR.PosTransfer.Model.TableDesc tableDescs)
        {
            MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TableDesc desc = new MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TableDesc();
            if (tableDescs != null)
            {
                desc = new MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TableDesc { PrimaryKey = tableDescs.PrimaryKey, LocalChange = tableDescs.LocalChange, maxChange = tableDescs.maxChange, sWhere = tableDescs.sWhere, TableName = tableDescs.TableName, isMaster = tableDescs.isMaster, FinishOper = (MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.FinishType)tableDescs.FinishOper, Fields = tableDescs.Fields, Count = tableDescs.Count };
            }
            return desc;
        }

        /// <summary>
        /// Maps the proxy's lowercase errMsg onto the model's ErrMsg. A null argument would raise
        /// NullReferenceException, which the calling method's general catch handles where it has
        /// one.
        /// </summary>
        private static BizResult ConvertResult(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.BizResult bizResult)
        {
            return new BizResult { bResult = bizResult.bResult, ErrMsg = bizResult.errMsg };
        }

        private static BizResult ConvertResultForVip(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.BizResult bizResult)
        {
            return new BizResult { bResult = bizResult.bResult, ErrMsg = bizResult.errMsg };
        }

        /// <summary>
        /// buffers is cleared first so the out parameter is defined on every exception path.
        /// iPageIndex and iPageSize reach only the Kernel services. The local GetSvrDBData path
        /// receives neither them nor transType or Url.
        /// </summary>
        public static BizResult DownloadData(TransType transType, string Url, out byte[] buffers, string jh, bool isFirstDown, int iPageIndex, int iPageSize, TableDesc tablDesc)
        {
            BizResult result = null;
            buffers = null;
            try
            {
                result = new BizResult();
                if (DataUtil.InstanceConfig.ConType == SvrConType.Kernel)
                {
                    if (transType == TransType.POS)
                    {
                        // The POS service gets a non-null TableDesc even when tablDesc is null,
                        // because ConvertTableDesc substitutes a default object.
                        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.TableDesc desc = ConvertTableDesc(tablDesc);
                        result = ConvertResult(SvrPosProxy.Instance.TransDataDown(jh, isFirstDown, iPageIndex, iPageSize, desc, out buffers));
                    }
                    else
                    {
                        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TableDesc desc2 = ConvertTableDescForVip(tablDesc);
                        result = ConvertResultForVip(SvrVipProxy.Instance(Url, false).TransDataDown(jh, isFirstDown, iPageIndex, iPageSize, desc2, out buffers));
                    }
                }
                else
                {
                    result = transDown.GetSvrDBData(out buffers, jh, isFirstDown, tablDesc);
                }
            }
            catch (System.Net.WebException ex)
            {
                result.bResult = false;
                result.ErrMsg = "无法远程到上级POS服务器 \n  1、请检查网络是否通畅！ \n  2、请检查服务器地址是否设置正确！ \n  3、" + (ex.Response != null ? ex.Response.ResponseUri.Authority : string.Empty);
            }
            catch (Exception exception)
            {
                result.bResult = false;
                result.ErrMsg = exception.Message;
                DataUtil.Log("BizSvrCommand", "TransDataUp", exception);
            }
            return result;
        }

        /// <summary>
        /// The ref array makes a round trip: the caller's descriptions are converted, the service
        /// may replace or fill them, and the converted result then overwrites the caller's
        /// reference. The TransType casts rely on the model and service enums sharing numeric
        /// values.
        /// </summary>
        public static bool GetSvrDownTableDescs(ref MILELOR.PosTransfer.Model.TableDesc[] tableDescs, string Url, TransType tranType, string jh, ref string errMsg)
        {
            bool flag = false;
            try
            {
                if (DataUtil.InstanceConfig.ConType == SvrConType.Kernel)
                {
                    if (tranType == TransType.POS)
                    {
                        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.TableDesc[] descArray = ConvertTableDescs(tableDescs);
                        flag = SvrPosProxy.Instance.GetSvrDownTableDescs(ref descArray, jh, (MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.TransType)tranType, ref errMsg);
                        tableDescs = ConvertTableDescs(descArray);
                    }
                    else
                    {
                        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TableDesc[] descArray2 = ConvertTableDescsForVip(tableDescs);
                        flag = SvrVipProxy.Instance(Url, false).GetSvrDownTableDescs(ref descArray2, jh, (MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TransType)tranType, ref errMsg);
                        tableDescs = ConvertTableDescsForVip(descArray2);
                    }
                }
                else
                {
                    flag = transDown.GetSvrDownTableDescs(ref tableDescs, jh, tranType, ref errMsg);
                }
            }
            catch (System.Net.WebException)
            {
                flag = false;
                errMsg = "无法远程到上级POS服务器 \n\r  1、请检查网络是否通畅！ \n\r  2、请检查服务器地址是否设置正确！";
            }
            catch (Exception exception)
            {
                flag = false;
                errMsg = exception.Message;
                DataUtil.Log("BizSvrCommand", "TransDataUp", exception);
            }
            return flag;
        }

        /// <summary>
        /// Uses the 10-second client, so a dead server fails fast. A blank Url returns false
        /// without any network call. Success means only that HelloWorld returned without throwing;
        /// its return value is ignored. Every exception, including the blank-address exception,
        /// becomes false.
        /// </summary>
        public static bool TestSvrVipCon(string Url)
        {
            bool flag = false;
            try
            {
                if (!string.IsNullOrWhiteSpace(Url))
                {
                    SvrVipProxy.InstanceShort(Url, true).HelloWorld("");
                    flag = true;
                }
                return flag;
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Probes the configured POS address with the 10-second client. Any exception becomes
        /// false, with no message.
        /// </summary>
        public static bool TestSvrPosCon()
        {
            bool flag = false;
            try
            {
                SvrPosProxy.InstanceShort.Test33();
                flag = true;
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Tests an arbitrary url instead of the configured one, using 15-second timeouts. The url
        /// is used as the full endpoint, so unlike SvrPosProxy nothing appends /BWPOSService.asmx.
        /// </summary>
        public static bool ConnetionTest(string url, ref string errMsg)
        {
            bool flag = false;
            MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.BWPOSServiceSoapClient client = null;
            try
            {
                client = new MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.BWPOSServiceSoapClient(new BasicHttpBinding { ReceiveTimeout = new TimeSpan(0, 0, 15), OpenTimeout = new TimeSpan(0, 0, 15), SendTimeout = new TimeSpan(0, 0, 15), CloseTimeout = new TimeSpan(0, 0, 15), MaxReceivedMessageSize = 256548536L, ReaderQuotas = new XmlDictionaryReaderQuotas { MaxArrayLength = 0x7fffffff, MaxStringContentLength = 0x7fffffff } }, new EndpointAddress(url));
                flag = client.ConnetionTest(ref errMsg);
            }
            catch (System.Net.WebException)
            {
                flag = false;
                errMsg = "无法远程到上级POS服务器 \n\r  1、请检查网络是否通畅！ \n\r  2、请检查服务器地址是否设置正确！";
            }
            catch (Exception exception)
            {
                flag = false;
                errMsg = exception.Message;
                DataUtil.Log("BizSvrCommand", "ConnetionTest", exception);
            }
            return flag;
        }

        /// <summary>
        /// Always calls the POS service regardless of ConType. Exceptions propagate to the caller.
        /// </summary>
        public static string GetVipAddr(string branchNo, string jh)
        {
            return SvrPosProxy.Instance.GetVipAddr(branchNo, jh);
        }

        /// <summary>
        /// Reads the system value keyed data_clear through GetSysVer. Any exception becomes false.
        /// </summary>
        public static bool GetSysDataClear(ref string dataValue)
        {
            bool flag;
            try
            {
                flag = SvrPosProxy.Instance.GetSysVer("data_clear", ref dataValue);
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Always uses the VIP service at Url regardless of ConType. A blank Url makes SvrVipProxy
        /// throw, and the general catch turns that into errMsg.
        /// </summary>
        public static bool GetSystemInfo(string Url, out byte[] buffer, ref string errMsg)
        {
            buffer = null;
            bool flag = false;
            try
            {
                flag = SvrVipProxy.Instance(Url, false).GetSystemInfo(ref errMsg, out buffer);
            }
            catch (System.Net.WebException ex)
            {
                flag = false;
                errMsg = "无法远程到上级POS服务器 \n  1、请检查网络是否通畅！ \n  2、请检查服务器地址是否设置正确！ \n  3、" + (ex.Response != null ? ex.Response.ResponseUri.Authority : string.Empty);
            }
            catch (Exception exception)
            {
                flag = false;
                errMsg = exception.Message;
                DataUtil.Log("BizSvrCommand", "GetSystemInfo", exception);
            }
            return flag;
        }

        /// <summary>
        /// Direct pass-through to the POS service, with no error handling.
        /// </summary>
        public static int GetPosSpecSum(string sBranchNo)
        {
            return SvrPosProxy.Instance.GetPosSpecSum(sBranchNo);
        }

        public static string GetUntreadtedShopOrder(string sBranchNo)
        {
            return SvrPosProxy.Instance.GetUntreadtedShopOrder(sBranchNo);
        }

        /// <summary>
        /// True only when the call succeeds and isConsign is exactly "1". For example, "0", " 1" or
        /// a failed call all give false. Exceptions from the service propagate to the caller.
        /// </summary>
        public static bool BranchIsConsign(string sBranchNo)
        {
            bool flag = false;
            string isConsign = string.Empty;
            string msg = string.Empty;
            if (SvrPosProxy.Instance.BranchIsConsign(sBranchNo, ref isConsign, ref msg) && (isConsign == "1"))
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Builds POS service clients from DataUtil.InstanceConfig.SupAddress. Each property read
        /// creates a new client, so a changed address takes effect on the next call. The static
        /// fields only hold the most recently built client.
        /// </summary>
        private class SvrPosProxy
        {
            private static MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.BWPOSServiceSoapClient _instanceSvr;
            private static MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.BWPOSServiceSoapClient _instanceSvrShort;
            private static string uri = string.Empty;

            public static MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.BWPOSServiceSoapClient Instance
            {
                get
                {
                    // Appends the service path only when SupAddress does not already contain it.
                    // For example, X becomes X/BWPOSService.asmx, while X/BWPOSService.asmx is
                    // used unchanged.
                    if (DataUtil.InstanceConfig.SupAddress.LastIndexOf("/BWPOSService.asmx") < 0)
                        uri = DataUtil.InstanceConfig.SupAddress + "/BWPOSService.asmx";
                    else
                    uri = DataUtil.InstanceConfig.SupAddress;
                    // TimeSpan(0, 30, 30) is 30 minutes 30 seconds, for long uploads and
                    // downloads. 256548536 bytes is about 244.7 MiB of message size, and the
                    // int.MaxValue reader quotas let large byte arrays and strings be
                    // deserialized.
                    _instanceSvr = new MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.BWPOSServiceSoapClient(new BasicHttpBinding { ReceiveTimeout = new TimeSpan(0, 30, 30), OpenTimeout = new TimeSpan(0, 30, 30), SendTimeout = new TimeSpan(0, 30, 30), CloseTimeout = new TimeSpan(0, 30, 30), MaxReceivedMessageSize = 256548536L, ReaderQuotas = new XmlDictionaryReaderQuotas { MaxArrayLength = 0x7fffffff, MaxStringContentLength = 0x7fffffff } }, new EndpointAddress(uri));
                    return _instanceSvr;
                }
            }

            public static MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.BWPOSServiceSoapClient InstanceShort
            {
                get
                {
                    if (DataUtil.InstanceConfig.SupAddress.LastIndexOf("/BWPOSService.asmx") < 0)
                        uri = DataUtil.InstanceConfig.SupAddress + "/BWPOSService.asmx";
                    else
                        uri = DataUtil.InstanceConfig.SupAddress;
                     // Same address and message limits as Instance, but with 10-second timeouts
                     // for quick connectivity probes.
                     _instanceSvrShort = new MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.BWPOSServiceSoapClient(new BasicHttpBinding { ReceiveTimeout = new TimeSpan(0, 0, 10), OpenTimeout = new TimeSpan(0, 0, 10), SendTimeout = new TimeSpan(0, 0, 10), CloseTimeout = new TimeSpan(0, 0, 10), MaxReceivedMessageSize = 256548536L, ReaderQuotas = new XmlDictionaryReaderQuotas { MaxArrayLength = 0x7fffffff, MaxStringContentLength = 0x7fffffff } }, new EndpointAddress(uri));
                    return _instanceSvrShort;
                }
            }
        }

        /// <summary>
        /// Builds VIP service clients from a per-call Url instead of configuration. Each call
        /// creates a new client and overwrites the shared static fields.
        /// </summary>
        private class SvrVipProxy
        {
            private static MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ServiceSoapClient _instanceSvr;
            private static MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ServiceSoapClient _instanceSvrShort;
            private static string svrAddr = string.Empty;

            public static MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ServiceSoapClient Instance(string Url, bool isTest)
            {
                svrAddr = Url;
                if (string.IsNullOrWhiteSpace(svrAddr))
                {
                    // A blank address stops here before any network use. Callers with a general
                    // catch report this message through errMsg or ErrMsg.
                    throw new Exception("金卡地址为空，无法从金卡服务器下载数据！");
                }
                // The endpoint is always Url plus /Service.asmx. For example, X becomes
                // X/Service.asmx, so callers must pass the base address only.
                _instanceSvr = new MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ServiceSoapClient(new BasicHttpBinding { ReceiveTimeout = new TimeSpan(0, 30, 30), OpenTimeout = new TimeSpan(0, 30, 30), SendTimeout = new TimeSpan(0, 30, 30), CloseTimeout = new TimeSpan(0, 30, 30), MaxReceivedMessageSize = 256548536L, ReaderQuotas = new XmlDictionaryReaderQuotas { MaxArrayLength = 0x7fffffff, MaxStringContentLength = 0x7fffffff } }, new EndpointAddress(string.Format("{0}/Service.asmx", svrAddr)));
                return _instanceSvr;
            }

            public static MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ServiceSoapClient InstanceShort(string Url, bool isTest)
            {
                svrAddr = Url;
                if (string.IsNullOrWhiteSpace(svrAddr))
                {
                    throw new Exception("金卡地址为空，无法从金卡服务器下载数据！");
                }
                // Same address handling as Instance, with 10-second timeouts, and used by
                // TestSvrVipCon.
                _instanceSvrShort = new MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ServiceSoapClient(new BasicHttpBinding { ReceiveTimeout = new TimeSpan(0, 0, 10), OpenTimeout = new TimeSpan(0, 0, 10), SendTimeout = new TimeSpan(0, 0, 10), CloseTimeout = new TimeSpan(0, 0, 10), MaxReceivedMessageSize = 256548536L, ReaderQuotas = new XmlDictionaryReaderQuotas { MaxArrayLength = 0x7fffffff, MaxStringContentLength = 0x7fffffff } }, new EndpointAddress(string.Format("{0}/Service.asmx", svrAddr)));
                return _instanceSvrShort;
            }
        }
    }
}
