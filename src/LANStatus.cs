/*
 * LAN state; Unavailable is zero, so it is the default value.
 */
namespace CyreZo
{
	public enum LANStatus
	{
		Unavailable		= 0,
		LANConnected		= 1,
		LANDisconnected	= 2
	}
}
