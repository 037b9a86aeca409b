/*
 * Serializable record of one connection session, holding the network, roaming flag, start and end
 * times, sent and received volumes, launched applications and a profile. Reset returns every field
 * to its empty value, and the constructor relies on it for initial values.
 */
using System;
using System.Collections;

namespace CyreZo
{
	/// <summary>
	/// Summary description for GUISessionLog.
	/// </summary>
	/// 
	[Serializable]
	public class GUISessionLog
	{
		public string HomeNetwork;
		public bool IsRoaming;
		public System.DateTime BeganOn;
		public System.DateTime EndOn;
		public long VolumeSent;
		public long VolumeRecd;
		public int SessionId;
		public bool Logged;
		public bool UserDisconnected;
		public GUISessionProfile Profile;
		public ArrayList LaunchedApps;
		public long InitVolumeSent;
		public long InitVolumeRecd;
		public bool InitVolLogged;
		public bool IsUMTS;
		public bool IsIntel;

		public GUISessionLog()
		{
			// Profile must exist before Reset runs, because Reset calls Profile.Reset.
			Profile = new GUISessionProfile();
			Reset();
		}

		~GUISessionLog()
		{
			Profile = null;
			if(LaunchedApps != null )
				LaunchedApps.Clear();
			LaunchedApps = null;
		}

		public void Reset()
		{
			HomeNetwork = "";
			Profile.Reset();
			IsRoaming = Logged = UserDisconnected = InitVolLogged = IsUMTS = IsIntel = false;
			VolumeSent = VolumeRecd =  InitVolumeSent = InitVolumeRecd = 0;
			// MinValue marks a time that has not been set yet.
			BeganOn =  EndOn = System.DateTime.MinValue;
			LaunchedApps = new ArrayList();
		}
	}
}
