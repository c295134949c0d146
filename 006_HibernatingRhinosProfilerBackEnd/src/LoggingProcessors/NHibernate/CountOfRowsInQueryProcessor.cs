/*
 * Reads the row count from result-set completion lines of the loader and of multi-queries and
 * publishes it flagged as rows, unlike the hydrated-object count sent by the collection processor
 * for the same loader.
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	public class CountOfRowsInQueryProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return (logger == "NHibernate.Loader.Loader" ||
					logger == "NHibernate.Impl.MultiQueryImpl"); 
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			const string messagePrefix = "done processing result set (";
			const string messageSuffix = " rows)";

			if (loggingEvent.Message.StartsWith(messagePrefix, StringComparison.InvariantCultureIgnoreCase) == false)
				return;

			// "done processing result set (5 rows)" leaves "5 rows)"; removing the six-character
			// suffix gives "5", and the length check keeps the cut from going negative.
			var countStr = loggingEvent.Message.Substring(messagePrefix.Length);
			if (countStr.Length < messageSuffix.Length)
				return;
			countStr = countStr.Substring(0, countStr.Length - messageSuffix.Length);

			int countAsInt;
			if (int.TryParse(countStr, out countAsInt) == false)
				return;

			Publish(new CountOfRowsInQuery
			{
				SessionId = loggingEvent.SessionId,
				RowCount = countAsInt,
				IsRows = true
			});
		}
	}
}
