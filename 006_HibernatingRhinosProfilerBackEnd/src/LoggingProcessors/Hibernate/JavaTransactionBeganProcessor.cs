/*
 * Publishes TransactionBegan when any of the JDBC, CMT or JTA transaction loggers emits exactly
 * "begin", ignoring case. The log line gives no isolation level or DTC status, so the level is set
 * to "unknown" and the transaction is never marked as DTC.
 */
namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	using System;
	using NHibernate;
	using Messages;

	public class JavaTransactionBeganProcessor : TransactionBeganProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.transaction.JDBCTransaction" ||
				   logger == "org.hibernate.transaction.CMTTransaction" ||
				   logger == "org.hibernate.transaction.JTATransaction";
		}

		/// <summary>
		/// Replaces the inherited handler entirely, so only this message check applies to these
		/// loggers.
		/// </summary>
		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message.Equals("begin", StringComparison.InvariantCultureIgnoreCase) == false)
				return;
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
