/*
 * Holds one string property, SrvRequestResult, as a plain request body.
 */
namespace MILELOR.PosTransfer.Model
{
   public class BizResultRequest
    {
        public string SrvRequestResult { get; set; }
    }
}
