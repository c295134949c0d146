/*
 * Publishes SessionOpened, with the session id and request URL, when the connection logger reports
 * exactly "Connection opened". SessionClosedProcessor handles closings on the same logger.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
	public class SessionOpenedProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "EntityFramework.Connection";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            // Any other connection message, including one with different casing, is skipped.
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
