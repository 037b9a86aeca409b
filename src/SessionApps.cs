/*
 * String tags for kinds of session application; each constant's value equals its own name.
 */
namespace CyreZo
{
	public class SessionApps
	{
	
		public const string VPN				=	"VPN";
		public const string WEB				=	"WEB";
		public const string MMS				=	"MMS";
		public const string INTRANET			=	"INTRANET";
		public const string IM				=	"IM";
		public const string EMAIL				=	"EMAIL";
		public const string CUSTOM			=	"CUSTOM";
		public const string ACTWEB			=	"ACTWEB";
		public const string SALESFORCE		=	"SALESFORCE";
	}
}
