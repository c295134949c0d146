using System;
using System.Net;

namespace HibernatingRhinos.Profiler.BackEnd.Listeners
{
    /// <summary>
    /// Where appender messages come from: a local TCP port or an outgoing production connection.
    /// Every message taken is also copied to a capture file.
    /// </summary>
    public interface ILoggingEventListener
    {
        IDisposable Start(int port);
        IDisposable Connect(IPEndPoint endPoint, string productionPassword, Action<string, bool> handleConnectionStatus, Action reconnectDialog);
        void Clear(bool createEmptyFile);
        void CopyTo(string fileToCopyTo);
    }
}
