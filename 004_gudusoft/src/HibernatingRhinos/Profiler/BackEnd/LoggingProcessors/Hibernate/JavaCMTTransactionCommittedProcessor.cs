/*
 * Publishes TransactionCommitted when the CMTTransaction logger writes a message that equals
 * "commit", ignoring case; any other message from that logger is ignored here.
 */
namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	using System;
	using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;
	using HibernatingRhinos.Profiler.BackEnd.Messages;
	
	internal class JavaCMTTransactionCommittedProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.transaction.CMTTransaction";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			// This is whole-message equality, not a prefix test, so longer texts that start with
			// commit do not match.
			if(!loggingEvent.Message.Equals("commit", StringComparison.InvariantCultureIgnoreCase))
			{
				return;
			}

			Publish(new TransactionCommitted
			{
				SessionId = loggingEvent.SessionId,
				StackTrace = loggingEvent.StackTrace,
				Url = loggingEvent.Url,
			});
		}
	}
}
