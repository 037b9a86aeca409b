/*
 * Whether an internet connection is available (0) or not (1).
 */
namespace CyreZo
{
	public enum InternetStatus
	{
		NetAvailable		= 0,
		NetUnavailable		= 1
	}
}
