/*
 * Publishes TransactionCommitted when the JDBCTransaction or JTATransaction logger writes exactly
 * one of two commit texts, ignoring case. CMTTransaction commits are matched separately, by
 * JavaCMTTransactionCommittedProcessor on the text "commit".
 */
namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	using System;
	using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;
	using HibernatingRhinos.Profiler.BackEnd.Messages;
	using HibernatingRhinos.Profiler.BackEnd.Profiles;

	internal class JavaTransactionCommittedProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return 
				logger == "org.hibernate.transaction.JDBCTransaction" ||
				logger == "org.hibernate.transaction.JTATransaction";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			// Either text is accepted from either logger; nothing pairs a logger with its own
			// text.
			if (!loggingEvent.Message.Equals("committed JDBC Connection", StringComparison.InvariantCultureIgnoreCase) &&
				!loggingEvent.Message.Equals("Committed JTA UserTransaction", StringComparison.InvariantCultureIgnoreCase))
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
