/*
 * Publishes a session-opened message carrying the event's URL for each exact "Connection opened"
 * event on the connection logger; closing is handled by a separate processor.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
	internal class SessionOpenedProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "EntityFramework.Connection";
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
