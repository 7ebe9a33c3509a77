/*
 * Holds one change-tracking entry: a table name, its row count and last version, and SQL and
 * column-list strings, each kept in a private field behind a plain get/set pair with no checks.
 */
using System;
namespace MILELOR.PosTransfer.Model.Transfer{
	/// <summary>
	/// 实体类cm_t_change_tracking 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class cm_t_change_tracking
	{
		 public cm_t_change_tracking(){}
		#region Model
		private string _update_sql;
		private string _table_name;
		private decimal _row_count;
		/// <summary>
		/// Decimal, so it reads 0 until set.
		/// </summary>
		private decimal _last_version;
		private string _del_sql;
		private string _col_list;
		public string update_sql
		{
			set{ _update_sql=value;}
			get{return _update_sql;}
		}
		public string table_name
		{
			set{ _table_name=value;}
			get{return _table_name;}
		}
		public decimal row_count
		{
			set{ _row_count=value;}
			get{return _row_count;}
		}
		public decimal last_version
		{
			set{ _last_version=value;}
			get{return _last_version;}
		}
		public string del_sql
		{
			set{ _del_sql=value;}
			get{return _del_sql;}
		}
		public string col_list
		{
			set{ _col_list=value;}
			get{return _col_list;}
		}
		#endregion Model

	}
}
