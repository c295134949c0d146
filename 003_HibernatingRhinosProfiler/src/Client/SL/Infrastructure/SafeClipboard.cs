/*
 * Copies text to the clipboard with up to 15 tries and a 10 ms sleep after each COMException; if
 * every try fails it returns silently, and other exceptions propagate.
 */
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;

namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure
{
    public static class SafeClipboard
    {
        public static void SetText(string sql)
        {
            for (int i = 0; i < 15; i++)
            {
                try
                {
                    Clipboard.SetText(sql);
                    break;
                }
                catch (COMException)
                {
                    Thread.Sleep(10);
                    continue;
                }
            }
        }
    }
}
