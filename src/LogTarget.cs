namespace CyreZo
{
	public abstract class LogTarget
	{
		
		/// <summary>
		/// Indicates whether the class needs to be initialized.
		/// </summary>
		public static bool m_blnInstance = false;
		/// <summary>
		/// Protected so only subclasses create targets.
		/// </summary>
		protected LogTarget()
		{
		}
	}
}
