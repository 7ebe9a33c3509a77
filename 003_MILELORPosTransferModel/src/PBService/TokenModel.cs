/*
 * Two separate holders, each wrapping one string property in a private backing field; neither
 * class refers to the other, and both values read null until assigned.
 */
namespace MILELOR.PosTransfer.Model.PBService
{
    public class TokenModel
    {
        private string m_SimpleCode;

        public string SimpleCode
        {
            get { return this.m_SimpleCode; }
            set { this.m_SimpleCode = value; }
        }
    }

    public class TokenRequest
    {
        private string m_GetRSATokenResult;

        public string GetRSATokenResult
        {
            get { return this.m_GetRSATokenResult; }
            set { this.m_GetRSATokenResult = value; }
        }
    }
}
