/*
 * Publishes a transaction start when "LLBLGen.Transactions" logs "Transaction began: <text>". The
 * text after the prefix is passed as the transaction identifier, with false for the flag that the
 * DTC enlisted processor sets to true.
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
	public class TransactionBeganProcessor : AbstractLoggingEventProcessor
	{
		public TransactionBeganProcessor(IBus bus)
			: base(bus)
		{
		}

		protected override bool LoggerNameApplies(string logger)
		{
			return "LLBLGen.Transactions" == logger;
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			// String.StartsWith without a comparison argument is case-sensitive and uses the
			// current culture.
			if (loggingEvent.Message.StartsWith("Transaction began: ") == false)
				return;
			bus.Publish(
				new TransactionBegan(
					new SessionId(loggingEvent.Date, loggingEvent.Identifier),
					loggingEvent.Message.Substring("Transaction began: ".Length),
					loggingEvent.StackTrace,
					false,
					loggingEvent.Url)
				);
		}
	}
}
