/*
 * Publishes SessionClosed for the event's session when the connection logger reports exactly
 * "Connection closed".
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
    public class SessionClosedProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "EntityFramework.Connection";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            // The comparison is exact and case-sensitive. SessionOpenedProcessor shares this
            // logger and handles the opening message.
            if (loggingEvent.Message != "Connection closed")
                return;

            Publish(new SessionClosed
            {
                SessionId = loggingEvent.SessionId
            });
        }
    }
}
