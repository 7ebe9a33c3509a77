namespace MILELOR.PosTransfer.Model
{
	/// <summary>
	/// ToString returns these names with the underscore prefix, so renaming changes any text built
	/// from them.
	/// </summary>
	public enum EnumAction
	{
		_A_VipInfo,
		
		/// <summary>
		/// 图片数据交换
		/// </summary>
		_A_Image,
		
		/// <summary>
		/// 系统数据交换
		/// </summary>
		_A_System,
		_A_CustomSql,
		_B_Down,
		_B_Up
	};
}
