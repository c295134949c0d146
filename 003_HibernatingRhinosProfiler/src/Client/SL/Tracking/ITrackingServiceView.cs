/*
 * View contract that exposes a WebBrowser control, read-only through this interface.
 */
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Tracking
{
    public interface ITrackingServiceView
    {
        WebBrowser Browser { get; }
    }
}
