/*
 * Connection settings, from the network name and provider to credentials, a domain and three spare
 * parameters. The constructor sets every string to empty, so no field starts null.
 */
namespace CyreZo
{
	public class LocaterNetwork
	{
		public NetworkType NetworkType;
		public string NetworkName;
		public string ServiceProvider;
		public string  Phone;
		public string  Prefix;
		public string  Suffix;
		public string  Username;
		public string  Password;
		public string  Domain;
		public string  parm1;
		public string  parm2;
		public string  parm3;

		public LocaterNetwork() 
		{
			NetworkType = NetworkType.None;
			NetworkName = ServiceProvider = Phone = Prefix = Suffix = Username = Password = Domain = parm1 = parm2 = parm3 = "";
		}
	}
}
