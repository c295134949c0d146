/*
 * Log record passed around the back end, holding a log4net Level, logger name, message and
 * exception text. It also carries the session id, URL, thread context, database dialect, culture,
 * star color and stack trace.
 */
using System;
using System.Diagnostics;
using log4net.Core;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
    [DebuggerDisplay("{Logger} - {Message} ")]
    public class LoggingEvent
    {
        public string Exception { get; set; }

        public SessionIdHolder SessionId { get; set; }
        public Level Level { get; set; }
        public string Logger { get; set; }
        public string Message { get; set; }
        public StackTraceInfo StackTrace { get; set; }
        
        public string ThreadContext { get; set; }

        public string Url { get; set; }

        public string DbDialect { get; set; }

        public string Culture { get; set; }

        public string StarColor { get; set; }

        /// <summary>
        /// Gives "Logger: Message", e.g. "Db: select 1"; a null part is treated as empty by string
        /// concatenation.
        /// </summary>
        public override string ToString()
        {
            return Logger + ": " + Message;
        }
    }
}
