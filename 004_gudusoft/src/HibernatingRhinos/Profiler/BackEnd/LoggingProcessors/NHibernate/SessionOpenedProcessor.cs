/*
 * Publishes SessionOpened, with session id and URL, for any regular or stateless session log line
 * that contains "opened session".
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
    internal class SessionOpenedProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "NHibernate.Impl.SessionImpl" || logger == "NHibernate.Impl.StatelessSessionImpl";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            // This is a case-insensitive search anywhere in the message rather than a prefix or
            // full match, so extra text before or after the phrase still counts.
            if (loggingEvent.Message.IndexOf("opened session", StringComparison.InvariantCultureIgnoreCase) == -1)
                return;

            Publish(new SessionOpened
            {
                SessionId = loggingEvent.SessionId,
                Url = loggingEvent.Url,
            });
        }
    }
}
