/*
 * Publishes the time a data reader stayed open, read from the batcher's reader-closed log line, as
 * an application-side duration for the session.
 */
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	public class QueryDurationInNHibernateProcessor : AbstractLoggingEventProcessor
	{
		/// <summary>
		/// The same logger also feeds the database-duration processors; this one only matches the
		/// reader-closed text, so "DataReader was closed after 30 ms" gives 30.
		/// </summary>
		private static readonly Regex QueryDuration = new Regex(
			@"DataReader was closed after (\d+) ms",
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

			if (int.TryParse(match.Groups[1].Value, out var duration) == false)
				return;

			Publish(new QueryDurationInApplication
			{
				SessionId = loggingEvent.SessionId,
				Milliseconds = duration
			});
		}
	}
}
