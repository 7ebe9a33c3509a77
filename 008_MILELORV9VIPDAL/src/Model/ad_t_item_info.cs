/*
 * Holds one item's id, name, sale price, original price and unit as plain get/set properties, with
 * no logic or validation.
 */
namespace MILELOR.V9VIP.DAL.Model
{
	/// <summary>
	/// 实体类ad_t_item_info 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class ad_t_item_info
	{
        private string _item_id;
		private string _item_name;
		/// <summary>
		/// Unset decimal prices read as 0 and unset strings as null.
		/// </summary>
		private decimal _sale_price;
		private decimal _org_price;
		private string _unit_no;
		public ad_t_item_info()
		{}
		#region Model
        /// <summary>
        /// 单品ID
        /// </summary>
        public string item_id
        {
            set { _item_id = value; }
            get { return _item_id; }
        }
        /// <summary>
        /// 单品名称
        /// </summary>
		public string item_name
		{
			set{ _item_name=value;}
			get{return _item_name;}
		}
		/// <summary>
		/// 销售价
		/// </summary>
		public decimal sale_price
		{
			set{ _sale_price=value;}
			get{return _sale_price;}
		}
		/// <summary>
		/// 原价
		/// </summary>
		public decimal org_price
		{
			set{ _org_price=value;}
			get{return _org_price;}
		}
		/// <summary>
		/// 单位
		/// </summary>
		public string unit_no
		{
			set{ _unit_no=value;}
			get{return _unit_no;}
		}
		#endregion Model

	}
}
