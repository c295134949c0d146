/*
 * Alerts on a select statement whose deepest select nesting reaches the configured maximum, using
 * the analysis result attached to the statement.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors
{
	using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
	using HibernatingRhinos.Profiler.BackEnd.Messages;

	public class TooManyNestingSelectStatementProcessor : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			if (statement.IsSelectStatement == false ||
				statement.StatementsAnalysis == null)
				return;

			// The comparison is inclusive, so with a maximum of 3, a nesting depth of 3 alerts.
			if(statement.StatementsAnalysis.MaxNestingSelectInStatement >= Configuration.MaxNumberOfNestingSelectStatement)
				statement.AcceptAlert(AlertInformation.TooManyNestingSelect);
		}
	}
}
