/*
 * Alerts on a select statement whose WHERE clause count, taken from its analysis result, reaches
 * the configured maximum.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors
{
	using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
	using HibernatingRhinos.Profiler.BackEnd.Messages;

	public class TooManyWhereClauseStatementProcessor : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			// Non-select statements and statements lacking an analysis result are ignored.
			if (statement.IsSelectStatement == false || statement.StatementsAnalysis == null)
				return;

			if (statement.StatementsAnalysis.MaxWhereClauseInStatement >= Configuration.MaxNumberOfWhereClausePerStatement)
				statement.AcceptAlert(AlertInformation.TooManyWhereClauses);
		}
	}
}
