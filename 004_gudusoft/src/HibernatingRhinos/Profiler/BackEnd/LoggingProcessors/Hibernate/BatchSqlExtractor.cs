/*
 * Converts batch entries from the AbstractBatcher logger into SQL statement messages. Events whose
 * message does not start with "Batch command: ", ignoring case, are dropped, and the rest go
 * through StatementPreParser with no options.
 */
namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	using System;
	using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;
	using HibernatingRhinos.Profiler.BackEnd.Messages;

	internal class BatchSqlExtractor : AbstractLoggingEventProcessor
	{
		private const string BatchingPrefix = "Batch command: ";

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.jdbc.AbstractBatcher";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message.StartsWith(BatchingPrefix, StringComparison.InvariantCultureIgnoreCase) == false)
				return;

			var message = loggingEvent.Message;
			// The prefix is still in the text handed to the parser.
			Publish(new StatementPreParser(message, loggingEvent.SessionId, loggingEvent.StackTrace, loggingEvent.Url, SqlStatementOptions.None).BuildMessage());
		}
	}
}
