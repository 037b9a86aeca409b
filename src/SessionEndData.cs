/*
 * Serializable data for closing a session. SessionEndedOn is stamped with the local time at
 * construction, and the volumes are int, unlike the long counters in GUISessionLog.
 */
using System;

namespace CyreZo
{
	/// <summary>
	/// Summary description for SessionEndData.
	/// </summary>
	/// 
	[Serializable]
	public class SessionEndData
	{
		public int SessionId;
		public DateTime SessionEndedOn;
		public int VolumeSent;
		public int VolumeReceived;
		public string[] UsedApplications;

		public SessionEndData() 
		{
			SessionId = VolumeReceived = VolumeSent = 0;
			UsedApplications = null;
			SessionEndedOn = System.DateTime.Now;
		}

		~SessionEndData() 
		{
			UsedApplications=null;
		}
	}
}
