/*
 * Reads the milliseconds from "Executed in N ms" statement-stats events and publishes a
 * query-duration message.
 */
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
	class StatementDurationProcessor : AbstractLoggingEventProcessor
	{
		private static readonly Regex duration = new Regex(@"Executed in (\d+) ms", RegexOptions.Compiled);
		
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "EntityFramework.StatementStats";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			var match = duration.Match(loggingEvent.Message);
			if (match.Success == false)
				return;
			// Only the duration part has to match, so "Executed in 40 ms with  rows", produced by
			// a null row count, still yields 40. A value beyond int range is dropped.
			int milliseconds;
			if (int.TryParse(match.Groups[1].Value, out milliseconds) == false)
				return;

			Publish(new QueryDurationInDatabase
			{
				SessionId = loggingEvent.SessionId,
				Milliseconds = milliseconds
			});
		}
	}
}
