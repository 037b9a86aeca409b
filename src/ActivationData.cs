using System;

namespace CyreZo
{
	/// <summary>
	/// Summary description for ActivationData.
	/// </summary>
	/// 
	[Serializable]
	public class ActivationData
	{
		
		/// <summary>
		/// No defaults are set. Strings start null and enums start at their zero value.
		/// </summary>
		public string ProductKey;
		public string MachineHash;
		public string OSVersion;
		public int UserId;
		public int LicenseId;
		public ZMEdition Edition;
		public OEMCard OEMFlag;
		public string ZMVersion;

		//This parameter is used for blocking licenses.
		public bool Blocked;

		public ActivationData()
		{
		}

	}
}
