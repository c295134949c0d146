using Caliburn.Micro;

namespace HibernatingRhinos.Profiler.Client.SL.Connections
{
    /// <summary>
    /// A remote profiler the UI is connected to (ApplicationModel.RemoteConnections).
    /// </summary>
    public class RemoteConnection : PropertyChangedBase
    {
    }
}
