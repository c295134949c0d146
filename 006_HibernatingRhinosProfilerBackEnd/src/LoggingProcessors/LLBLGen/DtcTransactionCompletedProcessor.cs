/*
 * Reads "Transaction completed: <state>" messages from the DTC transaction logger and publishes a
 * rollback or a commit for the session, which is keyed by the event's date and identifier.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
	public class DtcTransactionCompletedProcessor : AbstractLoggingEventProcessor
	{
		public DtcTransactionCompletedProcessor(IBus bus)
			: base(bus)
		{
		}

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "LLBLGen.Dtc.Transactions";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if(loggingEvent.Message.StartsWith("Transaction completed: ") == false)
				return;
			string completionState = loggingEvent.Message.Substring("Transaction completed: ".Length);
			// The text after the prefix must match a state exactly and case-sensitively: Aborted
			// and InDoubt both count as rollbacks, while any other state or trailing text
			// publishes nothing.
			switch (completionState)
			{
				case "Aborted":
				case "InDoubt":
					bus.Publish(new TransactionRollback(new SessionId(loggingEvent.Date, loggingEvent.Identifier), loggingEvent.StackTrace, loggingEvent.Url));
					break;
				case "Committed":
					bus.Publish(new TransactionCommitted(new SessionId(loggingEvent.Date, loggingEvent.Identifier), loggingEvent.StackTrace, loggingEvent.Url));
					break;	
			}
		}
	}
}
