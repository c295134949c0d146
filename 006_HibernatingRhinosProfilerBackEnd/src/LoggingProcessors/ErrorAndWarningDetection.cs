/*
 * Accepts logging events from every logger, turns those at Warn or above into ErrorDetected
 * messages, and publishes them.
 */
using log4net.Core;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors
{
	using Messages;

	public class ErrorAndWarningDetection : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return true;
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			// In log4net, Level.Off ranks above every real level, so it has to be excluded
			// explicitly.
			if (loggingEvent.Level < Level.Warn || loggingEvent.Level == Level.Off)
				return;

			var errorDetected = new ErrorDetected
			{
				SessionId = loggingEvent.SessionId,
				Message = loggingEvent.Message,
				Severity = loggingEvent.Level.DisplayName,
				StackTrace = loggingEvent.StackTrace,
				Url = loggingEvent.Url,
				ExceptionString = loggingEvent.Exception
			};

			Publish(errorDetected);
		}
	}
}
