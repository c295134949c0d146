/*
 * Publishes SessionClosed for the session when a regular session logs "closing session" or a
 * stateless session logs "running IStatelessSession.Dispose()".
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
    internal class SessionClosedProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "NHibernate.Impl.SessionImpl" || logger == "NHibernate.Impl.StatelessSessionImpl";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            // Each text must equal the whole message, ignoring case, so a message that only
            // contains either phrase does not count. Only SessionId is carried, with no URL or
            // stack trace.
            if (loggingEvent.Message.Equals("closing session", System.StringComparison.InvariantCultureIgnoreCase) == false 
                && loggingEvent.Message.Equals("running IStatelessSession.Dispose()", System.StringComparison.InvariantCultureIgnoreCase) == false)
                return;

            Publish(new SessionClosed
            {
                SessionId = loggingEvent.SessionId
            });
        }
    }
}
