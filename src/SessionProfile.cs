using System;

namespace CyreZo
{
	/// <summary>
	/// Summary description for SessionProfile.
	/// </summary>
	[Serializable]
	public class SessionProfile
	{
		public string Network;
		public string Phone;
		public string Domain;

		public SessionProfile() 
		{
			Network	= Phone	= Domain = "";
		}
	}
}
