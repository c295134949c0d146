using System;
using System.Net;
using HibernatingRhinos.Profiler.BackEnd.Listeners.AzureStorage;

namespace HibernatingRhinos.Profiler.BackEnd.Listeners
{
    /// <summary>
    /// Where appender messages come from: a local TCP port, an outgoing production connection or
    /// Azure storage. Every message taken is also copied to a capture file.
    /// </summary>
    public interface ILoggingEventListener
    {
        IDisposable Start(int port);
        IDisposable Connect(IPEndPoint endPoint, string productionPassword, Action<string, bool> handleConnectionStatus, Action reconnectDialog);
        IDisposable ConnectToAzureStorage(AzureStorageConnectionConfiguration configuration);
        void Clear(bool createEmptyFile);
        void CopyTo(string fileToCopyTo);
        int GetListenerPort();
    }
}
