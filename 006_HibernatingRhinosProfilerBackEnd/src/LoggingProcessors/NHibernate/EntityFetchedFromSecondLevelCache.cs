/*
 * Publishes LoadedEntityFromSecondLevelCache for load-listener messages announcing an entity
 * assembled from the second-level cache. It parses the bracketed "name#id" text into an entity
 * name and id.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
    using Messages;
    public class EntityFetchedFromSecondLevelCache : AbstractLoggingEventProcessor
    {
        private const string MsgPrefix = "assembling entity from second-level cache: [";

        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "NHibernate.Event.Default.DefaultLoadEventListener";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            if (loggingEvent.Message.StartsWith(MsgPrefix, StringComparison.InvariantCultureIgnoreCase) == false)
                return;
            // Drops the prefix and the final character, which is taken to be the closing bracket.
            // For example, "assembling entity from second-level cache: [Blog#42]" gives "Blog#42".
            var id = loggingEvent.Message.Substring(MsgPrefix.Length, loggingEvent.Message.Length - MsgPrefix.Length - 1);
            // If the text has no '#' or has more than one, the part count is not 2 and nothing is
            // published.
            var item = id.Split('#');
            if (item.Length != 2)
                return;
            Publish(new LoadedEntityFromSecondLevelCache
            {
                SessionId = loggingEvent.SessionId,
                EntityName = item[0],
                EntityId = item[1],
                Url = loggingEvent.Url,
                StackTrace = loggingEvent.StackTrace
            });
        }
    }
}
