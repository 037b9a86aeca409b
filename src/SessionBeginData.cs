/*
 * Serializable data for starting a session. The constructor stamps SessionBeganOn with the local
 * time at construction, leaves AvailableNetworks null, and starts the strings empty.
 */
using System;

namespace CyreZo
{
	/// <summary>
	/// Summary description for SessionBeginData.
	/// </summary>
	/// 
	[Serializable]
	public class SessionBeginData
	{
		public int ActivationId;
		public string AlternateKey;
		public NetworkType TypeOfNetwork;
		public string HomeNetwork;
		public bool IsRoaming;
		public DateTime SessionBeganOn;
		public string VolumeUnit;
		public string[] AvailableNetworks;
		public SessionProfile Profile;

		public SessionBeginData() 
		{
			ActivationId = 0;
			VolumeUnit = HomeNetwork = AlternateKey =  "";
			SessionBeganOn = DateTime.Now;
			AvailableNetworks = null;
			TypeOfNetwork =  NetworkType.None;
			Profile = new SessionProfile();
		}
	}
}
