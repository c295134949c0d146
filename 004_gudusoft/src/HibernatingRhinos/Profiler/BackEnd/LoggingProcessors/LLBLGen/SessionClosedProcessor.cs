/*
 * Publishes SessionClosed when the connection logger reports exactly "Connection closed"; other
 * messages on that logger, such as "Connection opened", are ignored here.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
    class SessionClosedProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "LLBLGen.Connection";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            if (loggingEvent.Message != "Connection closed")
                return;

            Publish(new SessionClosed
            {
                SessionId = loggingEvent.SessionId,
            });
        }
    }
}
