/*
 * Publishes TransactionCommitted when an AdoTransaction log message exactly equals one of three
 * commit texts. The comparison is case-sensitive, so any other message, including differently
 * cased ones, is ignored.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	public class TransactionCommittedProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Transaction.AdoTransaction";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message != "DbTransaction Committed" && loggingEvent.Message != "IDbTransaction Committed"
				&& loggingEvent.Message != "commit")
			{
				return;
			}

			Publish(new TransactionCommitted
			{
				SessionId = loggingEvent.SessionId,
				StackTrace = loggingEvent.StackTrace,
				Url = loggingEvent.Url
			});
		}
	}
}
