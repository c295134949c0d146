/*
 * Turns "Transaction began: <level>" messages from the custom transactions logger into
 * TransactionBegan messages. The text after the prefix becomes the isolation level, and these
 * transactions are never flagged as DTC.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.CustomReporting
{
  internal class CustomTransactionBeganProcessor : AbstractLoggingEventProcessor
  {
    protected override bool LoggerNameApplies(string logger)
    {
      return logger == "HibernatingRhinos.Profiler.Appender.CustomReporting.Transactions";
    }

    protected override void OnLoggingEvent(LoggingEvent loggingEvent)
    {
      // Case-insensitive prefix check; other messages on this logger are left to the commit and
      // rollback processors.
      if (loggingEvent.Message.StartsWith("Transaction began: ", System.StringComparison.InvariantCultureIgnoreCase) == false)
        return;

      Publish(new TransactionBegan
      {
        SessionId = loggingEvent.SessionId,
        IsolationLevel = loggingEvent.Message.Substring("Transaction began: ".Length),
        StackTrace = loggingEvent.StackTrace,
        IsDtcTransaction = false, 
        Url = loggingEvent.Url
      });
    }
  }
}
