namespace CyreZo
{
	/// <summary>
	/// Summary description for OEMCard.
	/// </summary>
	public enum OEMCard
	{
		/// <summary>
		/// None is 0, the default for ActivationData.OEMFlag.
		/// </summary>
		None			=	0,
		LightSpeed		=	1,
		Zenlera			=	2,
		MiriRel		=	3,
		ZentaBex		=	4,
		VALDAVIO			=	5,
		CALRANEX			=	6
	}
}
