/*
 * Integer bases, one per connection kind, spaced 10000 apart from 10000 up to 70000 for UMTS.
 */
namespace CyreZo
{
	public class CodeConstants
	{
		public const int INT_ZM_BASE = 10000;
		public const int INT_ZM_BASE_LAN = 20000;
		public const int INT_ZM_BASE_WLAN = 30000;
		public const int INT_ZM_BASE_DIALUP = 40000;
		public const int INT_ZM_BASE_GSM = 50000;
		public const int INT_ZM_BASE_GPRS = 60000;
		public const int INT_ZM_BASE_UMTS = 70000;
	}
}
