/*
 * Port, SecrectKey, HttpDir and TimeOut are settable. TAG, Https and Log are fixed read-only
 * values: Https always reads false and Log always reads 0.
 */
namespace MILELOR.SvrMgr.Model
{
    public class SatRDACnfig
    {
        public string TAG
        {
            get { return "QQ:00000000"; }
        }
        private int _port;
        public int Port
        {
            set { _port = value; }
            get { return _port; }
        }
        public bool Https
        {
            get { return false; }
        }
        public int Log
        {
            get { return 0; }
        }
        public string SecrectKey { get; set; }
        public string HttpDir { set; get; }
        //操作超时时间
        private int _timeOut = 180;
        /// <summary>
        /// Starts at 180 from its initializer, and the setter accepts any int, including zero or
        /// negative values.
        /// </summary>
        public int TimeOut
        {
            set { _timeOut = value; }
            get { return _timeOut; }
        }
    }
}
