/*
 * Declares a WCF service contract: each operation marked OperationContract can be called remotely
 * through a generated client or channel. Several operations return data through ref or out
 * parameters, which WCF sends back to the caller along with the return value. These cover
 * connection settings, file-server and play-file handling, approvals, day-end totals, ad-hoc
 * queries, and various ports and addresses.
 */
using MILELOR.SvrMgr.Model;
using System.ServiceModel;

namespace MILELOR.SvrMgr.Core
{
    [ServiceContract]
    public interface IBWService
    {
        #region 配置信息
        /// <summary>
        /// The connection values come back through the six ref parameters, so a caller's starting
        /// values are sent and then replaced by the service's reply.
        /// </summary>
        [OperationContract]
        bool GetConnectDBParm(ref string aServerName, ref string aDatabase, ref string conName, ref string aLogName, ref string aLogPass, ref int aPort);

        [OperationContract]
        bool GetConnectDBList(ref string list);
        #endregion

        [OperationContract]
        bool GetFileSrvInfo(out string Url, out string sKey);

        [OperationContract]
        bool GetPlayIni(out string sPlayTxt);

        [OperationContract]
        bool SavePlayini(string sPlayTxt);

        [OperationContract]
        string GetPlayFiles();

        [OperationContract]
        bool DeletePlayFiles(string Files);

        [OperationContract]
        string GetUpdataUrl();

        [OperationContract]
        bool DirExistes(string sPath);
        /// <summary>
        /// String-typed arguments, including flag-like ones such as autoCommit, go over the wire as
        /// text, and the outcome comes back as a BizResult.
        /// </summary>
        [OperationContract]
        BizResult ApprovingSheet(string appType, string transNo, string sheetNo, string autoCommit, string localBranch, string remoteAppr, string tipError);

        [OperationContract]
        BizResult Daysum(string branchNo, string operId);

        /// <summary>
        /// Takes raw SQL text from the caller and returns the result as a string, with any error
        /// text in the out parameter.
        /// </summary>
        [OperationContract]
        string GetUniQueryData(string aSQL, out string Error);

        [OperationContract]
        string Test();

        [OperationContract]
        string GetSysVer();

        [OperationContract]
        string GetUpdataPort();

        [OperationContract]
        string GetDogPort();

        [OperationContract]
        string GetPosPort();

        [OperationContract]
        string GetAccountLimit();

        [OperationContract]
        string GetPosKey();

        [OperationContract]
        string GetBwRdaPort();

        [OperationContract]
        string GetConnectType(string dbname);

        /// <summary>
        /// Returns nothing itself; both service names arrive only through the ref parameters.
        /// </summary>
        [OperationContract]
        void GetSrvName(ref string winServiceName, ref string WinTaskServiceName);
        [OperationContract]
        void GetSrvParm(ref string moreDataManager, ref string hidePOSService, ref string hideVIPService);

        [OperationContract]
        string GetBwServiceAddr();

        [OperationContract]
        string GetBwCutServiceAddr();

        [OperationContract]
        string GetBwNewPosServiceAddr();
    }
}
