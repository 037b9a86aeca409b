/*
 * Set of supported NetworkType values packed in one BitVector32; each nonzero NetworkType value is
 * a single bit and serves directly as its mask.
 */
using System.Collections.Specialized;

namespace CyreZo
{
	/// <summary>
	/// Summary description for NetworkTypes.
	/// </summary>
	public class NetworkTypes
	{
		private BitVector32 netTypes;

		public void setSupport(NetworkType networkType, bool newValue)
		{
			netTypes[(int) networkType] = newValue;
		}

		public bool IsSupported(NetworkType networkType)
		{
			return netTypes[(int) networkType];
		}
	}
}
