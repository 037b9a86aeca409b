/*
 * Serializable web registration record: user id, email, product key and machine hash.
 */
using System;

namespace CyreZo
{
	[Serializable]
	public class RegViaWebData
	{
		public int UserId;
		public string UserEmail;
		public string ProductKey;
		public string MachineHash;

		public RegViaWebData()
		{
		}

	}
}
