/*
 * Reads the execution time from "LLBLGen.StatementStats" messages and publishes it as the query's
 * database duration. The same logger feeds the row-count processor, which also needs "with N
 * rows", where this one does not.
 */
using System;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
	public class StatementDurationProcessor : AbstractLoggingEventProcessor
	{
		public StatementDurationProcessor(IBus bus)
			: base(bus)
		{
		}

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "LLBLGen.StatementStats";
		}

		private static readonly Regex duration = new Regex(@"Executed in (\d+) ms", RegexOptions.Compiled);

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			Match durationGroups = duration.Match(loggingEvent.Message);
			if(durationGroups.Success == false)
				return;

			int durationInMilliseconds;
			// Group 1 is milliseconds, so "Executed in 12 ms with 40 rows" gives 12; a value
			// beyond int range fails TryParse and nothing is published.
			if(Int32.TryParse(durationGroups.Groups[1].Value, out durationInMilliseconds) == false)
				return;

			bus.Publish(new QueryDurationInDatabase(new SessionId(loggingEvent.Date, loggingEvent.Identifier), durationInMilliseconds));
		}
	}
}
