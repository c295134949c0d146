/*
 * Alerts the newly attached statement once the session's cached statements reach the configured
 * maximum.
 */
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.NHibernate
{
	public class TooManyCacheCallsPerSession : AbstractStatementProcessor
	{
        public override void AfterAttachingToSession(Session session, Statement statement)
		{
			// The comparison is >=, so reaching the limit exactly already raises the alert.
			if (session.Statements.Count(x => x.Options.HasFlag(SqlStatementOptions.Cached)) >= Configuration.MaxNumberOfCachedStatementsPerSession)
			{
				statement.AcceptAlert(AlertInformation.TooManyCachedCalls);
			}

		}
	}
}
