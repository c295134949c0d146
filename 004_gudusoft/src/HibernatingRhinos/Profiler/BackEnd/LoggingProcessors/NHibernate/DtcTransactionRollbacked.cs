/*
 * Publishes TransactionRollback, with session, stack trace and URL, when either the session logger
 * or the transaction-factory logger writes exactly "rolled back DTC transaction".
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	internal class DtcTransactionRollbacked : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Impl.AbstractSessionImpl" ||
					logger == "NHibernate.Transaction.ITransactionFactory";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			// Only this exact, case-sensitive text counts; any other message from these loggers is
			// ignored.
			if (loggingEvent.Message != "rolled back DTC transaction")
				return;

			Publish(new TransactionRollback
			{
				SessionId = loggingEvent.SessionId,
				StackTrace = loggingEvent.StackTrace,
				Url = loggingEvent.Url,
			});
		}
	}
}
