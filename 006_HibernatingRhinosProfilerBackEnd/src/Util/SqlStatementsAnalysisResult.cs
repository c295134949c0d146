/*
 * Holds the per-statement SQL analysis maxima that the nesting, AND/OR and WHERE-clause processors
 * compare against their configured limits.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Util
{
	public class SqlStatementsAnalysisResult
	{
		public int MaxNestingSelectInStatement { get; set; }

		public int MaxAndOrCountInWhereClause { get; set; }

		public int MaxWhereClauseInStatement { get; set; }
	}
}
