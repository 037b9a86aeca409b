using System;

namespace CyreZo
{
	/// <summary>
	/// Summary description for DistributionMode.
	/// </summary>
	[Serializable]
	public enum DistributionMode
	{
		/// <summary>
		/// Values 0 and 1 by declaration order.
		/// </summary>
		Web,
		CDROM
	}
}
