/*
 * Carries a set of card and member fields: mostly strings, plus two double amounts. Every property
 * is a plain get/set over its own private field, with no checks and no conversion, so values come
 * out exactly as they were put in.
 */
namespace MILELOR.V9VIP.DAL.Model
{
    public class CreateVipParam
    {
        /// <summary>
        /// The string fields stay null until they are assigned.
        /// </summary>
        private string _card_id;
        public string card_id
        {
            get { return _card_id; }
            set { _card_id = value; }
        }

        private string _card_type;
        public string card_type
        {
            get { return _card_type; }
            set { _card_type = value; }
        }

        private string _vip_mobile;
        public string vip_mobile
        {
            get { return _vip_mobile; }
            set { _vip_mobile = value; }
        }

        private string _vip_name;
        public string vip_name
        {
            get { return _vip_name; }
            set { _vip_name = value; }
        }

        private string _vip_sex;
        public string vip_sex
        {
            get { return _vip_sex; }
            set { _vip_sex = value; }
        }

        private string _vip_sfz;
        public string vip_sfz
        {
            get { return _vip_sfz; }
            set { _vip_sfz = value; }
        }

        private string _vip_zip;
        public string vip_zip
        {
            get { return _vip_zip; }
            set { _vip_zip = value; }
        }

        private string _vip_email;
        public string vip_email
        {
            get { return _vip_email; }
            set { _vip_email = value; }
        }

        /// <summary>
        /// Both birthday fields are plain strings. No date format is parsed or enforced here, so
        /// any text is accepted.
        /// </summary>
        private string _vip_birthday;
        public string vip_birthday
        {
            get { return _vip_birthday; }
            set { _vip_birthday = value; }
        }

        private string _vip_birthday2;
        public string vip_birthday2
        {
            get { return _vip_birthday2; }
            set { _vip_birthday2 = value; }
        }

        private string _publish_branch;
        public string publish_branch
        {
            get { return _publish_branch; }
            set { _publish_branch = value; }
        }

        private string _oper_id;
        public string oper_id
        {
            get { return _oper_id; }
            set { _oper_id = value; }
        }

        private string _vip_pass;
        public string vip_pass
        {
            get { return _vip_pass; }
            set { _vip_pass = value; }
        }

        /// <summary>
        /// is_integral is held as a string, not a bool, so whatever flag text the caller supplies
        /// is kept as it is.
        /// </summary>
        private string _is_integral;
        public string is_integral
        {
            get { return _is_integral; }
            set { _is_integral = value; }
        }

        /// <summary>
        /// A double that reads as 0 when it is never set, so an unset amount cannot be told apart
        /// from an explicit zero.
        /// </summary>
        private double _init_integral;
        public double init_integral
        {
            get { return _init_integral; }
            set { _init_integral = value; }
        }

        /// <summary>
        /// The backing field is named _is_savingl, but code outside the class and name-based
        /// serialization see only the property name is_saving.
        /// </summary>
        private string _is_savingl;
        public string is_saving
        {
            get { return _is_savingl; }
            set { _is_savingl = value; }
        }

        /// <summary>
        /// Like init_integral, this double defaults to 0 and is not range-checked, so negative
        /// values are kept as they are.
        /// </summary>
        private double _init_spare_cash;
        public double init_spare_cash
        {
            get { return _init_spare_cash; }
            set { _init_spare_cash = value; }
        }

        private string _vip_addr;
        public string vip_addr
        {
            get { return _vip_addr; }
            set { _vip_addr = value; }
        }

    }
}
