/*
 * Publishes LoadedEntity for "Hydrating entity: " messages from NHibernate.Loader.Loader. It
 * splits the text after the prefix at '#' into an entity name and id; no stack trace is carried.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
    using Messages;
    public class EntityLoadedForNHibernate1_2_Processor : AbstractLoggingEventProcessor
    {
        private const String MsgPrefix = "Hydrating entity: ";

        protected override Boolean LoggerNameApplies(String logger)
        {
            return logger == "NHibernate.Loader.Loader";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            if (loggingEvent.Message.StartsWith(MsgPrefix) == false)
                return;
            // Everything after the prefix is kept, with no bracket trimming. For example,
            // "Hydrating entity: Blog#42" gives name "Blog" and id "42".
            var id = loggingEvent.Message.Substring(MsgPrefix.Length);
            var item = id.Split('#');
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
    }
}
