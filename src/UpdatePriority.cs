namespace CyreZo
{
	/// <summary>
	/// Summary description for UpdatePriority.
	/// </summary>
	public enum UpdatePriority
	{
		/// <summary>
		/// Ascending urgency.
		/// </summary>
		Normal	=	0,
		Medium	=	1,
		Critical	=	2
	}
}
