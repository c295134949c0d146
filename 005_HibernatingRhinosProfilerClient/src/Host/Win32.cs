using System;
using System.Runtime.InteropServices;
using System.Text;

namespace HibernatingRhinos.Profiler.Client.Host
{
	public static class Win32
	{
		private delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

		[DllImport("user32.dll")]
		private static extern bool EnumWindows(EnumWindowsProc enumProc, IntPtr lParam);

		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		private static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int count);

		[DllImport("user32.dll")]
		private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint processId);

		/// <summary>
		/// The first top-level window whose title starts with the given text (of the given process, or of any
		/// process when processId is 0); IntPtr.Zero when there is none.
		/// </summary>
		public static IntPtr SearchForWindow(string titleStart, uint processId)
		{
			var found = IntPtr.Zero;
			EnumWindows((hWnd, lParam) =>
			{
				var title = new StringBuilder(256);
				GetWindowText(hWnd, title, title.Capacity);
				if (title.ToString().StartsWith(titleStart, StringComparison.Ordinal) == false)
					return true;
				uint windowProcessId;
				GetWindowThreadProcessId(hWnd, out windowProcessId);
				if (processId != 0 && windowProcessId != processId)
					return true;
				found = hWnd;
				return false;
			}, IntPtr.Zero);
			return found;
		}
	}
}
