/*
 * Publishes a transaction-committed message with the session, stack trace and URL when either the
 * session or the transaction-factory logger reports a system or DTC transaction commit.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	public class DtcTransactionCommitted : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Impl.AbstractSessionImpl" || 
				   logger== "NHibernate.Transaction.ITransactionFactory";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			// Both texts must match exactly, including case.
			if (loggingEvent.Message != "Committing system transaction" &&
			    loggingEvent.Message != "committing DTC transaction" )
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
