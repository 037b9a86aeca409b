/*
 * Session history for one network: the individual sessions, plus current-month and previous-month
 * totals kept as GUISessionLog records. The constructor builds the three child objects before
 * calling Reset, because Reset resets them in place rather than creating them.
 */
using System;

namespace CyreZo
{
	[Serializable]
	public class GUISessionLogsData
	{
		public NetworkType TypeOfNetwork;
		public string VolumeUnit;
		public GUISessionLogs Sessions;
		public GUISessionLog CurrentMonth;
		public GUISessionLog PreviousMonth;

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
			
		}

		public void Reset() 
		{
			VolumeUnit = "";
			TypeOfNetwork = NetworkType.None;
			CurrentMonth.Reset();
			PreviousMonth.Reset();
			// Clear empties the entries only; the key counter keeps counting until RefreshLastKey
			// is called.
			Sessions.Clear();
		}
	}
}
