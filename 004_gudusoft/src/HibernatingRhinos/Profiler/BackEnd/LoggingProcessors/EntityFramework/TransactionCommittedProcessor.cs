/*
 * Publishes a commit message with stack trace and URL for each exact "Transaction committed" event
 * on the local transaction logger; distributed commits arrive through the DTC completed processor.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
	class TransactionCommittedProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return "EntityFramework.Transactions" == logger;
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message != "Transaction committed")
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
