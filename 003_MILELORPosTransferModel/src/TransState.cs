namespace MILELOR.PosTransfer.Model
{
    /// <summary>
    /// 事务状态
    /// </summary>
	public enum TransState
	{
		/// <summary>
		/// 开始
		/// </summary>
		Begin,
		
		/// <summary>
		/// Begin is 0 and End is 3, so range checks between them also match ToDay and Yesterday.
		/// </summary>
		ToDay,
		
		Yesterday,
		
		/// <summary>
		/// 事务提交成功
		/// </summary>
		End,

		// Button states of the transfer windows (FrmMenu, FrmNewMenu).
		UnStart, Starting, Stoping, Stoped,
		Start, Run, Pause, Stop
	};
}
