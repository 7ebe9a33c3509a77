/*
 * Groups three lists of upload records so they travel together as one object; each list sits
 * behind a plain get/set property with no validation, copying or defaults.
 */
using System.Collections.Generic;

namespace MILELOR.PB.Model.Transfer
{
    /// <summary>
    /// 处理上传交易数据
    /// </summary>
    public class DealModel
    {
        /// <summary>
        /// The field starts as null, so ListDealNow and the two other lists return null until
        /// assigned, and code that enumerates them has to check first.
        /// </summary>
        private List<pos_t_deal_now> _listDealNow;
        /// <summary>
        /// 上传数据表  pos_t_deal_now
        /// </summary>
        public List<pos_t_deal_now> ListDealNow
        {
            get
            {
                return _listDealNow;
            }
            set
            {
                // The setter keeps the caller's list reference, so later changes to that list show
                // up through this property.
                _listDealNow = value;
            }
        }

        private List<pos_t_deal_flow> _listDealFlow;
        /// <summary>
        /// 上传数据表  pos_t_deal_flow
        /// </summary>
        public List<pos_t_deal_flow> ListDealFlow
        {
            get
            {
                return _listDealFlow;
            }
            set
            {
                _listDealFlow = value;
            }
        }

        private List<pos_t_deal_upmoney> _listDealUpmoney;
        /// <summary>
        /// 上传数据表  pos_t_deal_upmoney
        /// </summary>
        public List<pos_t_deal_upmoney> ListDealUpmoney
        {
            get
            {
                return _listDealUpmoney;
            }
            set
            {
                _listDealUpmoney = value;
            }
        }
    }
}
