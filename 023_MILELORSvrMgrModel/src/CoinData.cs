/*
 * Keeps one static list of currency records and fills it when asked. GetData checks the list for
 * the codes RMB, HKD and USD in turn. It adds a record only for a code that is missing, so
 * repeated calls leave one entry per code.
 */
using System.Linq;
using System.ComponentModel;

namespace MILELOR.SvrMgr.Model
{
    public class CoinData
    {
        private string _coin_no;

        public string coin_no
        {
            get { return _coin_no; }
            set { _coin_no = value; }
        }
        private string _coin_name;

        public string coin_name
        {
            get { return _coin_name; }
            set { _coin_name = value; }
        }
        private decimal? _coin_rate;

        public decimal? coin_rate
        {
            get { return _coin_rate; }
            set { _coin_rate = value; }
        }

        /// <summary>
        /// Static and created once, so every caller of GetData gets this same instance, and items
        /// added or edited anywhere show up everywhere.
        /// </summary>
        public static BindingList<CoinData> list = new BindingList<CoinData>();
        public static BindingList<CoinData> GetData()
        {
            // The match is exact and case-sensitive on coin_no, so an entry coded "rmb" would not
            // stop an "RMB" entry being added.
            if (list.Where(p => p.coin_no == "RMB").FirstOrDefault() == null)
            {
                list.Add(new CoinData
                {
                    coin_no = "RMB",
                    coin_name = "人民币",
                    coin_rate = 1.0000m
                });
            }
            if (list.Where(p => p.coin_no == "HKD").FirstOrDefault() == null)
            {
                list.Add(new CoinData
                {
                    coin_no = "HKD",
                    coin_name = "港币",
                    coin_rate = 1.0500m
                });
            }
            if (list.Where(p => p.coin_no == "USD").FirstOrDefault() == null)
            {
                list.Add(new CoinData
                {
                    coin_no = "USD",
                    coin_name = "美元",
                    coin_rate = 8.0000m
                });
            }
            return list;
        }

        /// <summary>
        /// A null name or code joins as empty text, so a record with only coin_no "USD" set
        /// displays as "(USD)".
        /// </summary>
        public override string ToString()
        {
            return coin_name + "(" + coin_no + ")";
        }
    }
}
