/*
 * Checks a statement's row counts against two configured thresholds and raises either a warning or
 * a milder suggestion. The check runs when the statement is attached and again whenever its values
 * are refreshed, because row counts may arrive after attachment.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors
{
    using System;
    using System.Linq;
    using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

    public class TooManyRowsReturnedPerQuery : AbstractStatementProcessor
    {
        /// <summary>
        /// Created once per processor, so every statement subscribes the same delegate instance.
        /// </summary>
        private readonly Action<Statement> statementOnValuesRefreshed;

        public TooManyRowsReturnedPerQuery()
        {
            statementOnValuesRefreshed = ExecuteCheck;
        }

        public override void AfterAttachingToSession(Session session, Statement statement)
        {
            // Subscribing before the first check lets row counts that arrive later trigger the
            // check again.
            statement.ValuesRefreshed += statementOnValuesRefreshed;
            ExecuteCheck(statement);
        }

        private void ExecuteCheck(Statement statement)
        {
            // The flag makes the check run once per statement. Calls made before any row count
            // exists leave the flag unset, so a later refresh still gets checked.
            if (statement.QueryCountWasProcessed || statement.CountOfRows.Count == 0) return;

            statement.QueryCountWasProcessed = true;

            // The warning takes precedence. With thresholds of 1000 and 100, a count of 5000 gets
            // only the warning, and a count of 500 gets only the suggestion.
            if (statement.CountOfRows.Any(x => x > Configuration.MaxRowCountForExcessiveRowCountWarning))
            {
                statement.AcceptAlert(AlertInformation.ExcessiveNumberOfRowsWarning);
                return;
            }

            if (statement.CountOfRows.Any(x => x > Configuration.MaxRowCountForExcessiveRowCountSuggestion))
            {
                statement.AcceptAlert(AlertInformation.ExcessiveNumberOfRowsSuggestion);
            }
        }
    }
}
