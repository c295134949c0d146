/*
 * Alerts on a select statement whose largest count of AND/OR expressions in one WHERE clause
 * reaches the configured maximum.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors
{
	using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
	using HibernatingRhinos.Profiler.BackEnd.Messages;

	class TooManyExpressionsPerWhereClauseStatementProcessor : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			// Statements that are not selects, or that have no analysis result, are skipped.
			if (statement.IsSelectStatement == false ||
				statement.StatementsAnalysis == null)
				return;

			// With a maximum of 10, a count of 10 already alerts.
			if(statement.StatementsAnalysis.MaxAndOrCountInWhereClause >= Configuration.MaxNumberOfExpressionsPerWhereClause)
				statement.AcceptAlert(AlertInformation.TooManyExpressionsPerWhereClause);
		}
	}
}
