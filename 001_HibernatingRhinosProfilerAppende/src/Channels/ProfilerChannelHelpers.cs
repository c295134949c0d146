using System;
using System.Collections;
using HibernatingRhinos.Profiler.Appender.Messages;

namespace HibernatingRhinos.Profiler.Appender.Channels
{
    /// <summary>
    /// Turns the appender's events and statistics into wire messages.
    /// </summary>
    public static class ProfilerChannelHelpers
    {
        /// <summary>
        /// Of kind Unspecified. Parse subtracts it from msg.Date as it is, with no conversion to
        /// UTC. For example, 1970-01-01 00:00:01.5 gives 1500.
        /// </summary>
        public static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1);

        /// <summary>
        /// Convert.ToInt64 rounds half to even, so 2.5 ms becomes 2 and 3.5 ms becomes 4. Every
        /// call gets a fresh Guid, so parsing one event twice gives two message ids.
        /// </summary>
        public static MessageWrapper Parse(LoggingEventMessage msg)
        {
            // Null text fields become empty because the protobuf setters reject null.
            return new MessageWrapper
            {
                MessageId = Guid.NewGuid().ToString(),
                Type = MessageWrapper.Types.MessageType.Message,
                Message = new Messages.LoggingEventMessage
                {
                    DateAsMillisecondsSinceUnixEpoch = Convert.ToInt64((msg.Date - UnixEpoch).TotalMilliseconds),
                    Logger = msg.Logger ?? string.Empty,
                    Message = msg.Message ?? string.Empty,
                    Level = msg.Level,
                    ThreadId = msg.ThreadId ?? string.Empty,
                    SessionId = msg.SessionId ?? string.Empty,
                    StackTrace = ConvertStackTrace(msg),
                    ThreadContext = msg.ThreadContext ?? string.Empty,
                    Url = msg.Url ?? string.Empty,
                    Exception = msg.ExceptionString ?? string.Empty,
                    DbDialect = msg.DbDialect ?? string.Empty,
                    Culture = msg.Culture ?? string.Empty,
                    StarColor = msg.StarColor ?? string.Empty,
                    ScopeName = msg.ScopeName ?? string.Empty
                }
            };
        }

        /// <summary>
        /// An extension method, so batches can call stat.Parse(). Null Statistics gives a Stats
        /// message with only a name.
        /// </summary>
        public static MessageWrapper Parse(this SessionFactoryStats stat)
        {
            var statisticsInformation = new StatisticsInformation { Name = stat.Name ?? string.Empty };
            AddToDictionary(statisticsInformation, stat.Statistics);
            return new MessageWrapper
            {
                MessageId = Guid.NewGuid().ToString(),
                Type = MessageWrapper.Types.MessageType.Stats,
                Stats = statisticsInformation
            };
        }

        public static MessageWrapper ApplicationDetails(Guid applicationId, string applicationName)
        {
            return new MessageWrapper
            {
                MessageId = Guid.NewGuid().ToString(),
                Type = MessageWrapper.Types.MessageType.ApplicationDetails,
                Application = new ApplicationInformation
                {
                    Id = applicationId.ToString(),
                    Name = applicationName ?? string.Empty
                }
            };
        }

        /// <summary>
        /// Each non-null entry becomes one KeyValue with one or more string values. An empty
        /// collection gives a key with no values.
        /// </summary>
        private static void AddToDictionary(StatisticsInformation information, IDictionary dictionary)
        {
            if (dictionary == null)
                return;
            foreach (DictionaryEntry entry in dictionary)
            {
                if (entry.Value == null)
                    continue;
                var kv = new StatisticsInformation.Types.KeyValue { Key = entry.Key.ToString() };
                // A string is also IEnumerable, so it is tested first to keep it as one value
                // instead of splitting it into characters. Null values are skipped entirely.
                if (entry.Value is string || entry.Value is IEnumerable == false)
                {
                    kv.Value.Add(entry.Value.ToString());
                }
                else
                {
                    foreach (var item in (IEnumerable)entry.Value)
                        kv.Value.Add(item.ToString());
                }
                information.Items.Add(kv);
            }
        }

        /// <summary>
        /// Line and column are copied as they are; only the text fields need empty-string defaults.
        /// </summary>
        private static Messages.LoggingEventMessage.Types.StackTraceInfo ConvertStackTrace(LoggingEventMessage msg)
        {
            // Without a stack trace nothing is sent.
            if (msg.StackTrace == null || msg.StackTrace.Frames == null)
                return null;

            var stackTraceInfo = new Messages.LoggingEventMessage.Types.StackTraceInfo();
            foreach (var frame in msg.StackTrace.Frames)
            {
                stackTraceInfo.Frames.Add(new Messages.LoggingEventMessage.Types.StackTraceFrame
                {
                    Column = frame.Column,
                    Line = frame.Line,
                    Method = frame.Method ?? string.Empty,
                    Namespace = frame.Namespace ?? string.Empty,
                    Type = frame.Type ?? string.Empty,
                    FullFilename = frame.FullFilename ?? string.Empty
                });
            }
            return stackTraceInfo;
        }
    }
}
