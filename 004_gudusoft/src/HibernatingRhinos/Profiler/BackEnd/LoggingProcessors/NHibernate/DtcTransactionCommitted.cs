/*
 * Publishes TransactionCommitted, with session, stack trace and URL, when either the session
 * logger or the transaction-factory logger writes exactly "committing DTC transaction".
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	internal class DtcTransactionCommitted : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Impl.AbstractSessionImpl" ||
					logger == "NHibernate.Transaction.ITransactionFactory";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			// The comparison is ordinal and case-sensitive, so any other wording or casing is
			// ignored.
			if(loggingEvent.Message!= "committing DTC transaction")
				return;

			Publish(new TransactionCommitted
			{
				SessionId = loggingEvent.SessionId,
				StackTrace = loggingEvent.StackTrace,
				Url = loggingEvent.Url,
			});
		}
	}
}
