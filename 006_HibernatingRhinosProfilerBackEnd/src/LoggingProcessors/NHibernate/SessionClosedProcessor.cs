/*
 * Publishes SessionClosed, carrying only the session id, when a regular or stateless NHibernate
 * session logs that it is closing or being disposed.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
    using Messages;
    public class SessionClosedProcessor : AbstractLoggingEventProcessor
    {
        #region Overrides of AbstractLoggingEventProcessor

        protected override Boolean LoggerNameApplies(String logger)
        {
            return logger == "NHibernate.Impl.SessionImpl" || logger == "NHibernate.Impl.StatelessSessionImpl";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            // The whole message must equal one of these texts, ignoring case. A message that only
            // contains one of them does not match.
            if (loggingEvent.Message.Equals("closing session", StringComparison.InvariantCultureIgnoreCase) == false &&
                loggingEvent.Message.Equals("running IStatelessSession.Dispose()", StringComparison.InvariantCultureIgnoreCase) == false)
                    return;

            Publish(new SessionClosed
            {
                SessionId = loggingEvent.SessionId,
            });
        }

        #endregion
    }
}
