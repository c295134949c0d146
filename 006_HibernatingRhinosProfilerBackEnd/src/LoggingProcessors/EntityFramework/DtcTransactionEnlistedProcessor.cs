/*
 * Publishes a TransactionBegan flagged as a DTC transaction when the DTC transactions logger
 * reports an enlistment. DtcTransactionCompletedProcessor reads completions from the same logger.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
    public class DtcTransactionEnlistedProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "EntityFramework.Dtc.Transactions";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            if (loggingEvent.Message.StartsWith("Transaction enlisted: ") == false)
                return;
            // The isolation level is the raw text after the prefix, passed on unparsed, so
            // "Transaction enlisted: Serializable" gives "Serializable".
            Publish(new TransactionBegan
            {
                SessionId = loggingEvent.SessionId,
                IsolationLevel = loggingEvent.Message.Substring("Transaction enlisted: ".Length),
                StackTrace = loggingEvent.StackTrace,
                IsDtcTransaction = true,
                Url = loggingEvent.Url,
            });
        }
    }
}
