using System;
using log4net.Appender;
using log4net.Core;

namespace HibernatingRhinos.Profiler.Appender.NHibernate
{
	/// <summary>
	/// Compiled at run time against the log4net in use. A log4net appender that publishes every event of
	/// the loggers it is attached to (NHibernateProfiler.LoggerNames) to the profiler.
	/// </summary>
	public class NHibernateProfilerAppender : AppenderSkeleton
	{
		private static readonly SessionIdLoggingContext sessionIdLoggingContext = new SessionIdLoggingContext();

		protected override void Append(LoggingEvent loggingEvent)
		{
			var message = loggingEvent.RenderedMessage;
			var exception = loggingEvent.GetExceptionString();
			if (string.IsNullOrEmpty(exception) == false)
				message = message + Environment.NewLine + exception;

			ProfilerIntegration.PublishProfilerEvent(GetSessionId(loggingEvent), loggingEvent.LoggerName, message,
			                                         loggingEvent.TimeStamp, ToLevel(loggingEvent.Level));
		}

		private static string GetSessionId(LoggingEvent loggingEvent)
		{
			if (sessionIdLoggingContext.GetSessionId != null)
			{
				var id = sessionIdLoggingContext.GetSessionId();
				if (id != null)
					return id.Value.ToString();
			}
			// NHibernate versions without SessionIdLoggingContext put the id in log4net's context.
			var property = loggingEvent.LookupProperty("sessionId");
			return property != null ? property.ToString() : null;
		}

		private static HibernatingRhinos.Profiler.Appender.Level ToLevel(log4net.Core.Level level)
		{
			if (level >= log4net.Core.Level.Error)
				return HibernatingRhinos.Profiler.Appender.Level.Error;
			if (level >= log4net.Core.Level.Warn)
				return HibernatingRhinos.Profiler.Appender.Level.Warn;
			return HibernatingRhinos.Profiler.Appender.Level.Debug;
		}
	}
}
