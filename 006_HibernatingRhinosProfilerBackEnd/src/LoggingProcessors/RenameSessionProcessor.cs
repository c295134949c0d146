/*
 * Treats every message from the session-rename logger as the new name for the event's session and
 * publishes RenameSession. The message text is used whole, with no check or trimming.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors
{
    using Messages;
    public class RenameSessionProcessor : AbstractLoggingEventProcessor
    {
        #region Overrides of AbstractLoggingEventProcessor

        protected override Boolean LoggerNameApplies(String logger)
        {
            return logger == "HibernatingRhinos.Profiler.Session.Rename";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            Publish(new RenameSession
            {
                SessionId = loggingEvent.SessionId,
                Name = loggingEvent.Message
            });
        }

        #endregion
    }
}
