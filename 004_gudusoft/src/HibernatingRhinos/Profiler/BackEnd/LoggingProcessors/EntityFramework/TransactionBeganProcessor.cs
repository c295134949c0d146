/*
 * Turns "Transaction began: <level>" events on the local transaction logger into a
 * TransactionBegan message marked as not distributed, keeping the isolation level as text.
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
	class TransactionBeganProcessor : AbstractLoggingEventProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return "EntityFramework.Transactions" == logger;
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message.StartsWith("Transaction began: ") == false)
				return;
			// The ambient-transaction counterpart is DtcTransactionEnlistedProcessor, which sets
			// IsDtcTransaction to true.
			Publish(new TransactionBegan
			{
				SessionId = loggingEvent.SessionId,
				IsolationLevel = loggingEvent.Message.Substring("Transaction began: ".Length),
				StackTrace = loggingEvent.StackTrace,
				IsDtcTransaction = false,
				Url = loggingEvent.Url,
			});
		}
	}
}
