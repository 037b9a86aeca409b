/*
 * License upgrade record: a license id paired with a trial period code.
 */
using System;

namespace CyreZo
{
	[Serializable]
	public class UpgradeLicenseData
	{
		public int LicenseId;
		public TrialPeriod TrialCode;
		public UpgradeLicenseData() 
		{
		}

		public UpgradeLicenseData(int newLicenseId, TrialPeriod newTrialCode) 
		{
			LicenseId = newLicenseId;
			TrialCode = newTrialCode;
		}
	}
}
