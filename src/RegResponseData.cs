/*
 * Registration reply with user and license ids and when usage began; the parameterless constructor
 * gives zeros and DateTime.MinValue.
 */
using System;

namespace CyreZo
{
	[Serializable]
	public class RegResponseData
	{
		public int UserId;
		public int LicenseId;
		public DateTime UsageStarted;

		public RegResponseData() 
		{
			UserId = 0;
			LicenseId = 0;
			UsageStarted = System.DateTime.MinValue;
		}

		public RegResponseData(int newUserId, int newLicenseId, DateTime newUsageStarted) 
		{
			UserId = newUserId;
			LicenseId = newLicenseId;
			UsageStarted = newUsageStarted;
		}
	}
}
