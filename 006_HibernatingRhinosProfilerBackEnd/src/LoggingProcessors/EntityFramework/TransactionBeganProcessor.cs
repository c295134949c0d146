/*
 * Publishes a local, non-DTC TransactionBegan when the transactions logger reports a message
 * starting with "Transaction began: ". The text after that prefix is taken as the isolation level.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
	public class TransactionBeganProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return "EntityFramework.Transactions" == logger;
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            if (loggingEvent.Message.StartsWith("Transaction began: ") == false)
                return;

            // Setting IsDtcTransaction to false keeps these apart from enlistments published by
            // DtcTransactionEnlistedProcessor. "Transaction began: ReadCommitted" gives
            // "ReadCommitted".
            Publish(new TransactionBegan
            {
                SessionId = loggingEvent.SessionId,
                IsolationLevel = loggingEvent.Message.Substring("Transaction began: ".Length),
                StackTrace = loggingEvent.StackTrace,
                IsDtcTransaction = false,
                Url = loggingEvent.Url,
            });
        }
    }
}
