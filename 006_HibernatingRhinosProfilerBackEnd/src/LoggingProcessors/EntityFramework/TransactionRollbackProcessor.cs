/*
 * Publishes TransactionRollback for a local transaction when the transactions logger emits exactly
 * "Transaction rollbacked". DTC aborts reach the same message type through
 * DtcTransactionCompletedProcessor.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
	public class TransactionRollbackProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return "EntityFramework.Transactions" == logger;
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            // The comparison is exact and case-sensitive, so any other wording of a rollback is
            // ignored here.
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
