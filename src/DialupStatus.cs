/*
 * Dial-up line states: available, available without dial tone, or unavailable.
 */
namespace CyreZo
{
	public enum DialupStatus
	{
		DialUpAvailable			= 0,
		DialUpWithoutDialTone		= 1,
		Unavailable				= 2
	}
}
