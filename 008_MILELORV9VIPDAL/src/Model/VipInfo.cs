namespace MILELOR.V9VIP.DAL.Model
{
    /// <summary>
    /// 会员主表实体类
    /// </summary>
    public class VipInfo
    {
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string card_id { get; set; }
        /// <summary>
        /// 会员名称
        /// </summary>
        public string vip_name { get; set; }
        /// <summary>
        /// 会员性别
        /// </summary>
        public string vip_sex { get; set; }
        /// <summary>
        /// 会员身份证
        /// </summary>
        public string vip_sfz { get; set; }
        /// <summary>
        /// 会员地址
        /// </summary>
        public string vip_add { get; set; }
        /// <summary>
        /// 会员电话
        /// </summary>
        public string vip_tel { get; set; }
        /// <summary>
        /// 会员手机
        /// </summary>
        public string vip_mobile { get; set; }
        /// <summary>
        /// 会员email
        /// </summary>
        public string vip_email { get; set; }
        /// <summary>
        /// 会员邮编
        /// </summary>
        public string vip_zip { get; set; }
        /// <summary>
        /// 会员生日
        /// </summary>
        public string birthday { get; set; }
        /// <summary>
        /// 农历生日
        /// </summary>
        public string birthday2 { get; set; }
        /// <summary>
        /// 操作权限
        /// </summary>
        public string valid_control { get; set; }
        /// <summary>
        /// 会员开始日期
        /// </summary>
        public string vip_start_date { get; set; }
        /// <summary>
        /// 会员终止日期
        /// </summary>
        public string vip_end_date { get; set; }
        /// <summary>
        /// 是否积分
        /// </summary>
        public string is_integral { get; set; }
        /// <summary>
        /// 备用1
        /// </summary>
        public string other1 { get; set; }
        /// <summary>
        /// 备用2
        /// </summary>
        public string other2 { get; set; }
        /// <summary>
        /// 备用3
        /// </summary>
        public string other3 { get; set; }
        /// <summary>
        /// 门市分店
        /// </summary>
        public string publish_branch { get; set; }
        /// <summary>
        /// 是否能存备用金
        /// </summary>
        public string is_saving { get; set; }
        /// <summary>
        /// 陈账挂帐标志
        /// </summary>
        public string can_nopay { get; set; }
        /// <summary>
        /// 最大挂帐金额
        /// </summary>
        public string maxowe_amt { get; set; }
        /// <summary>
        /// 最低可用金额
        /// </summary>
        public string least_cash { get; set; }
        /// <summary>
        /// 简介
        /// </summary>
        public string vip_intro { get; set; }
    }
}
