/*
 * Matches only the LLBLGen.Sql logger that StatementExecuted publishes to; the message is ignored.
 */
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.LLBLGen
{
	public class LLBLGenStackTraceFilter : IStackTraceFilter
	{
		public bool Applies(string logger, string msg)
		{
			return logger == "LLBLGen.Sql";
		}
	}
}
