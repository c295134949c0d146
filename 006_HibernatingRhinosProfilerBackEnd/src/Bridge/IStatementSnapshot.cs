/*
 * Read-only view of one captured statement: ids, SQL in several formatted forms, row counts as an
 * array, stack trace, parameters, url, alerts and timestamp. It is equatable with the concrete
 * StatementSnapshot type and also filterable.
 */
using System;
using System.Collections.Generic;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public interface IStatementSnapshot : IFilterableStatementSnapshot, IEquatable<StatementSnapshot>
	{
		Guid StatementId { get; }
		Guid SessionId { get; }
		string FormattedSql { get; }
		string FormattedSqlWithoutPrefix { get; }
		string ShortSql { get; }
		int[] CountOfRows { get; }
		StackTraceInfo StackTrace { get; }
		IEnumerable<Parameter> Parameters { get; }
		string Url { get; }
		bool IsSelectStatement { get; }
		bool CanExecuteQuery { get; }
		IEnumerable<AlertInformation> Alerts { get; }
		DateTime Timestamp { get; }
	}
}
