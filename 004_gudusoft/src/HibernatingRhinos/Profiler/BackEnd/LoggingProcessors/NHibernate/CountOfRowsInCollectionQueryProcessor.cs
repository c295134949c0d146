/*
 * Turns a loader log line that reports how many objects were hydrated into a CountOfRowsInQuery
 * message for the session. Lines that cannot be parsed, or that report zero, are skipped.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	internal class CountOfRowsInCollectionQueryProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Loader.Loader";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			const string prefix = "total objects hydrated: ";
			// The prefix match ignores case, so "Total Objects Hydrated: 7" also passes and leaves
			// "7" to parse as 7.
			if (loggingEvent.Message.StartsWith(prefix, System.StringComparison.InvariantCultureIgnoreCase) == false)
				return;

			var rowCountString = loggingEvent.Message.Substring(prefix.Length);

			int rowCount;
			if (int.TryParse(rowCountString, out rowCount) == false)
				return;

			// A zero count is dropped, so only non-zero hydration counts are published, and IsRows
			// is left unset here.
			if (rowCount == 0)
				return;

			Publish(new CountOfRowsInQuery
			{
				SessionId = loggingEvent.SessionId,
				RowCount = rowCount
			});
		}
	}
}
