/*
 * Reads collection cache-hit log lines and publishes which entity's collection, and for which
 * owner id, was served from the second-level cache.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	public class CachedCollectionProcessor : AbstractLoggingEventProcessor
	{
		private const string MsgPrefix = "Collection cache hit: ";

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Event.Default.DefaultInitializeCollectionEventListener";
		}
		
		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message.StartsWith(MsgPrefix) == false)
				return;
			var msg = loggingEvent.Message.Substring(MsgPrefix.Length, loggingEvent.Message.Length - MsgPrefix.Length);

			// "Blog.Posts#42" splits into the role and the id 42; any other number of '#' pieces
			// drops the event.
			var loadInfo = msg.Split('#');
			if (loadInfo.Length != 2)
				return;

			// The last dot splits the role, so "Shop.Blog.Posts" yields entity "Shop.Blog" and
			// collection "Posts".
			var lastSeparator = loadInfo[0].LastIndexOf('.');
			var entityName = loadInfo[0].Substring(0, lastSeparator);
			var collectionName = loadInfo[0].Substring(lastSeparator + 1, loadInfo[0].Length - lastSeparator - 1);


			Publish(new LoadedCollectionFromSecondLevelCache
			{
				StackTrace = loggingEvent.StackTrace,
				SessionId = loggingEvent.SessionId,
				EntityName = entityName,
				CollectionName = collectionName,
				EntityId = loadInfo[1],
				Url = loggingEvent.Url
			});
		}
	}
}
