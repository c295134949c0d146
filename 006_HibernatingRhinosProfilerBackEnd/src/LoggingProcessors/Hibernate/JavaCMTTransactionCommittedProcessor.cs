/*
 * Publishes a TransactionCommitted message when the container-managed transaction logger emits a
 * message equal to "commit", ignoring case, copying the session id, stack trace and URL from the
 * event.
 */
namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	using System;
	using Messages;

	/// <summary>
	/// Detects CMT transactions being committed
	/// </summary>
	public class JavaCMTTransactionCommittedProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.transaction.CMTTransaction";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message.Equals("commit", StringComparison.InvariantCultureIgnoreCase) == false)
				return;

			Publish(new TransactionCommitted()
			{
				SessionId = loggingEvent.SessionId,
				StackTrace = loggingEvent.StackTrace,
				Url = loggingEvent.Url
			});
		}
	}
}
