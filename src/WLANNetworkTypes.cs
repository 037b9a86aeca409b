/*
 * Set of supported WLAN standards in a BitVector32; each WLANNetworkType value is one bit and
 * serves as its own mask.
 */
using System.Collections.Specialized;

namespace CyreZo
{
	/// <summary>
	/// Summary description for WLANNetworkTypes.
	/// </summary>
	public class WLANNetworkTypes
	{
		private BitVector32 netTypes;

		public void setSupport(WLANNetworkType networkType, bool newValue)
		{
			netTypes[(int) networkType] = newValue;
		}

		public bool IsSupported(WLANNetworkType networkType)
		{
			return netTypes[(int) networkType];
		}
	}
}
