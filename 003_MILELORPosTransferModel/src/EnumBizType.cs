namespace MILELOR.PosTransfer.Model
{
    /// <summary>
    /// Numbers are those of the server's copy (MILELOR.PB.Model.EnumModel.EnumBizType): some are sent as integers.
    /// </summary>
    public enum EnumBizType
    {
		Insert,
		Update,
		Delete,
		Select,
		IsSqlanywhere = 67,
		GetChangeData = 68,
		GetColListAllSql = 69,
		VipSaleSheet = 10,
		GetTableName = 70,
		
		/// <summary>
		/// 执行Sql语句的实现。
		/// </summary>
		SqlImplement = 5
    };
}
