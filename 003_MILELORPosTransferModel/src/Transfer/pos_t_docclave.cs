/*
 * Maps one document record to its branch, flow number, document code, clave string and two result
 * strings, each kept in a private field behind an unchecked get/set pair.
 */
namespace MILELOR.PosTransfer.Model.Transfer{
	/// <summary>
	/// 实体类pos_t_docclave 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class pos_t_docclave
	{
		 /// <summary>
		 /// The empty constructor leaves all six fields null until they are assigned.
		 /// </summary>
		 public pos_t_docclave(){}
		#region Model
		private string _branch_no;
		private string _flow_no;
		private string _doc_no;
		private string _clave_no;
		private string _status_receipt;
		private string _hacienda_process;
		/// <summary>
		/// 门店编码
		/// </summary>
		public string branch_no
		{
			set{ _branch_no=value;}
			get{return _branch_no;}
		}
		/// <summary>
		/// 流水号
		/// </summary>
		public string flow_no
		{
			set{ _flow_no=value;}
			get{return _flow_no;}
		}
		/// <summary>
		/// 编码
		/// </summary>
		public string doc_no
		{
			set{ _doc_no=value;}
			get{return _doc_no;}
		}
		/// <summary>
		/// 59
		/// </summary>
		public string clave_no
		{
			set{ _clave_no=value;}
			get{return _clave_no;}
		}
		/// <summary>
		/// 错误代码
		/// </summary>
		public string status_receipt
		{
			// Held as a string, not a number, and null until set.
			set{ _status_receipt=value;}
			get{return _status_receipt;}
		}
		/// <summary>
		/// 错误信息
		/// </summary>
		public string hacienda_process
		{
			set{ _hacienda_process=value;}
			get{return _hacienda_process;}
		}
		#endregion Model

	}
}
