using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.Hibernate
{
	/// <summary>
	/// Using Hibernate, but not in a transaction is a big problem.
	/// This is usually happening because someone forgot to call BeginTransaction
	/// </summary>
	public class WarnAboutStatementsWithoutTransactions : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			// Any option flag, such as cached or transaction, exempts the statement. Selects get a
			// suggestion and writes get a warning.
			if (session.IsInActiveTransaction || statement.Options != 0)
				return;

			var alert = statement.IsSelectStatement
				? AlertInformation.UseOfImplicitTransactionIsDiscouragedSuggestion
				: AlertInformation.UseOfImplicitTransactionIsDiscouragedWarning;

			statement.AcceptAlert(alert);
		}
	}
}
