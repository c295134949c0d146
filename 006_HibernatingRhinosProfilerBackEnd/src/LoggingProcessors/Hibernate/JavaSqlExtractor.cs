/*
 * Publishes each SQL statement logged by org.hibernate.SQL as a statement message that
 * StatementPreParser builds from the raw message, with no options set.
 */
using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	public class JavaSqlExtractor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.SQL";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			string message = loggingEvent.Message;
			if (loggingEvent.ThreadContext != null &&
				loggingEvent.ThreadContext.Equals("/* batch statement */", System.StringComparison.InvariantCultureIgnoreCase))
				return;

			var statementPreParser = new StatementPreParser(message, loggingEvent.SessionId, loggingEvent.StackTrace,
				loggingEvent.Url, SqlStatementOptions.None);

			SqlStatementMessage msg = statementPreParser.BuildMessage();
			// BuildMessage can return null, in which case nothing is published.
			if (msg == null)
				return;

			Publish(msg);
		}
	}
}
