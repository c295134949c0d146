/*
 * Publishes TransactionCommitted when a custom transactions log message is exactly "Transaction
 * committed", ignoring case. It shares its logger with the began and rollback processors.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.CustomReporting
{
  internal class CustomTransactionCommitProcessor : AbstractLoggingEventProcessor
  {
    protected override bool LoggerNameApplies(string logger)
    {
      return logger == "HibernatingRhinos.Profiler.Appender.CustomReporting.Transactions";
    }

    protected override void OnLoggingEvent(LoggingEvent loggingEvent)
    {
      if (loggingEvent.Message.Equals("Transaction committed", System.StringComparison.InvariantCultureIgnoreCase) == false)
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
