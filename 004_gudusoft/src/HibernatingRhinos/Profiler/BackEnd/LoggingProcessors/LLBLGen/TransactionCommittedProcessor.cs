/*
 * Publishes TransactionCommitted when the local transaction logger sends exactly "Transaction
 * committed"; DTC commits come through DtcTransactionCompletedProcessor instead.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
    class TransactionCommittedProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return "LLBLGen.Transactions" == logger;
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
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
