/*
 * Replaces the inherited event handling. For the JDBC, CMT and JTA transaction loggers,
 * TransactionBegan is published only when the whole message equals "begin", ignoring case.
 */
namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	using System;
	using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;
	using HibernatingRhinos.Profiler.BackEnd.Messages;

	internal class JavaTransactionBeganProcessor : TransactionBeganProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.transaction.JDBCTransaction" ||
			       logger == "org.hibernate.transaction.CMTTransaction" || 
			       logger == "org.hibernate.transaction.JTATransaction";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (!loggingEvent.Message.Equals("begin", StringComparison.InvariantCultureIgnoreCase))
			{
				return;
			}

			// Nothing in the event gives an isolation level, so "unknown" is sent, and the
			// transaction is never marked as DTC.
			Publish(new TransactionBegan
			{
				SessionId = loggingEvent.SessionId,
				IsolationLevel = "unknown",
				StackTrace = loggingEvent.StackTrace,
				IsDtcTransaction = false,
				Url = loggingEvent.Url
			});
		}
	}
}
