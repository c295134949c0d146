/*
 * Reports a collection loaded from the second-level cache when the collection-initialization
 * listener logs a message starting with "collection initialized from cache". The entity name,
 * collection name and entity id are read from the thread context, not the message text, so events
 * with no thread context are skipped.
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	public class CachedCollectionProcessor : AbstractLoggingEventProcessor
	{
		private const string MsgPrefix = "collection initialized from cache";

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.event.def.DefaultInitializeCollectionEventListener";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message.StartsWith(
				MsgPrefix,
				StringComparison.InvariantCultureIgnoreCase) == false ||
			    loggingEvent.ThreadContext == null) 
				return;

			var threadContext = loggingEvent.ThreadContext;

			threadContext = threadContext.TrimStart('[');
			threadContext = threadContext.TrimEnd(']');

			// With leading '[' and trailing ']' trimmed, the context is split on '#'; anything not
			// giving exactly two parts is ignored.
			var entryNameAndIdInfo = threadContext.Split('#');

			if (entryNameAndIdInfo.Length != 2)
				return;

			var separatorIndex = entryNameAndIdInfo[0].LastIndexOf('.');
			const int separatorLength = 1;
			// The split is at the last dot, so "[Blog.Posts#42]" gives entity "Blog", collection
			// "Posts" and entity id "42".
			var entityName = entryNameAndIdInfo[0].Substring(startIndex: 0, length: separatorIndex);
			var collectionName = entryNameAndIdInfo[0].Substring(startIndex: separatorIndex + separatorLength,
				length: entryNameAndIdInfo[0].Length - separatorIndex - separatorLength);
			
			Publish(new LoadedCollectionFromSecondLevelCache
			{
				StackTrace = loggingEvent.StackTrace,
				SessionId = loggingEvent.SessionId,
				EntityName = entityName,
				CollectionName = collectionName,
				EntityId = entryNameAndIdInfo[1],
				Url = loggingEvent.Url
			});
		}
	}
}
