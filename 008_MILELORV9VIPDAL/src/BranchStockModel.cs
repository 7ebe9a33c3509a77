/*
 * Data shapes for the stock and member calls in VIPPubCmd. Param is parsed from the caller's JSON
 * request. BizResult or BizResultNew is serialized back, carrying a success flag, a message and a
 * list of StockInfo or StockMoreInfo rows.
 */
using System.Collections.Generic;

namespace MILELOR.V9VIP.DAL
{
    public class BizBranchInfoResult
    {
        public bool success { get; set; }

        public string errMsg { get; set; }

        public string branchNo { get; set; }
    }

    public class BizResult
    {
        public bool bSureness { get; set; }

        public string errMsg { get; set; }

        public List<StockInfo> stockInfos { get; set; }
    }

    public class BizResultNew
    {
        public bool bSureness { get; set; }
        public string errMsg { get; set; }
        public List<StockMoreInfo> stockInfos { get; set; }
    }

    public class StockInfo
    {
        public string branchNo { get; set; }

        public string itemSubno { get; set; }

        public double stockQty { get; set; }
    }

    public class StockMoreInfo
    {
        public string branchNo { get; set; }

        public string itemSubno { get; set; }

        public string itemBarcode { get; set; }

        public string itemName { get; set; }

        public string itemSize { get; set; }

        public string itemUnit { get; set; }

        public double stockQty { get; set; }

        public double constPrice { get; set; }

        public double stockAMT { get; set; }

        public double salePrice { get; set; }

        /// <summary>
        /// Filled from ml_rate, which is (sale price minus cost) over sale price rounded to two
        /// places, or 0 when the sale price is not positive.
        /// </summary>
        public double mlRate { get; set; }

        public string clsName { get; set; }

        public string brandName { get; set; }

        public string supName { get; set; }

        public string productArea { get; set; }
    }

    public class Param
    {
        public string branchNo { get; set; }

        /// <summary>
        /// Counted from 1. GetBranchStockMoreInfo rejects zero or negative values here and in
        /// PageSize, and only a page-1 request rebuilds the shared table.
        /// </summary>
        public int PageIndex { get; set; }

        public int PageSize { get; set; }

        /// <summary>
        /// Required only by GetBranchStock, which rejects a null list and quotes each entry into an
        /// SQL IN list.
        /// </summary>
        public List<string> itemSubnos { get; set; }
    }


    public class BranchStockparam
    {
        public string branchNo { get; set; }

        public string itemSubno { get; set; }
    }
}
