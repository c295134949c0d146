using Caliburn.Micro;

namespace HibernatingRhinos.Profiler.Client.SL.Connections
{
    /// <summary>
    /// A remote profiler the UI is connected to, by address and port (as the host keeps
    /// PersistentRemoteConnection).
    /// </summary>
    public class RemoteConnection : PropertyChangedBase
    {
        public string Address { get; set; }

        public int Port { get; set; }

        public override string ToString()
        {
            return Address + ":" + Port;
        }
    }
}
