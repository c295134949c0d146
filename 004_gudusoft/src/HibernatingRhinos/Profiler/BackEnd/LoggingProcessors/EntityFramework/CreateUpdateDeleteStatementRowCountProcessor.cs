/*
 * Turns "Executed in N ms with M rows" statement-stats events into a row-count message for the
 * session.
 */
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
	class CreateUpdateDeleteStatementRowCountProcessor : AbstractLoggingEventProcessor
	{
		private static readonly Regex Duration = new Regex(@"Executed in (\d+) ms with (\d+) rows", RegexOptions.Compiled | RegexOptions.IgnoreCase);

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "EntityFramework.StatementStats";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			var match = Duration.Match(loggingEvent.Message);
			if (match.Success == false)
				return;

			int rowCount;
			// For example, "Executed in 12 ms with 3 rows" gives group 2 = "3" and a row count of
			// 3. A number too large for int fails parsing, and the event is dropped.
			if (int.TryParse(match.Groups[2].Value, out rowCount) == false)
				return;

			Publish(new CountOfRowsInQuery
			{
				SessionId = loggingEvent.SessionId,
				RowCount = rowCount
			});
		}
	}
}
