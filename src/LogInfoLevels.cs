using System.Collections.Specialized;

namespace CyreZo
{
	/// <summary>
	/// This specifies the severity levels from least to highest.
	/// </summary>
	public enum LogInfoLevel
	{
		/// <summary>
		/// Values 0, 1, 2, in increasing severity.
		/// </summary>
		Info,
		Debug,
		Error
	};


	/// <summary>
	/// This specifies the targets where log can be appended to.
	/// </summary>
	public enum LogTargets 
	{
		/// <summary>
		/// It appends the log into Windows debug trace.
		/// </summary>
		DebugTrace = 0,
		/// <summary>
		/// Writes to a flat text file.
		/// </summary>
		TextFile,
	};


	public class LogInfoLevels
	{
		private BitVector32 logInfoLevels;

		/// <summary>
		/// Each level is its own bit: 1 shifted left by the level value is the BitVector32 mask.
		/// </summary>
		public void EnableLogLevel(LogInfoLevel level)
		{
			logInfoLevels[1 << (int)level] = true;
		}

		public void DisableLogLevel(LogInfoLevel level)
		{
			logInfoLevels[1 << (int)level] = false;
		}

		public bool IsEnabled(LogInfoLevel level)
		{
			return logInfoLevels[1 << (int)level];
		}
	}
}
