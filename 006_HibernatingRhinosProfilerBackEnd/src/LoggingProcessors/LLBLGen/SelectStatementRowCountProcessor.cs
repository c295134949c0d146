/*
 * Extracts the number of rows read for a statement from "LLBLGen.StatementRowCount" messages and
 * publishes it with the statement identifier, so the count can be tied to one statement rather
 * than just the session.
 */
using System;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
	public class SelectStatementRowCountProcessor : AbstractLoggingEventProcessor
	{
		public SelectStatementRowCountProcessor(IBus bus)
			: base(bus)
		{
		}

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "LLBLGen.StatementRowCount";
		}

		/// <summary>
		/// Group 1 is the count and group 2 the id, using the same character class as
		/// SqlExtractor's statement header; for example, "Read 7 rows for abc-12" gives 7 rows for
		/// "abc-12".
		/// </summary>
		private static readonly Regex logStatment = new Regex(@"Read (\d+) rows for ([\d\w-]+)", RegexOptions.Compiled);

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			Match match = logStatment.Match(loggingEvent.Message);
			if (match.Success == false)
				return;
			int rows;
			if (!Int32.TryParse(match.Groups[1].Value, out rows))
				return;
			string statementId = match.Groups[2].Value;
			bus.Publish(new CountOfRowsInQuery(new SessionId(loggingEvent.Date, loggingEvent.Identifier), statementId, rows));
		}
	}
}
