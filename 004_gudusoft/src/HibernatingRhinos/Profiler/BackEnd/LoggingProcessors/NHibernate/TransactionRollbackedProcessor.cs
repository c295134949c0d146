/*
 * Publishes TransactionRollback, with session, stack trace and URL, when the ADO transaction
 * logger writes "Rollback".
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	internal class TransactionRollbackedProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Transaction.AdoTransaction";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			// Equals is called on the literal, so a null message simply compares unequal. Case is
			// ignored, but the whole message must be that one word.
			if ("Rollback".Equals(loggingEvent.Message, StringComparison.InvariantCultureIgnoreCase) == false)
				return;
			Publish(new TransactionRollback
						{
							SessionId = loggingEvent.SessionId,
							StackTrace = loggingEvent.StackTrace,
							Url = loggingEvent.Url
						});
		}
	}
}
