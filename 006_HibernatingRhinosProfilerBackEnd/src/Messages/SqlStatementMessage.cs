/*
 * Data for one SQL statement: raw text, prefix, dialect, options, batch size, stack trace, session
 * and parameters.
 */
using System;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	public class SqlStatementMessage : IHasSessionUrl, IHasSessionId
	{
		/// <summary>
		/// Each instance gets a fresh Guid when it is built, and the field cannot be reassigned.
		/// </summary>
		public readonly Guid Id = Guid.NewGuid();

		public string RawSql { get; set; }
		public string Url { get; set; }
		public string Prefix { get; set; }

		public SqlStatementOptions Options { get; set; }

		public int BatchSize { get; set; }

		public StackTraceInfo StackTrace { get; set; }

		public SessionIdHolder SessionId { get; set; }

		public string StatementId { get; set; }
		public string Dialect { get; set; }

		private Parameter[] parameters;
		public string StarColor { get; set; }

		public Parameter[] Parameters
		{
			// Reading never yields null: a null backing field, including one set to null, is
			// replaced by an empty array that is then cached.
			get { return parameters ?? (parameters = new Parameter[0]); }
			set { parameters = value; }
		}
	}
}
