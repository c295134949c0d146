/*
 * Publishes TransactionDisposed when an AdoTransaction log message exactly matches one of three
 * disposal texts, copying the session id, stack trace and URL from the event. The comparison is
 * case-sensitive and any other message is ignored.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	public class TransactionDisposedProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Transaction.AdoTransaction";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message != "DbTransaction disposed." && loggingEvent.Message != "IDbTransaction disposed."
				&& loggingEvent.Message != "running AdoTransaction.Dispose()")
			{
				return;
			}

			Publish(new TransactionDisposed
			{
				SessionId = loggingEvent.SessionId,
				StackTrace = loggingEvent.StackTrace,
				Url = loggingEvent.Url
			});
		}
	}
}
