/*
 * Network, phone and domain of a session, all reset to empty strings rather than null.
 */
using System;

namespace CyreZo
{
	[Serializable]
	public class GUISessionProfile
	{
		public string Network;
		public string Phone;
		public string Domain;

		public GUISessionProfile()
		{
			Reset();
		}

		public void Reset() 
		{
			Network = Phone = Domain = "";
		}

	}
}
