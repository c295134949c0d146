/*
 * Publishes SessionOpened, with the event's URL, when a "LinqToSql.DataContext" event's text is
 * exactly "data context opened".
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LinqToSql
{
    internal class SessionOpenedProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "LinqToSql.DataContext";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            if (loggingEvent.Message != "data context opened")
                return;
			Publish(new SessionOpened
			{
				SessionId = loggingEvent.SessionId,
				Url = loggingEvent.Url
			});
        }
    }
}
