/*
 * Handles "LinqToSql.Dtc.Transactions" events whose text starts "Transaction enlisted: ". It
 * publishes a TransactionBegan message whose isolation level is the text after that prefix.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LinqToSql
{
    class DtcTransactionEnlistedProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "LinqToSql.Dtc.Transactions";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            if (loggingEvent.Message.StartsWith("Transaction enlisted: ") == false)
                return;
            // IsDtcTransaction set to true is what separates this from the message
            // TransactionBeganProcessor builds for local transactions.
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
