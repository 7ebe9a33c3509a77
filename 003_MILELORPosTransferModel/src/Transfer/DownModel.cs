/*
 * Holds per-table settings as plain properties and implements IParam, so an instance can be passed
 * wherever that interface is expected. No property checks or derives a value, so callers must fill
 * the fields and keep them consistent.
 */
using MILELOR.PosTransfer.Model;

namespace MILELOR.PosTransfer.Model.Transfer
{
    public class DownModel : IParam
    {
        private string m_table_name;
        /// <summary>
        /// Defaults to 0 until set; as a decimal it keeps fractional digits exactly instead of
        /// rounding them as binary floating point would.
        /// </summary>
        private decimal m_last_version;
        private string m_name;
        private long m_row_count;
        private string m_col_list;
        /// <summary>
        /// del_sql and update_sql are kept as raw text; nothing here inspects, escapes or combines
        /// them.
        /// </summary>
        private string m_del_sql;
        private string m_update_sql;
        private string m_BranchNo;


        public string table_name
        {
            get { return this.m_table_name; }
            set { this.m_table_name = value; }
        }

      
        public decimal last_version
        {
            get { return this.m_last_version; }
            set { this.m_last_version = value; }
        }

        public string name
        {
            get { return this.m_name; }
            set { this.m_name = value; }
        }

        public long row_count
        {
            get { return this.m_row_count; }
            set { this.m_row_count = value; }
        }

        public string col_list
        {
            get { return this.m_col_list; }
            set { this.m_col_list = value; }
        }

        public string del_sql
        {
            get { return this.m_del_sql; }
            set { this.m_del_sql = value; }
        }

        public string update_sql
        {
            get { return this.m_update_sql; }
            set { this.m_update_sql = value; }
        }

        /// <summary>
        /// BranchNo is the only virtual member, so a derived class can override its get or set
        /// while the other properties stay fixed.
        /// </summary>
        public virtual string BranchNo
        {
            get { return this.m_BranchNo; }
            set { this.m_BranchNo = value; }
        }

    }




}
