namespace CyreZo
{
	/// <summary>
	/// Summary description for UpdateType.
	/// </summary>
	public enum UpdateType
	{
		/// <summary>
		/// Single-bit values, so several update types can be combined as flags.
		/// </summary>
		INT_STATIC_REF_DLL		=	1,
		INT_DYNAMIC_REF_DLL	=	2,
		INT_APP_EXE			=	4,
		INT_OTHER_APP_EXE		=	8,
		INT_NON_ASSEMBLY		=	16,
		INT_APP_FOLDER			=	32,
		INT_AUTOUPDATE			=   64,
		INT_WIN_SERVICE		=   128
	}
}
