/*
 * Holds one serializable log record bound for the profiler: source logger, level, time, thread,
 * session, URL, culture, stack trace and exception. ExceptionString is rebuilt from Exception on
 * every read and is null when there is no exception. ToString gives "Logger: Message".
 */
using System;

namespace HibernatingRhinos.Profiler.Appender
{
    using HibernatingRhinos.Profiler.Appender.StackTraces;

    [Serializable]public class LoggingEventMessage
    {
        public Exception Exception { get; set; }
        public string ExceptionString
        {
            get
            {
                if (Exception == null)
                    return null;
                return Exception.ToString();
            }
        }
        public string Message { get; set; }
        public string Logger { get; set; }
        public int Level { get; set; }
        public DateTime Date { get; set; }
        public string ThreadId { get; set; }
        public string SessionId { get; set; }
        public string Url { get; set; }
        public string ThreadContext { get; set; }
        public StackTraceInfo StackTrace { get; set; }
        public string DbDialect { get; set; }
        public string Culture { get; set; }
        public string StarColor { get; set; }
        public string ScopeName { get; set; }

        public override string ToString()
        {
            return Logger + ": " + Message;
        }
    }
}
