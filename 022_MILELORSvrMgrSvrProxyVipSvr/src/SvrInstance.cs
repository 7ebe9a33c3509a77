// Client of the maker's online upgrade service (version and upgrade port), which can't be had
// here: its address is the setting BW_SvrMgr_SvrProxy_BWUpgradeService (127.0.0.1 by default, so a
// call fails into the callers' error path). No stand-in answers for it.
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using MILELOR.SvrMgr.Model;

namespace MILELOR.SvrMgr.SvrProxy
{
    /// <summary>
    /// The upgrade service as FrmMenu uses it: the server version to compare with the database's,
    /// and the port of the upgrade site. A failed call comes back as bResult=false with the reason.
    /// </summary>
    public static class SvrInstance
    {
        public static BizResult GetSrvVer()
        {
            return Call(srv => srv.GetSrvVer());
        }

        public static BizResult GetUpdataPort()
        {
            return Call(srv => srv.GetUpdataPort());
        }

        private static BizResult Call(Func<BWUpgradeService, BizResult> method)
        {
            try
            {
                using (BWUpgradeService srv = new BWUpgradeService())
                {
                    return method(srv) ?? new BizResult { bResult = false, sMsg = "升级服务无返回" };
                }
            }
            catch (Exception ex)
            {
                return new BizResult { bResult = false, sMsg = ex.Message };
            }
        }
    }

    [WebServiceBinding(Name = "BWUpgradeServiceSoap", Namespace = "http://tempuri.org/")]
    internal class BWUpgradeService : SoapHttpClientProtocol
    {
        public BWUpgradeService()
        {
            Url = Properties.Settings.Default.BW_SvrMgr_SvrProxy_BWUpgradeService;
        }

        [SoapDocumentMethod("http://tempuri.org/GetSrvVer", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public BizResult GetSrvVer()
        {
            return (BizResult)Invoke("GetSrvVer", new object[0])[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetUpdataPort", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public BizResult GetUpdataPort()
        {
            return (BizResult)Invoke("GetUpdataPort", new object[0])[0];
        }
    }
}
