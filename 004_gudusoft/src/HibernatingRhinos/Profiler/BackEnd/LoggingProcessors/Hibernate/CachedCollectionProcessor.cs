/*
 * Reports a collection initialized from the second-level cache. The message only has to start with
 * the fixed prefix; the entity name, collection property and owner id all come from the bracketed
 * thread context, and events with no context or a malformed one are dropped.
 */
namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	using System;
	using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;
	using HibernatingRhinos.Profiler.BackEnd.Messages;
	using HibernatingRhinos.Profiler.BackEnd.Profiles;

	internal class CachedCollectionProcessor : AbstractLoggingEventProcessor
	{
		private const string MsgPrefix = "collection initialized from cache";

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.event.def.DefaultInitializeCollectionEventListener";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if(loggingEvent.Message.StartsWith(MsgPrefix, StringComparison.InvariantCultureIgnoreCase) == false)
				return;
			if(loggingEvent.ThreadContext == null)
				return;
			
			var threadContext = loggingEvent.ThreadContext;
        	// Strips the brackets, so "[shop.Order.Lines#42]" becomes "shop.Order.Lines#42".
        	threadContext =threadContext.TrimStart('[');
        	threadContext = threadContext.TrimEnd(']');
			var entryNameAndIdInfo = threadContext.Split('#');
			// Zero or several '#' give a split length other than 2, and the event is ignored.
			if (entryNameAndIdInfo.Length != 2)
				return;
			var indexOfLastDot = entryNameAndIdInfo[0].LastIndexOf('.');
			// Everything before the last dot is the entity and the rest is the property:
			// "shop.Order.Lines" gives "shop.Order" and "Lines", with "42" as the id.
			var entityName = entryNameAndIdInfo[0].Substring(0, indexOfLastDot);
        	var propName = entryNameAndIdInfo[0].Substring(indexOfLastDot + 1, entryNameAndIdInfo[0].Length - indexOfLastDot - 1);
			Publish(new LoadedCollectionFromSecondLevelCache
			{
				StackTrace = loggingEvent.StackTrace,
				SessionId = loggingEvent.SessionId,
				EntityName = entityName,
				CollectionName = propName,
				EntityId = entryNameAndIdInfo[1],
				Url = loggingEvent.Url,
			});
		}
	}
}
