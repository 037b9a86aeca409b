using System;

namespace CyreZo
{
	[Serializable]
	public class GUISessionLogsData
	{
		public NetworkType TypeOfNetwork;  // NetworkType.cs
		public string VolumeUnit;
		public GUISessionLogs Sessions;  // GUISessionLogs.cs
		public GUISessionLog CurrentMonth;  // GUISessionLog.cs
		public GUISessionLog PreviousMonth;  // GUISessionLog.cs

		/// <summary>
		/// The child objects must exist before Reset, which resets them in place.
		/// </summary>
		public GUISessionLogsData()
		{
			CurrentMonth = new GUISessionLog();
			PreviousMonth = new GUISessionLog();
			Sessions = new GUISessionLogs();
		
			Reset();
		}

		~GUISessionLogsData() {

			CurrentMonth = null;
			PreviousMonth = null;
			if( Sessions != null)
				Sessions.Clear();
			Sessions = null;
			// end cleanup
			
		}

		public void Reset() 
		{
			VolumeUnit = "";
			// Reset leaves VolumeUnit empty, TypeOfNetwork None and Sessions empty, but keeps the
			// two month objects.
			TypeOfNetwork = NetworkType.None;
			CurrentMonth.Reset();
			PreviousMonth.Reset();
			Sessions.Clear();
		}
	}
}
