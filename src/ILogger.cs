using System;

namespace CyreZo
{
	/// <summary>
	/// Interface provides the contracts for the Logging Infrastructure
	/// </summary>
	public interface ILogger
	{
		/// <summary>
		/// Module names the calling component.
		/// </summary>
		void Log(LogInfoLevel level, string message, string Module);
		void Log(Exception exception, string Module);
	}
}
