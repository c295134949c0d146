/*
 * Raises the TooManyJoins alert on a statement whose SQL contains more JOIN or APPLY words than
 * Configuration.MaxNumberOfJoinsPerStatement allows.
 */
using System;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.LLBLGen
{
    class TooManyJoinsStatementProcessor : AbstractStatementProcessor
    {
        public override void AfterAttachingToSession(Session session, Statement statement)
        {
            // Split() breaks on whitespace, and each token must equal "join" or "apply" ignoring
            // case, so "LEFT JOIN" and "OUTER APPLY" each count 1, but "join(" does not count.
            var joins = statement.RawSql.Split().Count(x => string.Equals("join", x, StringComparison.InvariantCultureIgnoreCase) || string.Equals("apply", x, StringComparison.InvariantCultureIgnoreCase));
            if (joins <= Configuration.MaxNumberOfJoinsPerStatement)
                return;
            statement.AcceptAlert(AlertInformation.TooManyJoins);
        }
    }
}
