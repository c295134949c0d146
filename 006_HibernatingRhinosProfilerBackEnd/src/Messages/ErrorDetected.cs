/*
 * Serializable message reporting an error within a session: session id and URL, a message, the
 * exception as text, a severity string and the captured stack trace.
 */
using System;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
    [Serializable]
    public class ErrorDetected : IHasSessionUrl, IHasSessionId
    {
        public SessionIdHolder SessionId { get; set; }

        public string Url { get; set; }

        public string Message { get; set; }

        public string ExceptionString { get; set; }

        public string Severity { get; set; }
        
        public StackTraceInfo StackTrace { get; set; }
    }
}
