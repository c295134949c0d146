using System;

using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
    /// <summary>
    /// A message about a SQL Statement.
    /// Sent when a query is just sent to the DB (If the SQL will be really sent depends on the user flush method)
    /// This will be followed by SqlStatementCloseMessage later
    /// </summary>
    internal class SqlStatementMessage : IHasSessionUrl
    {
        // Used to identify the SqlStatementClose message.
        public readonly Guid Id = Guid.NewGuid();

        // ReSharper disable UnusedAutoPropertyAccessor.Global
        public string RawSql { get; set; }
        public string Url { get; set; }
        public string Prefix { get; set; }
        public SqlStatementOptions Options { get; set; }
        public int BatchSize { get; set; }
        public StackTraceInfo StackTrace { get; set; }

        public SessionIdHolder SessionId { get; set; }

        // Really comes from the Sql Statement Close event
        public string StatementId { get; set; }

        // The Dialect the profiler should use to parse this message as
        public string Dialect { get; set; }

        /// <summary>
        /// Stays null until read or set, so an empty array is only created when needed.
        /// </summary>
        private Parameter[] parameters = null;

        /// <summary>
        /// Never returns null: a missing or null-assigned array reads as an empty one, created on
        /// first read and kept afterwards, so callers can iterate without a null check.
        /// </summary>
        public Parameter[] Parameters
        {
            get { return parameters ?? (parameters = new Parameter[0]); }
            set { parameters = value; }
        }
    }
}
