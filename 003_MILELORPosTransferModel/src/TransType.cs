namespace MILELOR.PosTransfer.Model
{
    /// <summary>
    /// Members take implicit values 0 and 1, so reordering changes any value stored as an integer.
    /// </summary>
    public enum TransType
    {
	SvrDown,
	
	VipDown,

	// The transfer code names the same POS/VIP axis in several ways: 0 = POS data, 1 = VIP data.
	PosData = SvrDown,
	Down = SvrDown,
	PosUp = SvrDown,
	POS = SvrDown,
	LocaleToRemoteHt = SvrDown,
	VIPData = VipDown,
	DownVip = VipDown,
	VipUp = VipDown,
	RemoteToLocaleHt = VipDown,
	// Plain count of a table, no change filter.
	Basic = 2
	};
}
