/*
 * Publishes TransactionCommitted, with the session id, stack trace and URL, when the transactions
 * logger emits exactly "Transaction committed".
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
	public class TransactionCommittedProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return "EntityFramework.Transactions" == logger;
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            // The match is exact. This logger also carries begin and rollback lines, which the
            // sibling processors handle and this one ignores.
            if (loggingEvent.Message != "Transaction committed")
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
