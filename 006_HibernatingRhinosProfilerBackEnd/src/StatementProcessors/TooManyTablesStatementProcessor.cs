/*
 * Alerts on a select statement that references at least the configured maximum number of tables.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors
{
	using System.Linq;
	using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
	using HibernatingRhinos.Profiler.BackEnd.Messages;

	public class TooManyTablesStatementProcessor : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			if (statement.IsSelectStatement == false)
				return;

			// Tables is counted with LINQ Count(), and a count equal to the maximum already
			// alerts.
			if(statement.Tables.Count() >= Configuration.MaxNumberOfTablesPerStatement)
				statement.AcceptAlert(AlertInformation.TooManyTables);
		}
	}
}
