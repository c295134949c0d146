/*
 * Turns "LLBLGen.StatementStats" messages that report both a time and a row count into a row-count
 * message for the session, ignoring the time, which StatementDurationProcessor reads from the same
 * messages.
 */
using System;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
	public class CreateUpdateDeleteStatementRowCountProcessor : AbstractLoggingEventProcessor
	{
		public CreateUpdateDeleteStatementRowCountProcessor(IBus bus)
			: base(bus)
		{
		}

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "LLBLGen.StatementStats";
		}

		private static readonly Regex duration = new Regex(@"Executed in (\d+) ms with (\d+) rows", RegexOptions.Compiled);

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			Match durationGroups = duration.Match(loggingEvent.Message);
			if (durationGroups.Success == false)
				return;

			int rows;
			// Group 2 is the row count, so "Executed in 12 ms with 40 rows" publishes 40; a count
			// beyond int range fails TryParse and the event is dropped.
			if (Int32.TryParse(durationGroups.Groups[2].Value, out rows) == false)
				return;

			bus.Publish(new CountOfRowsInQuery(new SessionId(loggingEvent.Date, loggingEvent.Identifier), rows));
		}
	}
}
