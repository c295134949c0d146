/*
 * Raises an alert for statements attached outside an active transaction: selects get the
 * suggestion alert and all other statements get the warning.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.Hibernate
{
	using HibernatingRhinos.Profiler.BackEnd.Messages;
	using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

	internal class WarnAboutStatementsWithoutTransactions : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			// Any option at all, not only transaction flags, suppresses the alert.
			if(session.IsInActiveTransaction ||
			   statement.Options != SqlStatementOptions.None)
				return;

			var suggestion = statement.IsSelectStatement ? 
				AlertInformation.UseOfImplicitTransactionIsDiscouragedSuggestion : 
				AlertInformation.UseOfImplicitTransactionIsDiscouragedWarning;
			statement.AcceptAlert(suggestion);
		}
	}
}
