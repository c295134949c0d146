/*
 * Publishes a session-closed message when the "LLBLGen.Connection" logger reports exactly
 * "Connection closed", so a connection's lifetime marks the session.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
	public class SessionClosedProcessor : AbstractLoggingEventProcessor
	{
		public SessionClosedProcessor(IBus bus)
			: base(bus)
		{
		}

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "LLBLGen.Connection";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			// The comparison is exact and case-sensitive, and "Connection opened" is left to
			// SessionOpenedProcessor.
			if (loggingEvent.Message != "Connection closed")
				return;
			bus.Publish(new SessionClosed(new SessionId(loggingEvent.Date, loggingEvent.Identifier)));
		}
	}
}
