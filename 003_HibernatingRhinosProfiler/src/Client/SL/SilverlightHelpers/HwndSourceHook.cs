/*
 * Delegate shape for a window message hook, with a by-reference handled flag.
 */
using System;

namespace HibernatingRhinos.Profiler.Client.SL.SilverlightHelpers
{
    public delegate IntPtr HwndSourceHook(
        IntPtr hWnd,
        int msg,
        IntPtr wParam,
        IntPtr lParam,
        ref bool handled);
}
