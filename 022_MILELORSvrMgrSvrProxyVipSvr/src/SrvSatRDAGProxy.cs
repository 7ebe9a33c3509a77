// Client of the maker's licence service for the quick-mode data server (GenLincese), which can't be
// had here: its address is the setting BW_SvrMgr_SvrProxy_BWSatRDAService (127.0.0.1 by default, so
// a call throws a WebException into FrmSetup's error path). No stand-in answers for it.
using System.Web.Services;
using System.Web.Services.Protocols;
using MILELOR.SvrMgr.Model;

namespace MILELOR.SvrMgr.SvrProxy.BWSatRDAService
{
    /// <summary>
    /// SOAP client of the licence service; InstanceSrv is the one instance the manager uses.
    /// </summary>
    [WebServiceBinding(Name = "BWSatRDAServiceSoap", Namespace = "http://tempuri.org/")]
    public class SrvSatRDAGProxy : SoapHttpClientProtocol
    {
        private static SrvSatRDAGProxy instance;

        public static SrvSatRDAGProxy InstanceSrv
        {
            get
            {
                if (instance == null)
                    instance = new SrvSatRDAGProxy();
                return instance;
            }
        }

        public SrvSatRDAGProxy()
        {
            Url = Properties.Settings.Default.BW_SvrMgr_SvrProxy_BWSatRDAService;
        }

        /// <summary>
        /// Licence file (buffer) for the machine with serial number sn; bResult=false with errMsg
        /// when the service refuses.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GenLincese", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public BizResult GenLincese(string sn, string key, int days)
        {
            return (BizResult)Invoke("GenLincese", new object[] { sn, key, days })[0];
        }
    }
}
