/*
 * Publishes TransactionRollback when a custom transactions log message is exactly "Transaction
 * rollbacked", ignoring case. It shares its logger with the began and commit processors.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.CustomReporting
{
  internal class CustomTransactionRollbackProcessor : AbstractLoggingEventProcessor
  {
    protected override bool LoggerNameApplies(string logger)
    {
      return logger == "HibernatingRhinos.Profiler.Appender.CustomReporting.Transactions";
    }

    protected override void OnLoggingEvent(LoggingEvent loggingEvent)
    {

      if (loggingEvent.Message.Equals("Transaction rollbacked", System.StringComparison.InvariantCultureIgnoreCase) == false)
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
