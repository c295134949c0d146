/*
 * Turns "Transaction enlisted: <level>" events on the DTC logger into a TransactionBegan message
 * flagged as a distributed transaction.
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
	class DtcTransactionEnlistedProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "EntityFramework.Dtc.Transactions";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message.StartsWith("Transaction enlisted: ") == false)
				return;
			// The isolation level is passed on as the raw text after the prefix, for example
			// "Serializable".
			Publish(new TransactionBegan
			{
				SessionId = loggingEvent.SessionId,
				IsolationLevel = loggingEvent.Message.Substring("Transaction enlisted: ".Length),
				StackTrace = loggingEvent.StackTrace,
				IsDtcTransaction = true,
				Url = loggingEvent.Url,
			});
		}
	}
}
