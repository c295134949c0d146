/*
 * Recounts the cached statements across the whole session on every attach. Once that count reaches
 * the configured maximum, the statement just attached is alerted, whether or not it is cached
 * itself.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.NHibernate
{
	using System.Linq;
	using Messages;
	using ModelBuilding;

	internal class TooManyCacheCallsPerSession : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			var cachedStatementsCount = session.Statements.Count(x => x.Options.HasFlag(SqlStatementOptions.Cached));
            if (cachedStatementsCount < Configuration.MaxNumberOfCachedStatementsPerSession)
				return;
			
			statement.AcceptAlert(AlertInformation.TooManyCachedCalls);
		}
	}
}
