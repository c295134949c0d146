/*
 * Reports how many objects a load hydrated, taken from the loader's "total objects hydrated" log
 * line, as a row count for the session.
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	public class CountOfRowsInCollectionQueryProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Loader.Loader";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message.StartsWith("total objects hydrated: ", StringComparison.InvariantCultureIgnoreCase) == false)
				return;

			// The prefix test ignores case but the cut uses the prefix's fixed length; text that
			// isn't an integer, or a count of 0, publishes nothing.
			var countStr = loggingEvent.Message.Substring("total objects hydrated: ".Length);

			int countAsInt;
			if (int.TryParse(countStr, out countAsInt) == false)
				return;
			if (countAsInt == 0)
				return;

			Publish(new CountOfRowsInQuery
			{
				SessionId = loggingEvent.SessionId,
				RowCount = countAsInt,
			});
		}
	}
}
