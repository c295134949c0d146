/*
 * Turns Hibernate batcher log messages that begin with "Batch command: " into SQL statement
 * messages by handing the whole message text to StatementPreParser and publishing what it builds.
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	public class BatchSqlExtractor : AbstractLoggingEventProcessor
	{
		private const string BatchingPrefix = "Batch command: ";

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.jdbc.AbstractBatcher";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			// The prefix test ignores case, and any other message from this logger is dropped
			// without publishing anything.
			if (loggingEvent.Message.StartsWith(BatchingPrefix, StringComparison.InvariantCultureIgnoreCase) == false)
				return;
			Publish(new StatementPreParser(loggingEvent.Message, loggingEvent.SessionId, loggingEvent.StackTrace,
				loggingEvent.Url, SqlStatementOptions.None).BuildMessage());
		}
	}
}
