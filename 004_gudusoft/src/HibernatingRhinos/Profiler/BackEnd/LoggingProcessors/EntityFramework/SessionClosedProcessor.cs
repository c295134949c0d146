/*
 * Publishes a session-closed message for each exact "Connection closed" event on the connection
 * logger; the opened message on the same logger is left to the session-opened processor.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
	internal class SessionClosedProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "EntityFramework.Connection";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message != "Connection closed")
				return;

		    Publish(new SessionClosed
		    {
		        SessionId = loggingEvent.SessionId
		    });
		}
	}
}
