/*
 * Publishes LoadedEntity for "Hydrating entity: [...]" messages from the entity persister logger.
 * The prefix is matched ignoring case, and the bracketed text is split at '#'.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
    using Messages;
    public class EntityLoadedProcessor : AbstractLoggingEventProcessor
    {
        #region Overrides of AbstractLoggingEventProcessor

        protected override Boolean LoggerNameApplies(String logger)
        {
            return logger == "NHibernate.Persister.Entity.AbstractEntityPersister";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            const String hydratingMsgPrefix = "Hydrating entity: [";
            if (loggingEvent.Message.StartsWith(hydratingMsgPrefix, StringComparison.InvariantCultureIgnoreCase) == false)
                return;
            // Removes the prefix and the trailing bracket. For example, "Hydrating entity:
            // [Post#7]" becomes "Post#7", which gives name "Post" and id "7".
            var id = loggingEvent.Message.Substring(hydratingMsgPrefix.Length, loggingEvent.Message.Length - hydratingMsgPrefix.Length - 1);
            var item = id.Split('#');
            // An id that itself contains '#' yields more than two parts, so that event is dropped.
            if (item.Length != 2)
                return;

            Publish(new LoadedEntity
            {
                SessionId = loggingEvent.SessionId,
                EntityName = item[0],
                EntityId = item[1],
                Url = loggingEvent.Url
            });
        }

        #endregion
    }
}
