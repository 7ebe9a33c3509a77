/*
 * A plain data holder for one electronic document record, made of six string properties, each
 * backed by a private field that starts as null. It has no constructor, validation or lookup logic
 * of its own.
 */
namespace MILELOR.PB.Model.Transfer
{
    /// <summary>
    /// 记录电子文档调用哥斯调用情况, 不存储本系统的其他字段,  通过3个关键字查询
    /// </summary>
    public class pos_t_docclave
    {
        /// <summary>
        /// No constructor fills this or the other key fields, so a null here looks the same as a
        /// value that was never loaded.
        /// </summary>
        private string _branch_no;
        /// <summary>
        /// 机构编码
        /// </summary>
        public string branch_no
        {
            get { return _branch_no; }
            set { _branch_no = value; }
        }
        private string _flow_no;
        public string flow_no
        {
            get { return _flow_no; }
            set { _flow_no = value; }
        }
        private string _doc_no;
        public string doc_no
        {
            get { return _doc_no; }
            set { _doc_no = value; }
        }
        private string _clave_no;
        public string clave_no
        {
            get { return _clave_no; }
            set { _clave_no = value; }
        }
        private string _status_receipt;
        public string status_receipt
        {
            get { return _status_receipt; }
            set { _status_receipt = value; }
        }
        private string _hacienda_process;
        public string hacienda_process
        {
            get { return _hacienda_process; }
            set { _hacienda_process = value; }
        }

    }
}
