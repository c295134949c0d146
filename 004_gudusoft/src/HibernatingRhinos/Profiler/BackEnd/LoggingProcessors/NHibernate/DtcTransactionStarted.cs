/*
 * Turns an "enlisted into DTC transaction: " log line into a TransactionBegan message flagged as a
 * DTC transaction. The isolation level is read from the text after that prefix.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	internal class DtcTransactionStarted : AbstractLoggingEventProcessor
	{
		const string MsgPrefix = "enlisted into DTC transaction: ";
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Impl.AbstractSessionImpl" ||
					logger == "NHibernate.Transaction.ITransactionFactory";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			// This StartsWith overload uses the current culture and respects case, unlike the
			// case-insensitive prefix checks elsewhere.
			if (loggingEvent.Message.StartsWith(MsgPrefix) == false)
				return;

			// Everything after the prefix becomes the isolation level verbatim, so
			// "...transaction: Serializable" yields "Serializable", and an empty tail yields an
			// empty string.
			Publish(new TransactionBegan
			{
				SessionId = loggingEvent.SessionId,
				IsolationLevel = loggingEvent.Message.Substring(MsgPrefix.Length),
				StackTrace = loggingEvent.StackTrace,
				IsDtcTransaction = true,
				Url = loggingEvent.Url,
			});
		}
	}
}
