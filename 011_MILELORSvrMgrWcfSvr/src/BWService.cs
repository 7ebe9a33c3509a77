/*
 * Implements IBWService as a thin facade with no logic of its own. Most methods pass their
 * arguments straight to a static data-access class (DalService, DalApprove, DalDaySum or
 * DalCommand), or to a freshly created SatRDAServer or VariantCommand, and return that result
 * unchanged. The class holds no fields, so calls share no state here and need no set order; any
 * state lives behind those classes.
 */
using System;
using MILELOR.SvrMgr.Model;
using MILELOR.SvrMgr.Core;
using MILELOR.SvrMgr.Core.SQLServer;

namespace MILELOR.SvrMgr.WcfSvr
{
    public class BWService : IBWService
    {
        #region 接口方法

        /// <summary>
        /// Because every parameter is ref, DalService sees the values the caller passed in, and any
        /// values it assigns are handed back through the same variables. The bool result comes
        /// straight from DalService.
        /// </summary>
        public bool GetConnectDBParm(ref string aServerName, ref string aDatabase, ref string conName, ref string aLogName, ref string aLogPass, ref int aPort)
        {
            return DalService.GetConnectDBParm(ref aServerName, ref aDatabase, ref conName, ref aLogName, ref aLogPass, ref aPort);
        }

        /// <summary>
        /// The list is exchanged by ref, so whatever DalService leaves in it is what the caller
        /// receives.
        /// </summary>
        public bool GetConnectDBList(ref string list)
        {
            return DalService.GetConnectDBList(ref list);
        }

        /// <summary>
        /// With out parameters, DalService must assign both Url and sKey before it returns
        /// normally. The caller gets them together with the bool.
        /// </summary>
        public bool GetFileSrvInfo(out string Url, out string sKey)
        {

            return DalService.GetFileSrvInfo(out Url, out sKey);
        }

        public bool DoAutoTaskPass(int iID, int iTaskState, int iUserType, string task_name, string sUsers, string sMsg)
        {
            throw new NotImplementedException();
        }

        public bool GetPlayIni(out string sPlayTxt)
        {
            return DalService.GetPlayIni(out sPlayTxt);
        }

        public bool SavePlayini(string sPlayTxt)
        {
            return DalService.SavePlayini(sPlayTxt);
        }

        public string GetPlayFiles()
        {
            return DalService.GetPlayFiles();
        }

        public bool DeletePlayFiles(string Files)
        {
            return DalService.DeletePlayFiles(Files);
        }

        public string GetUpdataUrl()
        {
            return DalService.GetUpdataUrl();
        }

        public bool DirExistes(string sPath)
        {
            return DalService.DirExistes(sPath);
        }

        /// <summary>
        /// All seven approval arguments go unchanged to DalApprove, whose BizResult is returned as
        /// is.
        /// </summary>
        public BizResult ApprovingSheet(string appType, string transNo, string sheetNo, string autoCommit, string localBranch, string remoteAppr, string tipError)
        {
            return DalApprove.ApprovingSheet(appType, transNo, sheetNo, autoCommit, localBranch, remoteAppr, tipError);
        }

        public BizResult Daysum(string branchNo, string operId)
        {
            return DalDaySum.Daysum(branchNo, operId);
        }

        /// <summary>
        /// A new VariantCommand is built on every call, so no command object is shared between
        /// requests. The SQL text goes through untouched, along with an empty string and two fixed
        /// string arguments. Error carries whatever message GetData reports.
        /// </summary>
        public string GetUniQueryData(string aSQL, out string Error)
        {
            Core.SQL_Server.VariantCommand cmd = new Core.SQL_Server.VariantCommand();
            return cmd.GetData(aSQL, out Error, string.Empty, "r8", "i8");
        }

        #endregion

        /// <summary>
        /// Reaches no data class, so its fixed reply depends only on the service itself answering.
        /// </summary>
        public string Test()
        {
            return "OK";
        }

        /// <summary>
        /// 发布更新中查询
        /// </summary>
        /// <returns></returns>
        public string GetSysVer()
        {
            return DalCommand.GetDBVerAll();
        }

        /// <summary>
        /// 发布更新使用
        /// </summary>
        /// <returns></returns>
        public string GetUpdataPort()
        {
            return DalService.GetUpdataPort();
        }

        /// <summary>
        /// 加密狗使用
        /// </summary>
        /// <returns></returns>
        public string GetDogPort()
        {
            return DalService.GetDogPort();
        }

        /// <summary>
        /// POS服务接口
        /// </summary>
        /// <returns></returns>
        public string GetPosPort()
        {
            return DalService.GetPosPort();
        }

        /// <summary>
        /// 获取帐户上限
        /// </summary>
        /// <returns></returns>
        public string GetAccountLimit()
        {
            return DalService.GetAccountLimit();
        }

        public string GetPosKey()
        {
            return DalService.GetPosKey();
        }

        /// <summary>
        /// 获取RDA服务端口号
        /// </summary>
        /// <returns></returns>
        public string GetBwRdaPort()
        {
            return DalService.GetBwRdaPort();
        }

        /// <summary>
        /// A new SatRDAServer is created for each lookup, and dbname is passed through unchanged.
        /// </summary>
        public string GetConnectType(string dbname)
        {
            return new SatRDAServer().GetConnectType(dbname);
        }

        /// <summary>
        /// Returns nothing itself. Both names come back only through the ref variables DalService
        /// fills.
        /// </summary>
        public void GetSrvName(ref string winServiceName, ref string WinTaskServiceName)
        {
            DalService.GetSrvName(ref winServiceName, ref WinTaskServiceName);
        }

        /// <summary>
        /// Like GetSrvName, the three settings come back only through the ref variables.
        /// </summary>
        public void GetSrvParm(ref string moreDataManager, ref string hidePOSService, ref string hideVIPService)
        {
            DalService.GetSrvParm(ref moreDataManager, ref hidePOSService, ref hideVIPService);
        }

        /// <summary>
        /// This address getter and the two that follow only forward to DalService and return its
        /// string.
        /// </summary>
        public string GetBwServiceAddr()
        {
            return DalService.GetBwServiceAddr();
        }
        public string GetBwCutServiceAddr()
        {
            return DalService.GetBwCutServiceAddr();
        }

        public string GetBwNewPosServiceAddr()
        {
            return DalService.GetBwNewPosServiceAddr();
        }
    }
}
