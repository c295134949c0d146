/*
 * Raises a too-many-joins alert on a statement once it is attached to a session, when its SQL
 * holds more JOIN or APPLY words than the configured limit.
 */
using System;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.EntityFramework
{
    public class TooManyJoinsStatementProcessor : AbstractStatementProcessor
    {
        public override void AfterAttachingToSession(Session session, Statement statement)
        {
            // Split() breaks only on whitespace, so a keyword touching a parenthesis is missed,
            // while "LEFT JOIN" or "CROSS APPLY" each count once.
            var numberOfJoins = statement.RawSql.Split()
                .Count(x => "join".Equals(x, StringComparison.InvariantCultureIgnoreCase) ||
                            "apply".Equals(x, StringComparison.InvariantCultureIgnoreCase));

            // A count equal to the limit passes; with a limit of 6, only 7 or more alert.
            if (numberOfJoins <= Configuration.MaxNumberOfJoinsPerStatement)
                return;
        
            statement.AcceptAlert(AlertInformation.TooManyJoins);
        }
    }
}
