/*
 * Reads a pipe-separated message from the session connection string logger. It publishes the
 * connection string and connection type name for the event's session.
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
	public class SessionConnectionStringProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "EntityFramework.SessionConnectionString";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            string message = loggingEvent.Message;
            // Empty pieces are dropped before indexing, so "cs||TypeName" still gives two parts.
            // The message must hold at least two non-empty parts: the first is the connection
            // string and the second the type name. Any further parts are ignored.
            string[] data = message.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            Publish(new SessionConnectionString
            {
                SessionId = loggingEvent.SessionId,
                ConnectionString = data[0],
                ConnectionTypeName = data[1]
            });
        }
    }
}
