/*
 * Publishes LoadedEntityFromSecondLevelCache, with entity name, id, URL and stack trace, when the
 * load listener logs that it assembled an entity from the second-level cache.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	internal class EntityFetchedFromSecondLevelCache : AbstractLoggingEventProcessor
	{
		const string MsgPrefix = "assembling entity from second-level cache: [";
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Event.Default.DefaultLoadEventListener";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message.StartsWith(MsgPrefix, System.StringComparison.InvariantCultureIgnoreCase) == false)
				return;

			// Cuts off the prefix and the final character, expected to be the closing bracket, so
			// "...cache: [Blog#1]" gives "Blog#1".
			string id = loggingEvent.Message.Substring(MsgPrefix.Length, loggingEvent.Message.Length - MsgPrefix.Length - 1);
			var info = id.Split('#');
			// Splitting on '#' must give exactly a name and an id, so "Blog#1" becomes "Blog" and
			// "1". A key with no '#' or with more than one is dropped.
			if (info.Length != 2)
				return;
			Publish(new LoadedEntityFromSecondLevelCache 
			{
				SessionId = loggingEvent.SessionId,
				EntityName = info[0],
				EntityId = info[1],
				Url = loggingEvent.Url,
				StackTrace = loggingEvent.StackTrace,
			});
		}
	}
}
