using System.Drawing;

namespace CyreZo
{
	/// <summary>
	/// ZM Updates available commonEventHandler
	/// </summary>
	public delegate void ZMUpdatesAvailable(int intValue);


	/// <summary>
	/// Delegates definition for Logging Infrastructure
	/// </summary>
	public delegate void LogEvent(LogInfoLevel level, string message, Color textColor);

}
