/*
 * Turns "Read N rows for <statement id>" events into a row-count message tied to that statement.
 */
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
	class SelectStatementRowCountProcessor : AbstractLoggingEventProcessor
	{
		private static readonly Regex LogStatment = new Regex(@"Read (\d+) rows for ([\d\w-]+)", RegexOptions.Compiled);

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "EntityFramework.StatementRowCount";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			var match = LogStatment.Match(loggingEvent.Message);
			if (match.Success == false)
				return;
			int rowCount;
			if (int.TryParse(match.Groups[1].Value, out rowCount) == false)
				return;
			// The id group accepts digits, word characters and hyphens, so a hyphenated Guid
			// string is captured whole and can link the count to its statement.
			var statementId = match.Groups[2].Value;
			Publish(new CountOfRowsInQuery
			{
				SessionId = loggingEvent.SessionId,
				StatementId = statementId,
				RowCount = rowCount
			});
		}
	}
}
