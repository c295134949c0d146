/*
 * Flags queries that may return unbounded result sets, skipping DDL, transactions and warnings. If
 * row counts are already known it checks at once; otherwise it subscribes to ValuesRefreshed and
 * checks when counts arrive. The check is exempted when every result has fewer than two rows, a
 * limit keyword appears, an IN list is at least as long as every result, a ROW_NUMBER alias is
 * used with BETWEEN, or OFFSET…FETCH NEXT is present.
 */
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.StatementProcessors;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors
{
	public class UnboundedResultSetStatementProcessor : AbstractStatementProcessor
	{
		/// <summary>
		/// Each keyword must be bounded by a space, parenthesis or comma on both sides, so a word
		/// like "limited" does not match.
		/// </summary>
		private static readonly Regex LimitKeywords = new Regex("[ (),](top|offset|limit|rownum|first)[ (),]", 
		                                                       RegexOptions.IgnoreCase | RegexOptions.Compiled);

		private static readonly Regex ColumnAliasName = new Regex("([ (),]|\\n)AS ((\\w|\\[|\\]|[_])*)([ (),]|\\n)",
			RegexOptions.IgnoreCase | RegexOptions.Compiled);

		private static readonly Regex InClause = new Regex(@"in \s* (?<Open>\() (.*?) (?<Close-Open>\))",
		                                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);

		private static readonly Regex MsSql2012OffsetSyntax = new Regex(@"order\s+by.+offset.+rows\s+fetch\s+next.+rows\s+only",
			RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

		/// <summary>
		/// The handler delegate is created once per processor rather than once per attached
		/// statement.
		/// </summary>
		private readonly Action<Statement> statementOnValuesRefreshed;
		public UnboundedResultSetStatementProcessor()
		{
			statementOnValuesRefreshed = CheckStatementForUnboundedResultSet;
		}

		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			if (statement.Options.HasFlag(SqlStatementOptions.DDL) ||
				statement.Options.HasFlag(SqlStatementOptions.DtcTransaction) ||
				statement.Options.HasFlag(SqlStatementOptions.Transaction) ||
				statement.Options.HasFlag(SqlStatementOptions.Warning))
			{
				return;
			}
			if (statement.CountOfRows.Count > 0)
			{
				CheckStatementForUnboundedResultSet(statement);
				return;
			}
			statement.ValuesRefreshed += statementOnValuesRefreshed;
		}

		private void CheckStatementForUnboundedResultSet(Statement statement)
		{
			// The flag makes the check run once per statement even if ValuesRefreshed fires again;
			// with no row counts it returns without setting the flag, so a later refresh can still
			// check.
			if (statement.UnboundedResultSetWasProcessed || statement.CountOfRows.Count == 0)
				return;

			statement.UnboundedResultSetWasProcessed = true;
			// if all the rows in the result set are 1 or less, very likely that this is 
			// an optimization ran from the user
			if (statement.CountOfRows.All(x => x < 2))
				return;

			if (LimitKeywords.IsMatch(statement.RawSql))
				return;

			var inExpressions = InClause.Matches(statement.RawSql);
			if (inExpressions.Count > 0)
			{
				// Items are counted as commas plus one, so "in (@p0, @p1, @p2)" gives 3, and the
				// statement is treated as bounded when no result set exceeds 3 rows.
				var maxNumberOfItemsInInExpression = inExpressions.OfType<Match>().Max(match => match.Groups[1].Value.Count(ch => ch == ',') + 1);
				if (statement.CountOfRows.All(x => maxNumberOfItemsInInExpression >= x))
					return;
			}

			if (IsLimitedByRowNumber(statement.RawSql))
				return;

			if (IsLimitedByMsSql2012OffsetRowsFetchNextRowsOnly(statement.RawSql))
				return;

			statement.AcceptAlert(AlertInformation.UnboundedResultSet);
		}

		public static bool IsLimitedByRowNumber(string rawSql)
		{
			// For text like "ROW_NUMBER() OVER (ORDER BY x) AS rn … WHERE rn BETWEEN @p0 AND @p1",
			// it finds the alias after ROW_NUMBER() and then looks for "rn BETWEEN" later in the
			// text.
			var rowNumberIndex = rawSql.IndexOf("ROW_NUMBER()", StringComparison.OrdinalIgnoreCase);
			if (rowNumberIndex == -1)
				return false;

			var followingText = rawSql.Substring(rowNumberIndex + "ROW_NUMBER()".Length);
			var match = ColumnAliasName.Match(followingText);
			if (!match.Success)
				return false;

			// Group 2 is the alias name between "AS " and the delimiter that follows it.
			var columnAlias = match.Groups[2].Value;
			return followingText.IndexOf(string.Format("{0} {1}", columnAlias, "BETWEEN"), StringComparison.OrdinalIgnoreCase) >= 0;
		}


		private bool IsLimitedByMsSql2012OffsetRowsFetchNextRowsOnly(string rawSql)
		{
			return MsSql2012OffsetSyntax.IsMatch(rawSql);
		}
	}
}
