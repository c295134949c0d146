/*
 * Hands every message from the NHibernate.SQL logger to StatementPreParser, along with the event's
 * session, stack trace, URL and database dialect. Whatever message the parser builds is published.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
    internal class SqlExtractor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "NHibernate.SQL";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            var parser = new StatementPreParser(loggingEvent.Message, loggingEvent.SessionId, loggingEvent.StackTrace, loggingEvent.Url, SqlStatementOptions.None);
            // The dialect is set after construction but before BuildMessage runs.
            parser.Dialect = loggingEvent.DbDialect;
            var message = parser.BuildMessage();
            // A null result means the parser built nothing, and the event is dropped without
            // publishing.
            if (message == null)
                return;
            Publish(message);
        }
    }
}
