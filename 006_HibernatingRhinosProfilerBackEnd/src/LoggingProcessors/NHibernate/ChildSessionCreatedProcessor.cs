/*
 * Publishes a child-session-created notice for the session whenever the session logger reports
 * that a child session is being created; other session messages are ignored.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	public class ChildSessionCreatedProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return "NHibernate.Impl.SessionImpl" == logger;
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message.StartsWith("Creating child session with") == false)
				return;

			Publish(new ChildSessionCreated
			{
				SessionId = loggingEvent.SessionId
			});
		}
	}
}
