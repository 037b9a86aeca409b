/*
 * Serializable registration record holding contact details, login, a purchase transaction, and a
 * product key with machine hash. The empty constructor leaves every field at its default value.
 */
using System;

namespace CyreZo
{
	[Serializable]
	public class RegViaCDData
	{
		public string FirstName;
		public string LastName;
		public string Address1;
		public string Address2;
		public string City;
		public string PostCode;
		public string Country;
		public string OffPhone;
		public string Email;
		public string Company;
		public string LoginID;
		public string Password;
		public string CartId;
		public string Desc;
		public double Amount;
		public string Currency;
		public string TransId;
		public DateTime TransDate;
		public string ProductKey;
		public string MachineHash;
		public DateTime UsageStarted;

		public RegViaCDData()
		{
		}
	}
}
