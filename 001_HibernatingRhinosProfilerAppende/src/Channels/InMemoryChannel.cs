using System;
using System.Collections.Concurrent;
using HibernatingRhinos.Profiler.Appender.Messages;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.Channels
{
    /// <summary>
    /// Hands the events to a profiler running in the same process (BackendBridge.StartForProduction
    /// sets the two delegates). While no one listens, nothing is sent.
    /// </summary>
    public class InMemoryChannel : IProfilerChannel
    {
        /// <summary>
        /// Static, so every instance shares them. Null while no in-process profiler listens, and
        /// that turns ShouldSendDataToProfiler off.
        /// </summary>
        public static Action<LoggingEventMessage> SendMessages;
        public static Action<SessionFactoryStats> SendStats;

        public bool ShouldSendDataToProfiler
        {
            get { return SendMessages != null; }
        }

        public bool FinishedToFlush
        {
            // Send hands each message over synchronously, so nothing is ever left in flight.
            get { return true; }
        }

        public void InitializeChannelToProfiler(bool forceSyncInit = false)
        {
        }

        public void Send(ConcurrentQueue<MessageWrapper> messages)
        {
            // The queue is drained even with no listener, so those messages are dropped rather
            // than kept for later.
            while (messages.TryDequeue(out var wrapper))
            {
                // Read once into a local so that a concurrent reset to null between the check and
                // the call cannot throw.
                var sendMessages = SendMessages;
                // Wrappers without a Message, such as statistics or application details, are
                // dropped here.
                if (sendMessages == null || wrapper.Message == null)
                    continue;
                sendMessages(ToLoggingEventMessage(wrapper.Message));
            }
        }

        public void Send(SessionFactoryStats[] statistics)
        {
            // Read once, for the same reason as in the other Send.
            var sendStats = SendStats;
            if (sendStats == null)
                return;
            foreach (var stat in statistics)
                sendStats(stat);
        }

        private static LoggingEventMessage ToLoggingEventMessage(Messages.LoggingEventMessage message)
        {
            StackTraceInfo stackTrace = null;
            if (message.StackTrace != null)
            {
                var frames = new StackTraceFrame[message.StackTrace.Frames.Count];
                for (var i = 0; i < frames.Length; i++)
                {
                    var frame = message.StackTrace.Frames[i];
                    frames[i] = new StackTraceFrame
                    {
                        Type = frame.Type,
                        Line = frame.Line,
                        Column = frame.Column,
                        Method = frame.Method,
                        Namespace = frame.Namespace,
                        FullFilename = frame.FullFilename
                    };
                }
                stackTrace = new StackTraceInfo { Frames = frames };
            }

            // Parse turned null text into empty strings, and those stay empty here. The exception
            // is Exception, which becomes null again and otherwise carries only the text, not the
            // original type or stack.
            return new LoggingEventMessage
            {
                Date = ProfilerChannelHelpers.UnixEpoch.AddMilliseconds(message.DateAsMillisecondsSinceUnixEpoch),
                Logger = message.Logger,
                Message = message.Message,
                Level = message.Level,
                ThreadId = message.ThreadId,
                SessionId = message.SessionId,
                StackTrace = stackTrace,
                ThreadContext = message.ThreadContext,
                Url = message.Url,
                Exception = string.IsNullOrEmpty(message.Exception) ? null : new Exception(message.Exception),
                DbDialect = message.DbDialect,
                Culture = message.Culture,
                StarColor = message.StarColor,
                ScopeName = message.ScopeName
            };
        }

        public void Dispose()
        {
        }
    }
}
