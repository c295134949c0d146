/*
 * Passes each NHibernate.SQL log message to StatementPreParser together with the event's session
 * id, stack trace, URL, dialect and star color, then publishes the message it builds.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
    using Messages;
    public class SqlExtractor : AbstractLoggingEventProcessor
    {
        #region Overrides of AbstractLoggingEventProcessor

        protected override Boolean LoggerNameApplies(String logger)
        {
            return logger == "NHibernate.SQL";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            var message = new StatementPreParser(loggingEvent.Message, loggingEvent.SessionId, loggingEvent.StackTrace, loggingEvent.Url, SqlStatementOptions.None)
            {
                Dialect = loggingEvent.DbDialect,
                StarColor = loggingEvent.StarColor
            }.BuildMessage();

            // BuildMessage may return null; such statements are skipped rather than published.
            if (message == null)
                return;

            Publish(message);
        }

        #endregion
    }
}
