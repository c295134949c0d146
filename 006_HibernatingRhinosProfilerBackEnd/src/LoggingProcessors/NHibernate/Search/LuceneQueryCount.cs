/*
 * Turns a full-text query log line reporting how many results a Lucene query returned into a
 * CountOfRowsInQuery message for the event's session.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;
using System.Text.RegularExpressions;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate.Search
{
	public class LuceneQueryCount : AbstractLoggingEventProcessor
	{
		private static readonly Regex LuceneQueryCountRegex = new Regex("Lucene query returned (\\d+) results", RegexOptions.Compiled);
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Search.Query.FullTextQueryImpl";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			var match = LuceneQueryCountRegex.Match(loggingEvent.Message);
			if (match.Success == false)
				return;
			int result;
			// Digits too large for an int fail TryParse, so the event is dropped instead of
			// overflowing.
			if (int.TryParse(match.Groups[1].Value, out result) == false)
				return;

			Publish(new CountOfRowsInQuery
			{
				SessionId = loggingEvent.SessionId,
				RowCount = result
			});
		}
	}
}
