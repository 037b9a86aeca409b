using System;

namespace CyreZo
{
	/// <summary>
	/// Summary description for TrialPeriod.
	/// </summary>
	[Serializable]
	public enum TrialPeriod
	{
		/// <summary>
		/// Infinite is 0 and so the default. Order sets the values, so new entries go last.
		/// </summary>
		Infinite,
		FifteenDays,
		ThirtyDays,
		OneYear,
		NinetyDays
	}
}
