namespace CyreZo
{
	/// <summary>
	/// Summary description for WLANNetworkType.
	/// </summary>
	public enum WLANNetworkType
	{
		/// <summary>
		/// Single bits, used as masks in WLANNetworkTypes.
		/// </summary>
		WLAN80211a		= 1,
		WLAN80211b		= 2,
		WLAN80211g		= 4
	}
}
