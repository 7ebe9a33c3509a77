using System;

namespace MILELOR.PosTransfer.Model {
    /// <summary>
    /// JSON-API消息格式定义类
    /// </summary>
    public class RequestParam {
        #region 属性
        //API接口名
        public string Action { get; set; }
        //50位字符串（md5）
        public string Token { get; set; }
        //json格式
        public string ParmJson { get; set; }
        //版本号(可为null)
        public string Ver { get; set; }
        //版本类型(RD/RC/PD/PC/RD_0018)
        public string VerType { get; set; }
        #endregion
    }
}
