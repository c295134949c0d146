/*
 * Static helpers that turn transaction, error and query details into text and publish each one as
 * a profiler event for the given session. Transactions, errors and general reports each go under a
 * fixed logger name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using HibernatingRhinos.Profiler.Appender.Channels;

namespace HibernatingRhinos.Profiler.Appender
{
	public static class CustomQueryReporting
	{
		public static void ReportTransactionBeginning(string sessionId)
		{
			// Without a level, the report reads "Transaction began: Unspecified".
			ReportTransactionBeginning(sessionId, IsolationLevel.Unspecified);
		}

		public static void ReportTransactionBeginning(string sessionId, IsolationLevel isolationLevel)
		{
			ProfilerIntegration.PublishProfilerEvent(sessionId, "HibernatingRhinos.Profiler.Appender.CustomReporting.Transactions", "Transaction began: " + isolationLevel);
		}

		public static void ReportTransactionCommitted(string sessionId)
		{
			ProfilerIntegration.PublishProfilerEvent(sessionId, "HibernatingRhinos.Profiler.Appender.CustomReporting.Transactions", "Transaction committed");
		}

		public static void ReportTransactionRolledBack(string sessionId)
		{
			ProfilerIntegration.PublishProfilerEvent(sessionId, "HibernatingRhinos.Profiler.Appender.CustomReporting.Transactions", "Transaction rollbacked");
		}

		public static void ReportError(string sessionId, string error)
		{
			// Errors are stamped with the current local time and the Error level.
			ProfilerIntegration.PublishProfilerEvent(sessionId, "HibernatingRhinos.Profiler.Appender.CustomReporting.Errors", error, DateTime.Now,Level.Error);
		}

		public static void ReportQuery(string sessionId, string queryText,
			IEnumerable<IDataParameter> parameters, 
			int databaseTime, 
			int totalTime, 
			int rowCount
			)
		{
			// Builds CRLF-separated text: the query, an optional parameter comment block, then the
			// timings and row count.
			var sb = new StringBuilder(queryText)
				.Append("\r\n");
			if (parameters != null)
			{
				sb.Append("-- Parameters:").Append("\r\n");
				// Every parameter must implement IDbDataParameter, since the loop casts to it to
				// read Size.
				foreach (IDbDataParameter parameter in parameters)
				{
					string name = parameter.ParameterName;
					// Names gain an @ prefix if missing, so "id" holding 5 as Int32 of size 4
					// gives "-- @id = [-[5]-] [-[Int32 (4)]-]".
					if (name.StartsWith("@") == false)
						name = "@" + name;
					sb.Append("-- ")
						.Append(name)
						.Append(" = [-[").Append(GetParameterValue(parameter)).Append("]-]")
						.Append(" [-[")
						.Append(parameter.DbType).Append(" (").Append(parameter.Size).Append(")]-]").Append("\r\n");
				}
			}
			sb.Append("-- db time: ").Append(databaseTime.ToString()).Append("\r\n")
				.Append("-- total time: ").Append(totalTime.ToString()).Append("\r\n")
				.Append("-- row count: ").Append(rowCount.ToString()).Append("\r\n");

			ProfilerIntegration.PublishProfilerEvent(sessionId, "HibernatingRhinos.Profiler.Appender.CustomReporting", sb.ToString());
		}

		private static object GetParameterValue(IDataParameter parameter)
		{
			// DBNull shows as NULL and byte arrays as uppercase hex, so {1, 255} becomes "0x01FF";
			// anything else is appended through its own ToString.
			if (parameter.Value == DBNull.Value)
				return "NULL";
			if (parameter.Value is byte[])
			{
				StringBuilder sb = new StringBuilder("0x");
        foreach (byte val in (byte[]) parameter.Value)
				{
					sb.Append(val.ToString("X2"));
				}
				return sb.ToString();
			}
			return parameter.Value;
		}
	}
}
