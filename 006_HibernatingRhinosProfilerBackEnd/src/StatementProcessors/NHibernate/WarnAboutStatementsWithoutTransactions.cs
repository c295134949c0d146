/*
 * Marks each statement attached to a session with no active transaction with an
 * implicit-transaction alert.
 */
using ModelBuilding = HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using Messages = HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.NHibernate
{
	public class WarnAboutStatementsWithoutTransactions : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(ModelBuilding.Session session, ModelBuilding.Statement statement)
		{
			// Any set option flag exempts the statement, so only statements whose options equal
			// None are checked.
			if (session.IsInActiveTransaction ||
				statement.Options != Messages.SqlStatementOptions.None)
				return;

			// Selects get the suggestion-level alert, and all other statements get the
			// warning-level one.
			var alert = statement.IsSelectStatement
				? AlertInformation.UseOfImplicitTransactionIsDiscouragedSuggestion
				: AlertInformation.UseOfImplicitTransactionIsDiscouragedWarning;

			statement.AcceptAlert(alert);
		}
	}
}
