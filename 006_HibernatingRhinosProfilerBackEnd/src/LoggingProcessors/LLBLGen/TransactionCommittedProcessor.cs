/*
 * Publishes a commit for the session when "LLBLGen.Transactions" logs exactly "Transaction
 * committed", with stack trace and URL; DTC commits arrive on another logger handled by
 * DtcTransactionCompletedProcessor.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
	public class TransactionCommittedProcessor : AbstractLoggingEventProcessor
	{
		public TransactionCommittedProcessor(IBus bus)
			: base(bus)
		{
		}

		protected override bool LoggerNameApplies(string logger)
		{
			return "LLBLGen.Transactions" == logger;
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			// Only an exact match counts, so a message with extra text is ignored.
			if (loggingEvent.Message != "Transaction committed")
				return;
			bus.Publish(new TransactionCommitted(new SessionId(loggingEvent.Date, loggingEvent.Identifier), loggingEvent.StackTrace, loggingEvent.Url));
		}
	}
}
