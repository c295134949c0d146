/*
 * Publishes TransactionDisposed, with session, stack trace and URL, when the ADO transaction
 * logger writes either of two dispose messages.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	internal class TransactionDisposedProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Transaction.AdoTransaction";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			// Both texts must match the whole message exactly, including case and the period in
			// "IDbTransaction disposed.".
			if (loggingEvent.Message != "IDbTransaction disposed." &&
				loggingEvent.Message != "running AdoTransaction.Dispose()")
				return;

			Publish(new TransactionDisposed
			{
				SessionId = loggingEvent.SessionId,
				StackTrace = loggingEvent.StackTrace,
				Url = loggingEvent.Url
			});
		}
	}
}
