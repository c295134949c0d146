/*
 * Raises a TooManyJoins alert when a statement's count of JOIN and APPLY keywords is above the
 * configured maximum.
 */
using System;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.LinqToSql
{
    class TooManyJoinsStatementProcessor : AbstractStatementProcessor
    {
        public override void AfterAttachingToSession(Session session, Statement statement)
        {
            // Split with no arguments cuts on any whitespace, including newlines. Only tokens that
            // are exactly "join" or "apply", ignoring case, are counted, so "LEFT OUTER JOIN"
            // counts once and "JOIN(" does not count.
            var numberOfJoins =
                statement.RawSql.Split().Count(x => "join".Equals(x, StringComparison.InvariantCultureIgnoreCase) ||
                                                    "apply".Equals(x, StringComparison.InvariantCultureIgnoreCase));

            // With a maximum of 5, five joins pass and six trigger the alert.
            if (numberOfJoins <= Configuration.MaxNumberOfJoinsPerStatement)
                return;

            statement.AcceptAlert(AlertInformation.TooManyJoins);
        }
    }
}
