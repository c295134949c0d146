/*
 * Maps the appender's "Transaction completed: <status>" events on the DTC logger to transaction
 * commit or rollback messages for the session.
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
	class DtcTransactionCompletedProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "EntityFramework.Dtc.Transactions";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message.StartsWith("Transaction completed: ") == false)
				return;

			var args = loggingEvent.Message.Substring("Transaction completed: ".Length);
			// Aborted and InDoubt both become a rollback, and Committed becomes a commit. Any
			// other status text, and any other message on this logger such as an enlistment,
			// publishes nothing.
			switch (args)
			{
				case "Aborted":
				case "InDoubt":
					Publish(
						new TransactionRollback
						{
							SessionId = loggingEvent.SessionId,
							StackTrace = loggingEvent.StackTrace,
							Url = loggingEvent.Url,
						});
					break;					
				case "Committed":
					Publish(new TransactionCommitted
					{
						SessionId = loggingEvent.SessionId,
						StackTrace = loggingEvent.StackTrace,
						Url = loggingEvent.Url,
					});
					break;			
			}
		}
	}
}
