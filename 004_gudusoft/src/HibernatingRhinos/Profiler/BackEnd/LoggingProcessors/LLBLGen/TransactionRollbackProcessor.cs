/*
 * Publishes TransactionRollback for the exact message "Transaction rollbacked" on the local
 * transaction logger; this spelling must match what the appender sends.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
    class TransactionRollbackProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return "LLBLGen.Transactions" == logger;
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
