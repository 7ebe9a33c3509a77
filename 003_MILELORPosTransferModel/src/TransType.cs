namespace MILELOR.PosTransfer.Model
{
    /// <summary>
    /// Members take implicit values 0 and 1, so reordering changes any value stored as an integer.
    /// </summary>
    public enum TransType
    {
	SvrDown,
	
	VipDown
	};
}
