/*
 * When a session closes outside a DTC transaction, this checks whether its transaction openings
 * were matched by as many commits or rollbacks. If not, it raises a disposed-without-rollback
 * alert on the current transaction.
 */
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.SessionProcessors
{
	public class WarnOnTransactionsDisposedWithoutCommitOrRollback : AbstractSessionProcessor
	{
		public override void OnSessionClosed(Session session)
		{
			// if it is in DTC transaction, do nothing
			if (session.IsInDtcTransaction)
				return;

			// Transaction statements are classified by how their formatted SQL starts: "begin" or
			// "enlisted" is an opening, "commit" or "rollback" an ending; StartsWith here is
			// case-sensitive and uses the current culture.
			var begins = session.Statements
				.Where(x => x.Options.HasFlag(SqlStatementOptions.Transaction) ||
				x.Options.HasFlag(SqlStatementOptions.DtcTransaction))
				.Count(tx => tx.FormattedSql.StartsWith("begin") || tx.FormattedSql.StartsWith("enlisted"));

			var endings = session.Statements
				.Where(x => x.Options.HasFlag(SqlStatementOptions.Transaction) ||
				x.Options.HasFlag(SqlStatementOptions.DtcTransaction))
				.Count(tx => tx.FormattedSql.StartsWith("commit") || tx.FormattedSql.StartsWith("rollback"));

			// Only counts are compared, so 2 begins with 1 commit alerts while 1 begin with 1
			// rollback does not; the null-conditional call skips the alert when no handler is set.
			if (begins != endings)
				session.AcceptAlertToTheCurrentTransaction?.Invoke(AlertInformation.TransactionDisposedWithoutRollback);
		}
	}
}
