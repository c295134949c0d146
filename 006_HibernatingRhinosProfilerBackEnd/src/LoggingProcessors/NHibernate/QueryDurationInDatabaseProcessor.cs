/*
 * Extracts the database time of a single reader or non-query execution from batcher log lines and
 * publishes it as the session's database duration.
 */
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	public class QueryDurationInDatabaseProcessor : AbstractLoggingEventProcessor
	{
		/// <summary>
		/// Group 1 names the call and group 2 holds the time, so "ExecuteReader took 8 ms"
		/// publishes 8.
		/// </summary>
		private static readonly Regex QueryDuration = new Regex(
			@"(ExecuteNonQuery|ExecuteReader) took (\d+) ms",
			RegexOptions.Compiled);

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.AdoNet.AbstractBatcher";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			var match = QueryDuration.Match(loggingEvent.Message);
			if (match.Success == false)
				return;

			if (int.TryParse(match.Groups[2].Value, out var duration) == false)
				return;

			Publish(new QueryDurationInDatabase
			{
				SessionId = loggingEvent.SessionId,
				Milliseconds = duration
			});
		}
	}
}
