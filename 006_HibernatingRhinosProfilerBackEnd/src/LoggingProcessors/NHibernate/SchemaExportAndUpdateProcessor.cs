/*
 * Hands debug-level schema export and update log lines to the statement pre-parser, marked as DDL,
 * and publishes the message it builds, if there is one.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;
using log4net.Core;
using LoggingEvent = HibernatingRhinos.Profiler.BackEnd.Messages.LoggingEvent;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	public class SchemaExportAndUpdateProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Tool.hbm2ddl.SchemaExport" || 
				   logger == "NHibernate.Tool.hbm2ddl.SchemaUpdate";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Level != Level.Debug)
				return;

			var preParser = new StatementPreParser(loggingEvent.Message, loggingEvent.SessionId, loggingEvent.StackTrace, loggingEvent.Url, SqlStatementOptions.DDL)
			{
				Dialect = loggingEvent.DbDialect,
				StarColor = loggingEvent.StarColor
			};
			var message = preParser.BuildMessage();
			if (message == null)
				return;
			Publish(message);
		}
	}
}
