/*
 * Exposes SOAP web methods that hold no state of their own. Each method except HelloWorld passes
 * its two strings unchanged to the static method of the same name on VIPPubCmd and returns that
 * string as is.
 */
using System.Web;
using System.Web.Services;

namespace MILELOR.V9VIP.Service
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class BWV90PubSrv : System.Web.Services.WebService
    {

        /// <summary>
        /// Returns a constant and calls nothing else, so it tests only the service host.
        /// </summary>
        [WebMethod(Description = "【对外】测试网路接口")]
        public string HelloWorld()
        {
            return "Hello World";
        }


        [WebMethod(Description = "【对外】库存查询接口")]
        public string GetBranchStock(string sKey, string sParam)
        {
            return MILELOR.V9VIP.DAL.VIPPubCmd.GetBranchStock(sKey, sParam);
        }

        /// <summary>
        /// Takes the same arguments as GetBranchStock but calls a different VIPPubCmd method.
        /// </summary>
        [WebMethod(Description = "【对外】库存查询接口更多信息")]
        public string GetBranchStockMoreInfo(string sKey, string sParam)
        {
            return MILELOR.V9VIP.DAL.VIPPubCmd.GetBranchStockMoreInfo(sKey, sParam);
        }


        /// <summary>
        /// Adds no checks before calling VIPPubCmd.CreateVip.
        /// </summary>
        [WebMethod(Description = "【对外】发行会员卡")]
        public string CreateVip(string sKey, string sParam)
        {
            return MILELOR.V9VIP.DAL.VIPPubCmd.CreateVip(sKey, sParam);
        }



    }
}
