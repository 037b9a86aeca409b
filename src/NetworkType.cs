namespace CyreZo
{
	/// <summary>
	/// Summary description for NetworkType.
	/// </summary>
	public enum NetworkType
	{
		/// <summary>
		/// Single-bit values so they can serve as BitVector32 masks in NetworkTypes.
		/// </summary>
		None		=	0,
		LAN		=	1,
		WLAN		=	2,
		DIALUP		=	4,
		GSM		=	8,
		GPRS		=	16,
		EDGE		=	32,
		UMTS		=  64,
		Auto		= 128,
		VPN		=  256,
		ISDN		=  512,
		BROADBAND	= 1024,
		PHS		= 2048,
		CDMA		= 4096
	}
}
