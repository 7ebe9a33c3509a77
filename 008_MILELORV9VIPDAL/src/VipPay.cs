/*
 * Holds one payment row. GetPayData fills it from an XML row, and VipLocalUpPay reads it to set
 * procedure parameters. Each property reads and writes its own backing field with no checks, so
 * any element missing from the XML leaves its default: null for the strings, 0 for payamt and
 * DateTime.MinValue for saledate.
 */
using System;

namespace MILELOR.V9VIP.DAL {
    /// <summary>
    /// 会员支付数据
    /// </summary>
    public class VipPay {

        private string _sUser;
        private string _sheet_no;
        private string _vip_no;
        private double _payamt;
        private DateTime _saledate;
        private string _memo;
        private string _branchNo;
        public string sUser {
            get { return _sUser; }
            set { _sUser = value; }
        }
        public string sheet_no {
            get { return _sheet_no; }
            set { _sheet_no = value; }
        }
        public string vip_no {
            get { return _vip_no; }
            set { _vip_no = value; }
        }
        public double payamt {
            get { return _payamt; }
            set { _payamt = value; }
        }
        public DateTime saledate {
            get { return _saledate; }
            set { _saledate = value; }
        }
        public string memo {
            get { return _memo; }
            set { _memo = value; }
        }
        public string branchNo {
            get { return _branchNo; }
            set { _branchNo = value; }
        }
    }
}
