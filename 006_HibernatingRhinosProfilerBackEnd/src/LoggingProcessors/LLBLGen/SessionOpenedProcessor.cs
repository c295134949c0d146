/*
 * Publishes a session-opened message, with the event's URL, when "LLBLGen.Connection" logs exactly
 * "Connection opened"; the session id comes from the event's date and identifier.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
	public class SessionOpenedProcessor : AbstractLoggingEventProcessor
	{
		public SessionOpenedProcessor(IBus bus)
			: base(bus)
		{
		}

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "LLBLGen.Connection";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			// Other messages on this logger, such as "Connection closed", are skipped here and
			// handled by SessionClosedProcessor.
			if (loggingEvent.Message != "Connection opened")
				return;
			bus.Publish(new SessionOpened(new SessionId(loggingEvent.Date, loggingEvent.Identifier), loggingEvent.Url));
		}
	}
}
