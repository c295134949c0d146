/*
 * Publishes a LoadedEntity for each persister line of the form "Hydrating entity: [Name#Id]",
 * matched without regard to case.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	internal class EntityLoadedProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Persister.Entity.AbstractEntityPersister";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			const string msgPrefix = "Hydrating entity: [";
			if (loggingEvent.Message.StartsWith(msgPrefix, System.StringComparison.InvariantCultureIgnoreCase) == false)
				return;

			// Unlike the loader variant, the prefix includes '[' and one trailing character is
			// removed, so "[Blog#1]" yields "Blog#1".
			string id = loggingEvent.Message.Substring(msgPrefix.Length, loggingEvent.Message.Length - msgPrefix.Length - 1);
			var info = id.Split('#');
			// Any key without exactly one '#' is discarded rather than published.
			if (info.Length != 2)
				return;
			Publish(new LoadedEntity
			{
				SessionId = loggingEvent.SessionId,
				EntityName = info[0],
				EntityId = info[1],
				Url = loggingEvent.Url
			});
		}
	}
}
