/*
 * Turns each entry from the org.hibernate.SQL logger into a statement message via
 * StatementPreParser and publishes it, unless the parser returns null.
 */
namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	using System;
	using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;
	using HibernatingRhinos.Profiler.BackEnd.Messages;

	internal class JavaSqlExtractor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.SQL";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			var message = loggingEvent.Message;
			if(loggingEvent.ThreadContext!=null && loggingEvent.ThreadContext.Equals("/* batch statement */", StringComparison.InvariantCultureIgnoreCase))
			{
				return;
			}

			var statement = 
				new StatementPreParser(message, loggingEvent.SessionId, loggingEvent.StackTrace, loggingEvent.Url, SqlStatementOptions.None)
					.BuildMessage();
			if (statement == null)
				return;

			Publish(statement);
		}
	}
}
