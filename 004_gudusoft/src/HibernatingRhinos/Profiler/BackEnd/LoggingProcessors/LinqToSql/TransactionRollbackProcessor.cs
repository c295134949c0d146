/*
 * Publishes TransactionRollback, with the session, stack trace and URL, when a
 * "LinqToSql.Transactions" event's text is exactly "Transaction rollbacked".
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LinqToSql
{
    class TransactionRollbackProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return "LinqToSql.Transactions" == logger;
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            if (loggingEvent.Message != "Transaction rollbacked")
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
