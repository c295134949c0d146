using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using HibernatingRhinos.Profiler.Client.SL.SilverlightHelpers;

namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure.Monitors
{
	/// <summary>
	/// Hooks the main window's messages so that, maximized, the borderless window fills the work
	/// area of its display instead of covering the task bar (WM_GETMINMAXINFO).
	/// </summary>
	public class WindowFixer : IDisposable
	{
		private const int WM_GETMINMAXINFO = 0x0024;
		private const int MONITOR_DEFAULTTONEAREST = 2;

		private HwndSource source;
		private System.Windows.Interop.HwndSourceHook hook;

		public void Initialize()
		{
			var window = Application.Current.MainWindow;
			if (window == null)
				return;
			var handle = new WindowInteropHelper(window).EnsureHandle();
			source = HwndSource.FromHwnd(handle);
			if (source == null)
				return;
			HibernatingRhinos.Profiler.Client.SL.SilverlightHelpers.HwndSourceHook fixer = WindowProc;
			hook = new System.Windows.Interop.HwndSourceHook(fixer);
			source.AddHook(hook);
		}

		private static IntPtr WindowProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
		{
			if (msg != WM_GETMINMAXINFO)
				return IntPtr.Zero;

			var monitor = MonitorFromWindow(hWnd, MONITOR_DEFAULTTONEAREST);
			if (monitor == IntPtr.Zero)
				return IntPtr.Zero;

			var info = new MONITORINFO { cbSize = Marshal.SizeOf(typeof(MONITORINFO)) };
			if (GetMonitorInfo(monitor, ref info) == false)
				return IntPtr.Zero;

			var minMaxInfo = (MINMAXINFO)Marshal.PtrToStructure(lParam, typeof(MINMAXINFO));
			minMaxInfo.ptMaxPosition.x = Math.Abs(info.rcWork.left - info.rcMonitor.left);
			minMaxInfo.ptMaxPosition.y = Math.Abs(info.rcWork.top - info.rcMonitor.top);
			minMaxInfo.ptMaxSize.x = Math.Abs(info.rcWork.right - info.rcWork.left);
			minMaxInfo.ptMaxSize.y = Math.Abs(info.rcWork.bottom - info.rcWork.top);
			Marshal.StructureToPtr(minMaxInfo, lParam, true);
			handled = true;
			return IntPtr.Zero;
		}

		public void Dispose()
		{
			if (source != null && hook != null)
				source.RemoveHook(hook);
			source = null;
			hook = null;
		}

		[DllImport("user32.dll")]
		private static extern IntPtr MonitorFromWindow(IntPtr handle, int flags);

		[DllImport("user32.dll")]
		private static extern bool GetMonitorInfo(IntPtr monitor, ref MONITORINFO info);

		[StructLayout(LayoutKind.Sequential)]
		private struct POINT
		{
			public int x;
			public int y;
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct RECT
		{
			public int left;
			public int top;
			public int right;
			public int bottom;
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct MINMAXINFO
		{
			public POINT ptReserved;
			public POINT ptMaxSize;
			public POINT ptMaxPosition;
			public POINT ptMinTrackSize;
			public POINT ptMaxTrackSize;
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct MONITORINFO
		{
			public int cbSize;
			public RECT rcMonitor;
			public RECT rcWork;
			public int dwFlags;
		}
	}
}
