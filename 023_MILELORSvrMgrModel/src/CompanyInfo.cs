using System;

namespace MILELOR.SvrMgr.Model
{
    public class CompanyInfo
    {
        private string address = "地址：示例市示例区示例路1号 邮编：000000";
        private string web="www.company.example";
        private string tel="电话：000-00000000";
        /// <summary>
        /// Built once for each instance from the local clock. The current year, formatted as four
        /// digits by "yyyy", fills the {0} slot after the fixed start year.
        /// </summary>
        private string inc = string.Format("版权所有(C) 2003-{0}示例科技有限公司", DateTime.Now.ToString("yyyy"));
        
        public string Address
        {
            get
            {
                return address;
            }
            set
            {
                address = value;
            }
        }
        public string Web
        {
            get
            {
                return web;
            }
            set
            {
                web = value;
            }
        }
        public string Tel
        {
            get
            {
                return tel;
            }
            set
            {
                tel = value;
            }
        }
        public string Inc
        {
            get
            {
                return inc;
            }
            set
            {
                inc = value;
            }
        }
    }
}
