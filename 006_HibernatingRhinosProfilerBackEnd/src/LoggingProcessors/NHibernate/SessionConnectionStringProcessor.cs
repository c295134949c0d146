/*
 * Publishes a session's connection string and connection type name, taken from a log line that
 * joins the two with '|', together with the event's dialect.
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	public class SessionConnectionStringProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.SessionConnectionString";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			var message = loggingEvent.Message;
			// Empty pieces are removed, so "a||b" still yields "a" and "b" as the first two
			// fragments.
			var fragments = message.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
			
			Publish(new SessionConnectionString
			{
				SessionId = loggingEvent.SessionId,
				
				ConnectionString = fragments[0],
				ConnectionTypeName = fragments[1],

				DbDialect = loggingEvent.DbDialect
			});
		}
	}
}
