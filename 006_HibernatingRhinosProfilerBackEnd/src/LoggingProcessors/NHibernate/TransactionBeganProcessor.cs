/*
 * Publishes TransactionBegan for AdoTransaction log lines containing "Begin", taking the isolation
 * level from an optional parenthesised word after it.
 */
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	public class TransactionBeganProcessor : AbstractLoggingEventProcessor
	{
		private static readonly Regex Transaction = new Regex(@"Begin(?:\s\((\w+)\))?", RegexOptions.Compiled | RegexOptions.IgnoreCase);

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Transaction.AdoTransaction";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			var match = Transaction.Match(loggingEvent.Message);
			if (match.Success == false)
			{
				return;
			}

			// The match is case-insensitive and unanchored. With a bare "Begin", group 1 is empty
			// and the level is reported as "unknown".
			var isolationLevel = match.Groups[1].Value;
			if (string.IsNullOrEmpty(isolationLevel))
			{
				isolationLevel = "unknown";
			}

			Publish(new TransactionBegan
			{
				SessionId = loggingEvent.SessionId,
				IsolationLevel = isolationLevel,
				StackTrace = loggingEvent.StackTrace,
				IsDtcTransaction = false,
				Url = loggingEvent.Url
			});
		}
	}
}
