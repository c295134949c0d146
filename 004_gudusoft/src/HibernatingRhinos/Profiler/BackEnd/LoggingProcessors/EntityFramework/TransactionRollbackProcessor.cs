/*
 * Publishes a rollback message for each exact "Transaction rollbacked" event on the local
 * transaction logger; distributed aborts and in-doubt outcomes arrive through the DTC completed
 * processor.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
	class TransactionRollbackProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return "EntityFramework.Transactions" == logger;
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message != "Transaction rollbacked")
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
