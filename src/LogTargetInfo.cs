namespace CyreZo
{
	/// <summary>
	/// The structure keeps track of the targets that are enabled and the target objects.
	/// </summary>
	public struct LogTargetInfo
	{
		/// <summary>
		/// Enabled marks whether the paired target receives log entries.
		/// </summary>
		public bool Enabled;
		public LogTarget target;
	}
}
