using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace MILELOR.PB.POSSrv
{
    /// <summary>
    /// The JSON interface of the PB service at http://POSSrvAddr:POSSrvPort/Bwshop. Each call takes
    /// a wrapped JSON object and answers {"&lt;Op&gt;Result":"..."}.
    /// </summary>
    [ServiceContract]
    public interface IPosSrv
    {
        /// <summary>
        /// Echo: {"Testtxt":"OK"} answers {"TestResult":"OK"}.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Test", BodyStyle = WebMessageBodyStyle.Wrapped, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string Test(string Testtxt);

        /// <summary>
        /// Gives a token for the configured SimpleCode; the answer is a BizResult JSON whose data is
        /// the token.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetRSAToken", BodyStyle = WebMessageBodyStyle.Wrapped, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string GetRSAToken(string SimpleCode);

        /// <summary>
        /// Runs ParmJson through the command that Action names; the answer is a BizResult JSON.
        /// The body is the request object itself (Mono's web formatter reads only one wrapped
        /// parameter), so its fields arrive as one RequestParam.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SrvRequest", BodyStyle = WebMessageBodyStyle.WrappedResponse, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string SrvRequest(RequestParam param);
    }

    /// <summary>
    /// The body of /SrvRequest: {Action, Token, ParmJson, Ver, VerType}.
    /// </summary>
    [DataContract(Namespace = "")]
    public class RequestParam
    {
        [DataMember]
        public string Action { get; set; }

        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public string ParmJson { get; set; }

        [DataMember]
        public string Ver { get; set; }

        [DataMember]
        public string VerType { get; set; }
    }
}
