/*
 * Builds two session logs each for LAN and UMTS and saves them, encrypted with a freshly generated
 * Rijndael key and IV, to a temporary file. It then loads them back with the same key and IV,
 * deletes the file, and prints each network's session count, last session key and per-session
 * details.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using CyreZo;

namespace SessionsExample
{
	/// <summary>
	/// Records a few sessions for two network types, saves them encrypted, loads them back and
	/// prints them.
	/// </summary>
	class Program
	{
		static void Main()
		{
			NetworkSessions objSessions = new NetworkSessions();
			foreach(NetworkType objType in new NetworkType[] { NetworkType.LAN, NetworkType.UMTS })
			{
				GUISessionLogsData objData = new GUISessionLogsData();
				objData.TypeOfNetwork = objType;
				for(int i = 0; i < 2; i++)
				{
					GUISessionLog objLog = new GUISessionLog();
					// The key is read from NewKey before Add, and NewKey rises after each Add, so
					// the two sessions get keys 1 and 2.
					objLog.SessionId = objData.Sessions.NewKey;
					objLog.HomeNetwork = objType + " home";
					// i = 0 gives a start two hours ago and i = 1 one hour ago.
					objLog.BeganOn = DateTime.Now.AddHours(i - 2);
					objLog.VolumeSent = 1200 * (i + 1);
					objLog.VolumeRecd = 5400 * (i + 1);
					objData.Sessions.Add(objLog.SessionId, objLog);
				}
				objSessions.Add(objType, objData);
			}

			// The same generated Key and IV must reach both SaveSessions and LoadSessions, because
			// a load with a different key fails.
			RijndaelManaged rmRijndael = new RijndaelManaged();
			string strPath = Path.Combine(Path.GetTempPath(), "sessions.dat");
			NetworkSessions.SaveSessions(objSessions, strPath, true, rmRijndael.Key, rmRijndael.IV);
			NetworkSessions objLoaded = NetworkSessions.LoadSessions(strPath, true, rmRijndael.Key, rmRijndael.IV);
			File.Delete(strPath);

			foreach(NetworkType objType in objLoaded.Keys)
			{
				GUISessionLogs objLogs = objLoaded[objType].Sessions;
				// Passing false asks for the newest key, which is 2 here.
				Console.WriteLine("{0}: {1} sessions, last session {2}", objType, objLogs.Count, objLogs.GetLastSessionKey(false));
				foreach(GUISessionLog objLog in objLogs.Values)
					Console.WriteLine("  #{0} {1} at {2:t}: sent {3} KB, received {4} KB", objLog.SessionId, objLog.HomeNetwork,
						objLog.BeganOn, objLog.VolumeSent, objLog.VolumeRecd);
			}
		}
	}
}
