/*
 * Publishes TransactionCommitted for the JDBC and JTA transaction loggers when the message equals
 * either "committed JDBC Connection" or "Committed JTA UserTransaction", ignoring case. CMT
 * commits go through the separate processor that matches "commit".
 */
namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	using System;
	using Messages;

	/// <summary>
	/// Detects JDBC transactions being committed
	/// </summary>
	public class JavaTransactionCommittedProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.transaction.JDBCTransaction" ||
				   logger == "org.hibernate.transaction.JTATransaction";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message.Equals("committed JDBC Connection", StringComparison.InvariantCultureIgnoreCase) == false &&
				loggingEvent.Message.Equals("Committed JTA UserTransaction", StringComparison.InvariantCultureIgnoreCase) == false)
				return;

			Publish(new TransactionCommitted
			{
				SessionId = loggingEvent.SessionId,
				StackTrace = loggingEvent.StackTrace,
				Url = loggingEvent.Url
			});
		}
	}
}
