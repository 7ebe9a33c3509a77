/*
 * Holds one record of discount totals for a sale: a sale number, a coin code, the base-currency
 * sale amount, ten amount and count pairs, and an approval flag. Each moneyN decimal goes with the
 * numN int of the same N: the amount, and the number of documents, for the discount kind named in
 * its summary. Every property reads and writes only its own private field, with no checks and no
 * links between fields. A caller has to keep each pair consistent itself.
 */
namespace MILELOR.PB.Model.Transfer
{
    public class pos_t_deal_upmoney
    {
        /// <summary>
        /// The backing fields use upper-case names and the public properties use lower-case ones;
        /// outside the class only the lower-case property names can be reached.
        /// </summary>
        private string _DEAL_NO;
        private string _COIN_NO;
        /// <summary>
        /// Decimal fields start at 0 and strings start at null, so an amount that was never set
        /// reads as 0 rather than as missing.
        /// </summary>
        private decimal _UPMONEY;
        private decimal _MONEY1;
        /// <summary>
        /// Counts are ints while amounts are decimals, so a count can never hold a fraction; an
        /// unset pair reads as amount 0 with count 0.
        /// </summary>
        private int _NUM1;
        private decimal _MONEY2;
        private int _NUM2;
        private decimal _MONEY3;
        private int _NUM3;
        private decimal _MONEY4;
        private int _NUM4;
        private decimal _MONEY5;
        private int _NUM5;
        private decimal _MONEY6;
        private int _NUM6;
        private decimal _MONEY7;
        private int _NUM7;
        private decimal _MONEY8;
        private int _NUM8;
        private decimal _MONEY9;
        private int _NUM9;
        private decimal _MONEY10;
        private int _NUM10;
        /// <summary>
        /// This is a string, not a bool, and the class puts no limit on its value; it stays null
        /// until set.
        /// </summary>
        private string _APPROVE_FLAG;
        /// <summary>
        /// 销售单号
        /// </summary>
        public string deal_no
        {
            get { return _DEAL_NO; }
            set { _DEAL_NO = value; }
        }
        /// <summary>
        /// 币种
        /// </summary>
        public string coin_no
        {
            get { return _COIN_NO; }
            set { _COIN_NO = value; }
        }
        /// <summary>
        /// 销售本位币金额
        /// </summary>
        public decimal upmoney
        {
            get { return _UPMONEY; }
            // The setter stores the value as given, so a zero or negative upmoney is accepted.
            set { _UPMONEY = value; }
        }
        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal money1
        {
            // By the summaries, money1 = 15.50 with num1 = 3 records three documents whose
            // discounts total 15.50. Nothing here requires the amount to be 0 when the count is 0,
            // or the reverse.
            get { return _MONEY1; }
            set { _MONEY1 = value; }
        }
        /// <summary>
        /// 优惠单据数
        /// </summary>
        public int num1
        {
            get { return _NUM1; }
            set { _NUM1 = value; }
        }
        /// <summary>
        /// 抹零金额
        /// </summary>
        public decimal money2
        {
            get { return _MONEY2; }
            set { _MONEY2 = value; }
        }
        /// <summary>
        /// 抹零单据数
        /// </summary>
        public int num2
        {
            get { return _NUM2; }
            set { _NUM2 = value; }
        }
        /// <summary>
        /// 钱包优惠金额
        /// </summary>
        public decimal money3
        {
            get { return _MONEY3; }
            set { _MONEY3 = value; }
        }
        /// <summary>
        /// 钱包优惠单据数
        /// </summary>
        public int num3
        {
            get { return _NUM3; }
            set { _NUM3 = value; }
        }
        /// <summary>
        /// 积分抵现金额
        /// </summary>
        public decimal money4
        {
            get { return _MONEY4; }
            set { _MONEY4 = value; }
        }
        /// <summary>
        /// 积分抵现单据数
        /// </summary>
        public int num4
        {
            get { return _NUM4; }
            set { _NUM4 = value; }
        }
        /// <summary>
        /// 票券击抵金额（销售）
        /// </summary>
        public decimal money5
        {
            // money5 and money6 are separate fields for the two voucher cases in their summaries;
            // setting one changes neither the other nor any total.
            get { return _MONEY5; }
            set { _MONEY5 = value; }
        }
        /// <summary>
        /// 票券击抵单据数（销售）
        /// </summary>
        public int num5
        {
            get { return _NUM5; }
            set { _NUM5 = value; }
        }
        /// <summary>
        /// 票券击抵金额（仅消费抵扣）
        /// </summary>
        public decimal money6
        {
            get { return _MONEY6; }
            set { _MONEY6 = value; }
        }
        /// <summary>
        /// 票券击抵单据数（仅消费抵扣）
        /// </summary>
        public int num6
        {
            get { return _NUM6; }
            set { _NUM6 = value; }
        }
        /// <summary>
        /// 其他优惠金额
        /// </summary>
        public decimal money7
        {
            get { return _MONEY7; }
            set { _MONEY7 = value; }
        }
        /// <summary>
        /// 其他优惠单据数
        /// </summary>
        public int num7
        {
            get { return _NUM7; }
            set { _NUM7 = value; }
        }
        /// <summary>
        /// 银行卡优惠金额
        /// </summary>
        public decimal money8
        {
            get { return _MONEY8; }
            set { _MONEY8 = value; }
        }
        /// <summary>
        /// 银行卡优惠单据数
        /// </summary>
        public int num8
        {
            get { return _NUM8; }
            set { _NUM8 = value; }
        }
        /// <summary>
        /// 活动赠送金额（担保金）
        /// </summary>
        public decimal money9
        {
            get { return _MONEY9; }
            set { _MONEY9 = value; }
        }
        /// <summary>
        /// 活动赠送单据数
        /// </summary>
        public int num9
        {
            get { return _NUM9; }
            set { _NUM9 = value; }
        }
        /// <summary>
        /// 即将到期票券（促销）
        /// </summary>
        public decimal money10
        {
            // The last pair, money10 and num10, is read and written like the other nine. No
            // property sums the ten amounts, so any total has to be computed by the caller.
            get { return _MONEY10; }
            set { _MONEY10 = value; }
        }
        /// <summary>
        /// 即将到期票券单据数（促销）
        /// </summary>
        public int num10
        {
            get { return _NUM10; }
            set { _NUM10 = value; }
        }

        /// <summary>
        /// 审批标记
        /// </summary>
        public string approve_flag
        {
            get { return _APPROVE_FLAG; }
            set { _APPROVE_FLAG = value; }
        }
    }
}
