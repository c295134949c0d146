/*
 * Reads the loader's "Hydrating entity: Name#Id" line, which has no brackets, and publishes a
 * LoadedEntity with the entity's name, id and URL.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	internal class EntityLoadedForNHibernate1_2_Processor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Loader.Loader";
		}

		const string MsgPrefix = "Hydrating entity: ";
		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			// The prefix check is case-sensitive and culture-based, so differently cased lines are
			// skipped.
			if (loggingEvent.Message.StartsWith(MsgPrefix) == false)
				return;

			// The whole remainder is the key, so "Hydrating entity: Blog#1" splits into "Blog" and
			// "1". No stack trace is attached here.
			string id = loggingEvent.Message.Substring(MsgPrefix.Length);
			var info = id.Split('#');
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
