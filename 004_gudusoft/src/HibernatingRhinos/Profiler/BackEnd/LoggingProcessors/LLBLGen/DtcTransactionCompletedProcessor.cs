/*
 * Converts "Transaction completed: <status>" events from the DTC transaction logger into
 * TransactionCommitted or TransactionRollback messages carrying the session, stack trace and URL.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
    internal class DtcTransactionCompletedProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "LLBLGen.Dtc.Transactions";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            // The same logger also carries enlistment events, which are handled by
            // DtcTransactionEnlistedProcessor.
            if (loggingEvent.Message.StartsWith("Transaction completed: ") == false)
                return;

            string txStatus = loggingEvent.Message.Substring("Transaction completed: ".Length);

            // Status names are TransactionStatus enum names. Aborted and InDoubt both become a
            // rollback, matching the appender's counters, and any other status, such as Active,
            // publishes nothing.
            switch (txStatus)
            {
                case "Aborted":
                case "InDoubt":
                    Publish(new TransactionRollback
                    {
                        SessionId = loggingEvent.SessionId,
                        StackTrace = loggingEvent.StackTrace,
                        Url = loggingEvent.Url,
                    });
                    break;
                case "Committed":
                    Publish(new TransactionCommitted
                    {
                        SessionId = loggingEvent.SessionId,
                        StackTrace = loggingEvent.StackTrace,
                        Url = loggingEvent.Url,
                    });
                    break;
            }
        }
    }
}
