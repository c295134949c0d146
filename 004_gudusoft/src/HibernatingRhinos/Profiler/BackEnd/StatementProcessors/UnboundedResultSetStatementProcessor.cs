/*
 * Alerts on a statement that returns more than one row when nothing in its SQL bounds the result.
 * The check runs on attach if row counts are already known, otherwise once ValuesRefreshed
 * supplies them, and the processed flag limits it to a single run. A statement avoids the alert
 * through a limit keyword, through IN lists at least as long as every row count, or through a
 * ROW_NUMBER() alias compared with BETWEEN.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors
{
	using System;
	using System.Linq;
	using System.Text.RegularExpressions;
	using Messages;
	using ModelBuilding;

	internal class UnboundedResultSetStatementProcessor : AbstractStatementProcessor
	{
		/// <summary>
		/// The keyword must have a space, parenthesis or comma on both sides. So " TOP " in SELECT
		/// TOP 10 matches, but a keyword followed by a newline does not.
		/// </summary>
		private static readonly Regex LimitKeywords = new Regex(@"[ (),](top|offset|limit|rownum|first)[ (),]",
			RegexOptions.IgnoreCase | RegexOptions.Compiled);

		private static readonly Regex ColumnAliasName = new Regex(@"([ (),]|\n)AS ((\w|\[|\]|[_])*)([ (),]|\n)",
			RegexOptions.IgnoreCase | RegexOptions.Compiled);

		/// <summary>
		/// Balancing groups pair the opening parenthesis with a closing one. The unnamed lazy
		/// capture is group 1, the text between them.
		/// </summary>
		private static readonly Regex InClause = new Regex(@"in \s* (?<Open>\() (.*?) (?<Close-Open>\))",
			RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);

		private readonly Action<Statement> statementOnValuesRefreshed;

		public UnboundedResultSetStatementProcessor()
		{
			statementOnValuesRefreshed = CheckStatementForUnboundedResultSet;
		}

		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			// DDL, transaction control and statements flagged as warnings are never checked.
			if (statement.Options.HasFlag(SqlStatementOptions.DDL) ||
				statement.Options.HasFlag(SqlStatementOptions.DtcTransaction) ||
				statement.Options.HasFlag(SqlStatementOptions.Transaction) ||
				statement.Options.HasFlag(SqlStatementOptions.Warning))
				return;
			if (statement.CountOfRows.Count > 0)
			{
				CheckStatementForUnboundedResultSet(statement);
				return;
			}

			// With no row counts yet, the check is deferred until the statement's values are
			// refreshed.
			statement.ValuesRefreshed += statementOnValuesRefreshed;
		}

		private void CheckStatementForUnboundedResultSet(Statement statement)
		{
			if (statement.UnboundedResultSetWasProcessed || statement.CountOfRows.Count == 0)
				return;
			statement.UnboundedResultSetWasProcessed = true;

			// only one line
			if (statement.CountOfRows.All(x => x < 2))
				return;
			if (LimitKeywords.IsMatch(statement.RawSql))
				return;

			var matchCollection = InClause.Matches(statement.RawSql);
			if (matchCollection.Count > 0)
			{
				// The item count of each IN list is its commas plus one, and the largest list
				// across all matches is kept. "id in (1,2,3)" gives 3, so row counts that are all
				// 3 or less are treated as bounded by the list.
				var maxNumberOfItemsInInExpression = matchCollection.OfType<Match>()
					.Max(match => match.Groups[1].Value.Count(ch => ch == ',') + 1);

				if (statement.CountOfRows.All(x => maxNumberOfItemsInInExpression >= x))
				{
					return;
				}
			}

			if (IsLimitedBeRowNumber(statement.RawSql))
				return;

			statement.AcceptAlert(AlertInformation.UnboundedResultSet);
		}

		public static bool IsLimitedBeRowNumber(string rawSql)
		{
			// if we have Row_Number() in the statement, we are probably using pagination in the database layer
			var index = rawSql.IndexOf("ROW_NUMBER()", StringComparison.OrdinalIgnoreCase);
			if (index == -1)
				return false;
			// The search for an alias starts after the first ROW_NUMBER() only.
			var continuationOfRawSql = rawSql.Substring(index + "ROW_NUMBER()".Length);
			var match = ColumnAliasName.Match(continuationOfRawSql);
			if (match.Success == false) // no column alias found
				return false;
			var columnAliasName = match.Groups[2].Value; // group 2 is the alias
			// For example, "ROW_NUMBER() OVER (ORDER BY Id) AS rn FROM t) x WHERE rn BETWEEN 1 AND
			// 10" captures rn and finds "rn BETWEEN", so the method returns true. Exactly one
			// space must separate the alias from BETWEEN.
			return
				continuationOfRawSql.IndexOf(string.Format("{0} {1}", columnAliasName, "BETWEEN"), StringComparison.OrdinalIgnoreCase) >=
				0;
		}
	}
}
