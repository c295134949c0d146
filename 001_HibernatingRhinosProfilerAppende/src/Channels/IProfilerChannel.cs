using System;
using System.Collections.Concurrent;
using HibernatingRhinos.Profiler.Appender.Messages;

namespace HibernatingRhinos.Profiler.Appender.Channels
{
    public interface IProfilerChannel : IDisposable
    {
        void InitializeChannelToProfiler(bool forceSyncInit = false);
        bool ShouldSendDataToProfiler { get; }
        /// <summary>
        /// False while messages handed to Send are still on their way to the profiler.
        /// </summary>
        bool FinishedToFlush { get; }
        /// <summary>
        /// Sends and dequeues the queued wrappers.
        /// </summary>
        void Send(ConcurrentQueue<MessageWrapper> messages);
        void Send(SessionFactoryStats[] statistics);
    }
}
