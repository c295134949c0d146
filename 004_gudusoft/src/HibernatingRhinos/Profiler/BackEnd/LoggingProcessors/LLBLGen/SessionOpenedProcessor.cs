/*
 * Publishes SessionOpened, with the event's Url, when the connection logger reports exactly
 * "Connection opened"; the connection id sent by the appender becomes the session id.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
    class SessionOpenedProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "LLBLGen.Connection";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            if (loggingEvent.Message != "Connection opened")
                return;
            Publish(new SessionOpened
            {
                SessionId = loggingEvent.SessionId,
                Url = loggingEvent.Url
            });
        }
    }
}
