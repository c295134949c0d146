/*
 * Publishes TransactionRollback when an AdoTransaction log message is exactly "Rollback" in any
 * letter case, e.g. "ROLLBACK" or "rollback". Longer messages containing the word are ignored.
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	public class TransactionRollbackedProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Transaction.AdoTransaction";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (!"Rollback".Equals(loggingEvent.Message, StringComparison.InvariantCultureIgnoreCase))
			{
				return;
			}

			Publish(new TransactionRollback
			{
				SessionId = loggingEvent.SessionId,
				StackTrace = loggingEvent.StackTrace,
				Url = loggingEvent.Url
			});
		}
	}
}
