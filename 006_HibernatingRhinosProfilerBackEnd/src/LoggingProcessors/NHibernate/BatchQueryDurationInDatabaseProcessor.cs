/*
 * Turns batcher log lines that report a batch's execution time into a database-duration message
 * for the session, skipping lines that don't match or that report zero statements.
 */
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	public class BatchQueryDurationInDatabaseProcessor : AbstractLoggingEventProcessor
	{
		/// <summary>
		/// Group 1 is the statement count and group 2 the milliseconds, so "ExecuteBatch for 3
		/// statements took 12 ms" publishes 12.
		/// </summary>
		private static readonly Regex QueryDuration = new Regex(
			@"ExecuteBatch for (\d+) statements took (\d+) ms",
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
			if (int.TryParse(match.Groups[1].Value, out var queryCount) == false)
				return;

			if (queryCount == 0)
				return; //this may happen in multi queries (/streams)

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
