/*
 * Holds five display strings, each seeded with a default and exposed through a plain get/set
 * property with no checks.
 */
using System;

namespace MILELOR.PosTransfer.Model {
    public class CompanyInfo {
        private string proName = "前台数据传输";

        public string ProName {
            get { return proName; }
            set { proName = value; }
        }
        private string address = "地址：示例市示例区示例路1号 邮编：000000";

        public string Address {
            get { return address; }
            set { address = value; }
        }

        private string web = "www.company.example";

        public string Web {
            get { return web; }
            set { web = value; }
        }

        private string tel = "电话：000-00000000";

        public string Tel {
            get { return tel; }
            set { tel = value; }
        }

        /// <summary>
        /// The four-digit year from DateTime.Now fills the {0} slot once, at construction. Setting
        /// Inc replaces the whole text.
        /// </summary>
        private string inc = string.Format("版权所有(C) 1998-{0}示例软件有限公司", DateTime.Now.ToString("yyyy"));

        public string Inc {
            get { return inc; }
            set { inc = value; }
        }

    }
}
