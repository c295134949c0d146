/*
 * Parses the loader's "done processing result set (N rows)" line into a CountOfRowsInQuery message
 * marked IsRows. The count is published even when it is zero.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	internal class CountOfRowsInQueryProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Loader.Loader";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			const string prefix = "done processing result set (";
			const string suffix = " rows)";
			if (loggingEvent.Message.StartsWith(prefix, System.StringComparison.InvariantCultureIgnoreCase) == false)
				return;

			var rowCountString = loggingEvent.Message.Substring(prefix.Length);

			// Guards the Substring below, since a remainder shorter than the six-character suffix
			// would give a negative length.
			if (rowCountString.Length < suffix.Length)
				return;
			// Drops as many trailing characters as the suffix has, without comparing them, so "12
			// rows)" becomes "12", which parses to 12.
			rowCountString = rowCountString.Substring(0, rowCountString.Length - suffix.Length);
			int rowCount;
			if (int.TryParse(rowCountString, out rowCount) == false)
				return;

			Publish(new CountOfRowsInQuery
			{
				SessionId = loggingEvent.SessionId,
				RowCount = rowCount,
				IsRows = true
			});
		}
	}
}
