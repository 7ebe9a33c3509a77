/*
 * Carries one membership card record as an IParam: card and holder details, points and
 * stored-value balances, credit limits, validity dates, baby details, paging values and spare
 * fields. Each property reads and writes only its own private field, with no validation and no
 * logic tying one field to another. Values such as Integral, Spare or the date pairs are only as
 * consistent as the caller makes them. Strings and nullable dates start null, and decimals and
 * ints start at 0 unless set.
 */
using System;

namespace MILELOR.PB.Model.VipInfo
{
    public class MembershipCardModel : IParam
    {
        private string _CardId;
        private string _CardType;
        /// <summary>
        /// VipMobile and VipTel are separate strings with no format check; either may stay null
        /// while the other is set.
        /// </summary>
        private string _VipMobile;
        private string _VipTel;
        private string _VipName;
        private string _VipSex;
        private string _VipSfz;
        private string _VipAdd;
        private string _VipZip;
        private string _VipEmail;
        /// <summary>
        /// The field is nullable, so an unknown birthday stays null instead of defaulting to
        /// DateTime.MinValue. Birthday and Birthday2 are separate fields, and setting one leaves
        /// the other unchanged.
        /// </summary>
        private DateTime? _Birthday;
        private DateTime? _Birthday2;
        /// <summary>
        /// PassWord and VipPass are stored in separate fields; assigning one does not change the
        /// other.
        /// </summary>
        private string _PassWord;
        /// <summary>
        /// This field is separate from SystemModel.BranchJg; the two share a name but not storage.
        /// </summary>
        private string _BranchJg;
        private string _OperId;
        /// <summary>
        /// IsIntegral, IsSaving, CanNoPay and ValidControl are strings, not bools, and the class
        /// accepts any text for them; their allowed values are not defined here.
        /// </summary>
        private string _IsIntegral;
        /// <summary>
        /// Integral, Spare, MaxOweAmt and VipTax are decimals that start at 0, and this class sets
        /// no lower bound on them, so negative values are stored as given.
        /// </summary>
        private decimal _Integral;
        private string _IsSaving;
        private decimal _Spare;
        private string _Memo;
        private string _ValidControl;
        /// <summary>
        /// VipStartDate and VipEndDate are nullable and independent; nothing here requires the
        /// start to fall before the end, so a start later than the end is stored as given.
        /// </summary>
        private DateTime? _VipStartDate;
        private DateTime? _VipEndDate;
        private string _FaceId;
        private string _PayWay;
        private string _CanNoPay;
        /// <summary>
        /// MaxOweAmt is a plain value kept beside the CanNoPay flag; setting CanNoPay does not
        /// change it, and a limit of 0 reads the same as an unset one.
        /// </summary>
        private decimal _MaxOweAmt;
        private string _VipAdviser;
        /// <summary>
        /// The field is exposed through the property BabyInfoJosn, which is the name callers must
        /// use. It is separate from the Baby1 and Baby2 fields, and setting either side does not
        /// update the other.
        /// </summary>
        private pos_t_vip_motherhood_identityModel _BabyInfoJsonModel;
        /// <summary>
        /// PageNum and Page are ints that start at 0. No check keeps Page within PageNum, so Page 5
        /// with PageNum 3 is stored as given.
        /// </summary>
        private int _PageNum;
        private int _Page;
        /// <summary>
        /// DateFrom and DateTo are nullable and not ordered by this class; a DateFrom later than
        /// DateTo is not rejected.
        /// </summary>
        private DateTime? _DateTo;
        private DateTime? _DateFrom;
        /// <summary>
        /// Other1, Other2 and Other3 are free strings whose meaning this class does not fix.
        /// </summary>
        private string _Other1;
        private string _Other2;
        private string _Other3;
        private string _PublishBranch;
        private string _VipIntro;
        private string _VipPass;
        private decimal _VipTax;
        private string _VipareaNo;
        /// <summary>
        /// Each of the two babies has its own card, birthday and sex field. A second baby left
        /// unset keeps null in all three of its fields.
        /// </summary>
        private string _baby1_card;
        private string _baby2_card;
        private DateTime? _baby1_birthday;
        private DateTime? _baby2_birthday;
        private string _baby1_sex;
        private string _baby2_sex;

        /// <summary>
        /// The explicit 0 matches the decimal default, so a new card reads LeastCash as 0 until it
        /// is assigned.
        /// </summary>
        private decimal _LeastCash = 0;

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardId
        {
            set { _CardId = value; }
            get { return _CardId; }
        }
        /// <summary>
        /// 会员卡类型
        /// </summary>
        public string CardType
        {
            set { _CardType = value; }
            get { return _CardType; }
        }
        /// <summary>
        /// 会员手机号码
        /// </summary>
        public string VipMobile
        {
            set { _VipMobile = value; }
            get { return _VipMobile; }
        }
        /// <summary>
        /// 会员固定电话
        /// </summary>
        public string VipTel
        {
            set { _VipTel = value; }
            get { return _VipTel; }
        }
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string VipName
        {
            set { _VipName = value; }
            get { return _VipName; }
        }
        /// <summary>
        /// 会员性别
        /// </summary>
        public string VipSex
        {
            set { _VipSex = value; }
            get { return _VipSex; }
        }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string VipSfz
        {
            set { _VipSfz = value; }
            get { return _VipSfz; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        public string VipAdd
        {
            set { _VipAdd = value; }
            get { return _VipAdd; }
        }
        /// <summary>
        /// 邮编
        /// </summary>
        public string VipZip
        {
            set { _VipZip = value; }
            get { return _VipZip; }
        }
        /// <summary>
        /// 邮件
        /// </summary>
        public string VipEmail
        {
            set { _VipEmail = value; }
            get { return _VipEmail; }
        }
        /// <summary>
        /// 生日
        /// </summary>
        public DateTime? Birthday
        {
            set { _Birthday = value; }
            get { return _Birthday; }
        }
        /// <summary>
        /// 生日
        /// </summary>
        public DateTime? Birthday2
        {
            set { _Birthday2 = value; }
            get { return _Birthday2; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string PassWord
        {
            set { _PassWord = value; }
            get { return _PassWord; }
        }
        /// <summary>
        /// 会员建档机构（登记机构）
        /// </summary>
        public string BranchJg
        {
            set { _BranchJg = value; }
            get { return _BranchJg; }
        }
        /// <summary>
        /// 建档人（登记人）
        /// </summary>
        public string OperId
        {
            set { _OperId = value; }
            get { return _OperId; }
        }
        /// <summary>
        /// 是否有积分
        /// </summary>
        public string IsIntegral
        {
            set { _IsIntegral = value; }
            get { return _IsIntegral; }
        }
        /// <summary>
        /// 会员积分
        /// </summary>
        public decimal Integral
        {
            set { _Integral = value; }
            get { return _Integral; }
        }
        /// <summary>
        /// 是否有储值
        /// </summary>
        public string IsSaving
        {
            set { _IsSaving = value; }
            get { return _IsSaving; }
        }
        /// <summary>
        /// 储值金额
        /// </summary>
        public decimal Spare
        {
            set { _Spare = value; }
            get { return _Spare; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo
        {
            set { _Memo = value; }
            get { return _Memo; }
        }
        /// <summary>
        /// 有效期控制
        /// </summary>
        public string ValidControl
        {
            set { _ValidControl = value; }
            get { return _ValidControl; }
        }
        /// <summary>
        /// 会员开始时间
        /// </summary>
        public DateTime? VipStartDate
        {
            set { _VipStartDate = value; }
            get { return _VipStartDate; }
        }
        /// <summary>
        /// 会员失效日期
        /// </summary>
        public DateTime? VipEndDate
        {
            set { _VipEndDate = value; }
            get { return _VipEndDate; }
        }
        /// <summary>
        /// 市场单位
        /// </summary>
        public string FaceId
        {
            set { _FaceId = value; }
            get { return _FaceId; }
        }
        /// <summary>
        /// 付款方式
        /// </summary>
        public string PayWay
        {
            set { _PayWay = value; }
            get { return _PayWay; }
        }
        /// <summary>
        /// 能否欠款
        /// </summary>
        public string CanNoPay
        {
            set { _CanNoPay = value; }
            get { return _CanNoPay; }
        }
        /// <summary>
        /// 最大欠款
        /// </summary>
        public decimal MaxOweAmt
        {
            set { _MaxOweAmt = value; }
            get { return _MaxOweAmt; }
        }
        /// <summary>
        /// 会员顾问
        /// </summary>
        public string VipAdviser
        {
            set { _VipAdviser = value; }
            get { return _VipAdviser; }
        }

        /// <summary>
        /// 宝宝信息
        /// </summary>
        public pos_t_vip_motherhood_identityModel BabyInfoJosn
        {
            // The setter replaces the whole stored object; assigning null clears it.
            set { _BabyInfoJsonModel = value; }
            get { return _BabyInfoJsonModel; }
        }

        /// <summary>
        /// 页数
        /// </summary>
        public int PageNum
        {
            get { return _PageNum; }
            set { _PageNum = value; }
        }

        /// <summary>
        /// 当前页
        /// </summary>
        public int Page
        {
            get { return _Page; }
            set { _Page = value; }
        }

        /// <summary>
        /// 生日
        /// </summary>
        public DateTime? DateTo
        {
            set { _DateTo = value; }
            get { return _DateTo; }
        }

        /// <summary>
        /// 生日
        /// </summary>
        public DateTime? DateFrom
        {
            set { _DateFrom = value; }
            get { return _DateFrom; }
        }

        /// <summary>
        /// 备用1
        /// </summary>
        public string Other1
        {
            set { _Other1 = value; }
            get { return _Other1; }
        }
        /// <summary>
        /// 备用2
        /// </summary>
        public string Other2
        {
            set { _Other2 = value; }
            get { return _Other2; }
        }
        /// <summary>
        /// 备用3
        /// </summary>
        public string Other3
        {
            set { _Other3 = value; }
            get { return _Other3; }
        }

        /// <summary>
        /// vip_publish_branch
        /// </summary>
        public string PublishBranch
        {
            get { return _PublishBranch; }
            set { _PublishBranch = value; }
        }

        /// <summary>
        /// vip_intro
        /// </summary>
        public string VipIntro
        {
            get { return _VipIntro; }
            set { _VipIntro = value; }
        }

        /// <summary>
        /// vip_pass
        /// </summary>
        public string VipPass
        {
            get { return _VipPass; }
            set { _VipPass = value; }
        }

        /// <summary>
        /// vip_tax
        /// </summary>
        public decimal VipTax
        {
            get { return _VipTax; }
            set { _VipTax = value; }
        }

        /// <summary>
        /// vipareaNo
        /// </summary>
        public string VipareaNo
        {
            get { return _VipareaNo; }
            set { _VipareaNo = value; }
        }
        /// <summary>
        /// baby1_card
        /// </summary>
        public string Baby1Card
        {
            get { return _baby1_card; }
            set { _baby1_card = value; }
        }
        /// <summary>
        /// baby2_card
        /// </summary>
        public string Baby2Card
        {
            get { return _baby2_card; }
            set { _baby2_card = value; }
        }

        /// <summary>
        /// baby1_birthday
        /// </summary>
        public DateTime? Baby1Birthday
        {
            get { return _baby1_birthday; }
            set { _baby1_birthday = value; }
        }
        /// <summary>
        /// baby2_birthday
        /// </summary>
        public DateTime? Baby2Birthday
        {
            get { return _baby2_birthday; }
            set { _baby2_birthday = value; }
        }
        /// <summary>
        /// baby1_sex
        /// </summary>
        public string Baby1Sex
        {
            get { return _baby1_sex; }
            set { _baby1_sex = value; }
        }
        /// <summary>
        /// baby2_sex
        /// </summary>
        public string Baby2Sex
        {
            get { return _baby2_sex; }
            set { _baby2_sex = value; }
        }

        /// <summary>
        /// 最小消费金额
        /// </summary>
        public decimal LeastCash
        {
            // Read and written like the other fields, with no check against Spare or any other
            // amount.
            get { return _LeastCash; }
            set { _LeastCash = value; }
        }
    }
}
