/*
 * Recognises an ADO transaction's begin line with a regex and publishes a non-DTC TransactionBegan
 * message. The isolation level is named when the line carries one in parentheses.
 */
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	internal class TransactionBeganProcessor : AbstractLoggingEventProcessor
	{
		/// <summary>
		/// Matches "Begin" optionally followed by a space and a parenthesised word captured as
		/// group 1. The pattern is unanchored and ignores case, so "begin (ReadCommitted)" captures
		/// "ReadCommitted".
		/// </summary>
		private static readonly Regex Transaction = new Regex("Begin(?:\\s\\((\\w+)\\))?",
			RegexOptions.Compiled | RegexOptions.IgnoreCase);

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Transaction.AdoTransaction";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			var match = Transaction.Match(loggingEvent.Message);
			if (!match.Success)
				return;

			var isolationLevel = match.Groups[1].Value;
			// A bare "Begin" leaves group 1 empty, which is reported as "unknown".
			if (string.IsNullOrEmpty(isolationLevel))
				isolationLevel = "unknown";

			Publish(new TransactionBegan
						{
							SessionId = loggingEvent.SessionId,
							IsolationLevel = isolationLevel,
							StackTrace = loggingEvent.StackTrace,
							IsDtcTransaction = false,
							Url = loggingEvent.Url,							
						});
		}
	}
}
