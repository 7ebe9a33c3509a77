namespace MILELOR.PosTransfer.Model
{
    /// <summary>
    /// Values run from 0 in declaration order; add new members at the end to keep existing numbers.
    /// </summary>
    public enum EnumBizType
    {
		Insert,
		Update,
		Delete,
		Select,
		IsSqlanywhere,
		GetChangeData,
		GetColListAllSql,
		VipSaleSheet,
		GetTableName,
		
		/// <summary>
		/// 执行Sql语句的实现。
		/// </summary>
		SqlImplement
    };
}
