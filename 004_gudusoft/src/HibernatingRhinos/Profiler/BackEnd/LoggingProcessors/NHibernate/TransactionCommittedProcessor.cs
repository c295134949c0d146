/*
 * Publishes TransactionCommitted, with session, stack trace and URL, when the ADO transaction
 * logger writes exactly "IDbTransaction Committed" or "commit".
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	internal class TransactionCommittedProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Transaction.AdoTransaction";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			// Both strings are compared ordinally and with case, and matching either one is enough
			// to publish.
			if (loggingEvent.Message != "IDbTransaction Committed" &&
				loggingEvent.Message != "commit")
				return;

			Publish(new TransactionCommitted
			{
				SessionId = loggingEvent.SessionId,
				StackTrace = loggingEvent.StackTrace,
				Url = loggingEvent.Url
			});
		}
	}
}
