/*
 * Groups the settings for one unit of threaded work: a ManualResetEvent, a count, column list,
 * table name, branch number, ordering, database, file path and a number. Each property reads and
 * writes only its own private field, with no checks and no links between fields. The event and the
 * strings stay null, and the ints stay 0, until a caller sets them.
 */
using System.Threading;

namespace MILELOR.PB.Model.Transfer
{
    public class ThreadModel
    {
        /// <summary>
        /// Starts null, and the class never creates one; a ManualResetEvent has to be assigned
        /// before anything calls Set, Reset or WaitOne through the Event property.
        /// </summary>
        private ManualResetEvent _Event;
        private int _Count;
        private string _col_list;
        private string _tableName;
        private string _BranchNo;
        private string _OrderBy;
        private string _DB;
        private string _filepath;
        private int _num;

        public ManualResetEvent Event
        {
            get { return _Event; }
            set { _Event = value; }
        }

        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        public string col_list
        {
            get { return _col_list; }
            set { _col_list = value; }
        }

        public string tableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }
        public string BranchNo
        {
            get { return _BranchNo; }
            set { _BranchNo = value; }
        }
        public string OrderBy
        {
            get { return _OrderBy; }
            set { _OrderBy = value; }
        }
        public string DB
        {
            get { return _DB; }
            set { _DB = value; }
        }
        public string filepath
        {
            get { return _filepath; }
            set { _filepath = value; }
        }
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
    }
}
