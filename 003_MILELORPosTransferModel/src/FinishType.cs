/*
 * Three finish values, each with a second alias name.
 */
namespace MILELOR.PosTransfer.Model
{
	public enum FinishType
	{
		CopyToBak,
		Delete,
		Increment,

		/// <summary>
		/// Aliases share values: Move equals 0, Del 1, Nothing 2.
		/// </summary>
		Move = CopyToBak,
		Del = Delete,
		Nothing = Increment
	};
}
