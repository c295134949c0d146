/*
 * Maps distributed-transaction completion log lines to outcome messages. For a DTC transactions
 * event that starts with the completion prefix, the rest of the text is read as a status. Aborted
 * and InDoubt publish TransactionRollback, and Committed publishes TransactionCommitted, each
 * carrying the session id, stack trace and URL.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
    public class DtcTransactionCompletedProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "EntityFramework.Dtc.Transactions";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            if (loggingEvent.Message.StartsWith("Transaction completed: ") == false)
                return;
            // The status is all the text after the prefix, so "Transaction completed: Committed"
            // gives "Committed".
            var status = loggingEvent.Message.Substring("Transaction completed: ".Length);
            // Cases are compared exactly and case-sensitively. Any other status, or one with
            // trailing text, matches no case and publishes nothing.
            switch (status)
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
