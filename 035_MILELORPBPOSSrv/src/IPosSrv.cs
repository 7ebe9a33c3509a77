using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace MILELOR.PB.POSSrv
{
    /// <summary>
    /// The JSON interface of the PB service at http://POSSrvAddr:POSSrvPort/Bwshop. Each call takes
    /// a JSON object and answers {"&lt;Op&gt;Result":"..."}. Each body is read as one object (Mono's
    /// web formatter reads only one wrapped parameter, and a body without it ends the process).
    /// </summary>
    [ServiceContract]
    public interface IPosSrv
    {
        /// <summary>
        /// Echo: {"Testtxt":"OK"} answers {"TestResult":"OK"}.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Test", BodyStyle = WebMessageBodyStyle.WrappedResponse, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string Test(TestParam param);

        /// <summary>
        /// Gives a token for the configured SimpleCode; the answer is a BizResult JSON whose data is
        /// the token.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetRSAToken", BodyStyle = WebMessageBodyStyle.WrappedResponse, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string GetRSAToken(TokenParam param);

        /// <summary>
        /// Runs ParmJson through the command that Action names; the answer is a BizResult JSON.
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

    /// <summary>
    /// The body of /Test: {Testtxt}.
    /// </summary>
    [DataContract(Namespace = "")]
    public class TestParam
    {
        [DataMember]
        public string Testtxt { get; set; }
    }

    /// <summary>
    /// The body of /GetRSAToken: {SimpleCode}.
    /// </summary>
    [DataContract(Namespace = "")]
    public class TokenParam
    {
        [DataMember]
        public string SimpleCode { get; set; }
    }
}
