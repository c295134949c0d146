/*
 * Checks the row counts a statement returned against two thresholds. The check runs once, either
 * right away on attach or later when ValuesRefreshed fires with counts available.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors
{
	using System;
	using System.Linq;
	using ModelBuilding;

	internal class TooManyRowsReturnedPerQuery : AbstractStatementProcessor
	{
		/// <summary>
		/// Created once in the constructor, so every subscription uses the same delegate instance.
		/// </summary>
		private readonly Action<Statement> statementOnValuesRefreshed;

		public TooManyRowsReturnedPerQuery()
		{
			statementOnValuesRefreshed = ExecuteCheck;	
		}
		
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			statement.ValuesRefreshed += statementOnValuesRefreshed;
			ExecuteCheck(statement);
		}

		private void ExecuteCheck(Statement statement)
		{
			// With no counts yet, the statement stays unprocessed, so a later refresh can still
			// run the check.
			if (statement.QueryCountWasProcessed || statement.CountOfRows.Count == 0)
				return;
			// The flag is set before testing, so later refreshes skip the statement even when no
			// alert is raised.
			statement.QueryCountWasProcessed = true;

			// The warning threshold is tested first and returns, so a statement gets at most one
			// of the two alerts. For example, with limits of 1000 and 100, counts of [50, 500]
			// give only the suggestion.
			if (statement.CountOfRows.Any(x => x > Configuration.MaxRowCountForExcessiveRowCountWarning))
			{
				statement.AcceptAlert(AlertInformation.ExcessiveNumberOfRowsWarning);
				return;
			}

			if (statement.CountOfRows.Any(x => x > Configuration.MaxRowCountForExcessiveRowCountSuggestion))
			{
				statement.AcceptAlert(AlertInformation.ExcessiveNumberOfRowsSuggestion);
			}
		}
	}
}
