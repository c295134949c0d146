/*
 * Raises a too-many-joins alert on a statement whose count of JOIN and APPLY keywords exceeds the
 * configured maximum.
 */
using System;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.EntityFramework
{
    class TooManyJoinsStatementProcessor : AbstractStatementProcessor
    {
        public override void AfterAttachingToSession(Session session, Statement statement)
        {
            // Split() breaks on whitespace, so only stand-alone tokens count: "a JOIN b CROSS
            // APPLY f" counts 2. A count equal to the maximum raises no alert.
            var count = statement.RawSql.Split().Count(x =>"join".Equals(x, StringComparison.InvariantCultureIgnoreCase) || "apply".Equals(x, StringComparison.InvariantCultureIgnoreCase));
            if (count <= Configuration.MaxNumberOfJoinsPerStatement) 
                return;
            statement.AcceptAlert(AlertInformation.TooManyJoins);
        }
    }
}
