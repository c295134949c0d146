/*
 * Publishes a rollback for the session, with stack trace and URL, when "LLBLGen.Transactions" logs
 * exactly "Transaction rollbacked".
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
	public class TransactionRollbackProcessor : AbstractLoggingEventProcessor
	{
		public TransactionRollbackProcessor(IBus bus) : base(bus) { }

		protected override bool LoggerNameApplies(string logger)
		{
			return "LLBLGen.Transactions" == logger;
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			// The message must use this wording verbatim; any other text, including other casing,
			// is ignored.
			if (loggingEvent.Message != "Transaction rollbacked")
				return;
			bus.Publish(new TransactionRollback(new SessionId(loggingEvent.Date, loggingEvent.Identifier), loggingEvent.StackTrace, loggingEvent.Url));
		}
	}
}
