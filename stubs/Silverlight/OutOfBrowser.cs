// Stand-in for Silverlight's out-of-browser members of Application and Window (System.Windows), which WPF lacks:
// Application.IsRunningOutOfBrowser/RootVisual, Window.DragResize and WindowResizeEdge. A WPF desktop window is
// the out-of-browser case, so IsRunningOutOfBrowser is true; RootVisual is the main window's content.
namespace System.Windows
{
    using System.Runtime.InteropServices;
    using System.Windows.Interop;

    public enum WindowResizeEdge
    {
        Left = 1,
        Right = 2,
        Top = 3,
        TopLeft = 4,
        TopRight = 5,
        Bottom = 6,
        BottomLeft = 7,
        BottomRight = 8
    }

    public static class SilverlightApplicationMembers
    {
        extension(Application application)
        {
            public bool IsRunningOutOfBrowser
            {
                get { return true; }
            }

            public UIElement RootVisual
            {
                get { return application.MainWindow != null ? application.MainWindow.Content as UIElement : null; }
            }
        }

        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_SIZE = 0xF000;

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        /// <summary>Starts a mouse resize of the window from the given edge (the system's size loop).</summary>
        public static void DragResize(this Window window, WindowResizeEdge edge)
        {
            var handle = new WindowInteropHelper(window).Handle;
            if (handle == IntPtr.Zero)
                return;
            // The Win32 size-loop codes (WMSZ_*) follow SC_SIZE: Left=1 Right=2 Top=3 TopLeft=4 TopRight=5 Bottom=6 BottomLeft=7 BottomRight=8.
            ReleaseCapture();
            SendMessage(handle, WM_SYSCOMMAND, (IntPtr)(SC_SIZE + (int)edge), IntPtr.Zero);
        }
    }
}
