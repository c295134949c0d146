/*
 * Handles "LinqToSql.Dtc.Transactions" events whose text starts "Transaction completed: ". The
 * rest of the text is the status name, which is mapped to a commit or rollback message carrying
 * the event's session, stack trace and URL.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LinqToSql
{
    class DtcTransactionCompletedProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "LinqToSql.Dtc.Transactions";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            if (loggingEvent.Message.StartsWith("Transaction completed: ") == false)
                return;
            var status = loggingEvent.Message.Substring("Transaction completed: ".Length);
            // "Aborted" and "InDoubt" both become a rollback, the same grouping the appender uses
            // for its counters. Any other status text publishes nothing.
            switch (status)
            {
                case "Aborted":
                case "InDoubt":
                    Publish(new TransactionRollback
                    {
                        SessionId = loggingEvent.SessionId,
                        StackTrace = loggingEvent.StackTrace,
                         Url= loggingEvent.Url,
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
