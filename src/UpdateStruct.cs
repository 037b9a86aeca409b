/*
 * Serializable description of one update: identity, type, version, location and file, priority,
 * enabled flag and size. It also carries an edition, an OEM flag, a culture, a product key and a
 * client version.
 */
using System;

namespace CyreZo
{
	[Serializable]
	public struct UpdateStruct
	{
		public int UpdateId;	
		public string  UpdateName;
		public UpdateType TypeOfUpdate;  
		public string Version;	
		public string Location;  
		public string ClientPath;  
		public string FileName;  
		public UpdatePriority PriorityOfUpdate;  
		public bool Enabled;  
		public string Remarks;  
		public int SizeofFile;
		/// <summary>
		/// Edition and OEM flag are raw bytes, so any value from 0 to 255 fits, with no enum check.
		/// </summary>
		public byte Edition;
		public byte OEMFlag;
		public string Culture;
		public string ProductKey;
		public string ClientVersion;


		/// <summary>
		/// A struct constructor must assign every field, so a new field needs both a parameter and
		/// an assignment here, or compilation fails.
		/// </summary>
		public UpdateStruct(int newUpdateId, string newUpdateName, UpdateType newUpdateType, string newVersion,
			string newLocation, string newClientPath, string newFileName, UpdatePriority newUpdatePriority, 
			bool newEnabled, string newRemarks, int newSizeofFile, byte newEdition, byte newOEMFlag,
			string newCulture, string newProductKey, string newClientVersion)
		{

			UpdateId = newUpdateId;	
			UpdateName = newUpdateName ;
			TypeOfUpdate = newUpdateType ;  
			Version = newVersion;	
			Location = newLocation ;  
			ClientPath = newClientPath ;  
			FileName = newFileName ;  
			PriorityOfUpdate = newUpdatePriority ;  
			Enabled = newEnabled ;  
			Remarks = newRemarks ;  
			SizeofFile = newSizeofFile;
			Edition = newEdition;
			OEMFlag = newOEMFlag;
			Culture = newCulture;
			ProductKey = newProductKey;
			ClientVersion = newClientVersion;



		}

	}
}
