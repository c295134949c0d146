/*
 * Turns "Transaction began: <isolation level>" events on the local transaction logger into
 * TransactionBegan messages marked as non-DTC, keeping the isolation level as the text after the
 * prefix.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
    class TransactionBeganProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return "LLBLGen.Transactions" == logger;
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            if (loggingEvent.Message.StartsWith("Transaction began: ") == false)
                return;

            Publish(new TransactionBegan
            {
                SessionId = loggingEvent.SessionId,
                IsolationLevel = loggingEvent.Message.Substring("Transaction began: ".Length),
                IsDtcTransaction = false,
                StackTrace = loggingEvent.StackTrace,
                Url = loggingEvent.Url
            });
        }
    }
}
