/*
 * Turns "Transaction enlisted: <isolation level>" events into TransactionBegan messages flagged as
 * DTC transactions, carrying the session, stack trace and URL.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
    internal class DtcTransactionEnlistedProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "LLBLGen.Dtc.Transactions";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            if (loggingEvent.Message.StartsWith("Transaction enlisted: ") == false)
                return;

            // The isolation level is kept as text, everything after the prefix, e.g.
            // "Serializable".
            Publish(new TransactionBegan
            {
                SessionId = loggingEvent.SessionId,
                IsolationLevel = loggingEvent.Message.Substring("Transaction enlisted: ".Length),
                StackTrace = loggingEvent.StackTrace,
                IsDtcTransaction = true,
                Url = loggingEvent.Url
            });
        }
    }
}
