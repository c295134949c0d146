/*
 * Shares the DTC logger with the completion processor but handles only "Transaction enlisted:
 * <id>" messages, publishing a transaction start with the flag set to true, where
 * TransactionBeganProcessor passes false.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
	public class DtcTransactionEnlistedProcessor : AbstractLoggingEventProcessor
	{
		public DtcTransactionEnlistedProcessor(IBus bus)
			: base(bus)
		{
		}

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "LLBLGen.Dtc.Transactions";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if(loggingEvent.Message.StartsWith("Transaction enlisted: ") == false)
				return;

			// Everything after the prefix becomes the transaction id verbatim, so it is empty if
			// nothing follows.
			string transactionId = loggingEvent.Message.Substring("Transaction enlisted: ".Length);

			bus.Publish(new TransactionBegan(new SessionId(loggingEvent.Date, loggingEvent.Identifier), transactionId, loggingEvent.StackTrace, true, loggingEvent.Url));
		}
	}
}
