/*
 * Warns about statements run outside an active transaction, and lowers the alert to a suggestion
 * when the statement is a select.
 */
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.StatementProcessors;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.NHibernate
{
	internal class WarnAboutStatementsWithoutTransactions : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			if (session.IsInActiveTransaction)
				return;
			// Any option flag at all exempts the statement, not only the transaction flags.
			if (statement.Options != 0)
				return;
			// we won't alert about commit / rollback / etc
			var alertInformation = statement.IsSelectStatement ? 
				AlertInformation.UseOfImplicitTransactionIsDiscouragedSuggestion : 
				AlertInformation.UseOfImplicitTransactionIsDiscouragedWarning;
			statement.AcceptAlert(alertInformation);
		}
	}
}
