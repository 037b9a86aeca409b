namespace CyreZo
{
	/// <summary>
	/// Summary description for  ZMEdition.
	/// </summary>
	public enum ZMEdition
	{
		/// <summary>
		/// Professional is 0, the default.
		/// </summary>
		Professional		=	0,
		Standard			=	1,
		OEM				=	2,
		Custom_CallaBex		=	3,
		StandardForCloud	=	4
	}
}
