/*
 * Publishes SessionOpened, with the session id and URL, for session-logger messages that mention
 * opening a session.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
    using Messages;
    public class SessionOpenedProcessor : AbstractLoggingEventProcessor
    {
        #region Overrides of AbstractLoggingEventProcessor

        protected override Boolean LoggerNameApplies(String logger)
        {
            return logger == "NHibernate.Impl.SessionImpl" || logger == "NHibernate.Impl.StatelessSessionImpl";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            // This is a case-insensitive substring search, so any message containing "opened
            // session" anywhere matches, even with text around it.
            if (loggingEvent.Message.IndexOf("opened session", StringComparison.InvariantCultureIgnoreCase) == -1)
                return;

            Publish(new SessionOpened
            {
                SessionId = loggingEvent.SessionId,
                Url = loggingEvent.Url

            });
        }

        #endregion
    }
}
