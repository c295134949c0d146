/*
 * Publishes SessionClosed when a "LinqToSql.DataContext" event's text is exactly "data context
 * closed".
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LinqToSql
{
    class SessionClosedProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "LinqToSql.DataContext";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            if (loggingEvent.Message != "data context closed")
                return;
            Publish(new SessionClosed
            {
                SessionId = loggingEvent.SessionId,
            });
        }
    }
}
