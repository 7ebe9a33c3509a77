using System;


namespace MILELOR.PB.Model
{
    /// <summary>
    /// 会员宝宝身份表
    /// </summary>
    public class pos_t_vip_motherhood_identityModel : IParam
    {
        /// <summary>
        /// 会员卡号
        /// </summary>  
        public string CardId { get; set; }
        /// <summary>
        /// 宝宝性别:1:男，2：女
        /// </summary>  
        public string BabySex { get; set; }
        /// <summary>
        /// 宝宝生日
        /// </summary>  
        public DateTime? BabyBirthdayDate { get; set; }
        /// <summary>
        /// 主母婴品牌
        /// </summary>  
        public string Brand1 { get; set; }
        /// <summary>
        /// 副母婴品牌
        /// </summary>  
        public string Brand2 { get; set; }
        /// <summary>
        /// 宝宝身份1:孕妇，宝宝身份 2：待产爸爸，宝宝身份 3：新妈妈，宝宝身份 4：宝宝身份1，孕妇 5：宝宝正常一阶段，孕妇 6：宝宝正常二阶段，孕妇  7：宝宝正常三阶段，孕妇 8：宝宝探访中 9：宝宝长大了，孕妇  10：超级宝宝身份1，孕妇11：超级宝宝身份2  12：疑似宝宝
        /// </summary>  
        public string MotherhoodIdentity1 { get; set; }
        /// <summary>
        /// 宝宝身份2：待产爸爸
        /// </summary>  
        public string MotherhoodIdentity2 { get; set; }
        /// <summary>
        /// 宝宝身份1:新妈妈，宝宝身份
        /// </summary>  
        public string MotherhoodIdentity3 { get; set; }
        /// <summary>
        /// 宝宝身份1:孕妇，宝宝新生儿
        /// </summary>  
        public string MotherhoodIdentity4 { get; set; }
        /// <summary>
        /// 宝宝身份1:孕妇，宝宝 超级宝宝（>4岁
        /// </summary>  
        public string MotherhoodIdentity5 { get; set; }
        /// <summary>
        /// 宝宝姓名
        /// </summary>  
        public string BabyName { get; set; }
        /// <summary>
        /// 宝贝备注
        /// </summary>  
        public string BabyRem { get; set; }
        /// <summary>
        /// 预留栏位1,宝宝身份1:孕妇，宝宝身份3：新妈妈 想要纸尿裤;宝宝身份2：待产爸爸 想要纸尿裤;宝宝身份4：宝宝新生儿,孕妇想要纸尿裤;宝宝身份5：宝宝身份1,孕妇想要纸尿裤;宝宝身份6：宝宝身份1,孕妇想要奶粉++;宝宝身份7bbh
        /// </summary>  
        public string BabyProperty1 { get; set; }
        /// <summary>
        /// 预留栏位2,宝宝受孕时间
        /// </summary>  
        public string BabyProperty2 { get; set; }
        /// <summary>
        /// 预留栏位3
        /// </summary>  
        public string BabyProperty3 { get; set; }
        /// <summary>
        /// 预留栏位4
        /// </summary>  
        public string BabyProperty4 { get; set; }
        /// <summary>
        /// 预留栏位5
        /// </summary>  
        public string BabyProperty5 { get; set; }
        /// <summary>
        /// 预留栏位6
        /// </summary>  
        public string BabyProperty6 { get; set; }
        /// <summary>
        /// 预留栏位7
        /// </summary>  
        public string BabyProperty7 { get; set; }
        /// <summary>
        /// 预留栏位8
        /// </summary>  
        public string BabyProperty8 { get; set; }
        /// <summary>
        /// 预留栏位9
        /// </summary>  
        public string BabyProperty9 { get; set; }
        /// <summary>
        /// 预留栏位10
        /// </summary>  
        public string BabyProperty10 { get; set; }
        /// <summary>
        /// 发奶粉
        /// </summary>  
        public string SendYear { get; set; }
        /// <summary>
        /// 建档人
        /// </summary>  
        public string ModifyOperid { get; set; }
        /// <summary>
        /// 建档网点
        /// </summary>  
        public string ModifyBranch { get; set; }


    }
}
