/*
 * Moves a window into or out of the topmost z-order through the user32 SetWindowPos call,
 * positioning and sizing it in the same step.
 */
using System;
using System.Runtime.InteropServices;

namespace CyreZo
{
	public class PreferencesData
	{
		public const int HWND_TOPMOST			= -1;
		public const int HWND_NOTOPMOST		= -2;
		public const int SWP_NOSIZE			= 0x0001;
		public const int SWP_NOMOVE			= 0x0002;
		public const int SWP_NOACTIVATE	= 0x0010;
		public const int SWP_SHOWWINDOW		= 0x0040;

		[DllImport("user32.dll", EntryPoint = "SetWindowPos")]
		protected static extern bool SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

		/// <summary>
		/// The parameters list height before width, but SetWindowPos takes width then height, so
		/// the two are swapped in the call.
		/// </summary>
		public static void SetCurrentWindowStatusToTopMost(IntPtr currentHandle, int x, int y, int height, int width)
		{
			SetWindowPos(currentHandle, HWND_TOPMOST, x, y, width, height, SWP_SHOWWINDOW );
		}

		public static void SetCurrentWindowStatusToNormal(IntPtr currentHandle, int x, int y, int height, int width)
		{
			SetWindowPos( currentHandle, HWND_NOTOPMOST, x, y, width, height, SWP_SHOWWINDOW );
		}

		public PreferencesData()
		{
		}

	}
}
