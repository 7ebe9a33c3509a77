namespace MILELOR.PB.Model.VipInfo
{
    /// <summary>
    /// Unlike the request models, this does not derive from IParam, so it carries no bizType or DB.
    /// </summary>
    public class LabelInfoModel
    {
        /// <summary>
        /// 会员号
        /// </summary>
        public string VipNo { get; set; }

        /// <summary>
        /// 卡标签,这里传输是Ids标签ID
        /// </summary>
        public string CardLabel { get; set; }

    }
}
