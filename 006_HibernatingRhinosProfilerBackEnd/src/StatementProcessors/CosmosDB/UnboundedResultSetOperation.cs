/*
 * Raises an unbounded result set alert for a completed query that meets three conditions. Some
 * recorded row count must be at least 2, and the text must have no TOP, OFFSET, LIMIT or FIRST
 * keyword. Its largest IN list must also not cover every row count. The check runs at most once
 * per operation.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.CosmosDB
{
    public class UnboundedResultSetOperation : AbstractCosmosOperationProcessor
    {
        /// <summary>
        /// The keyword must have a space, parenthesis or comma on each side, as in "SELECT TOP 10"
        /// or "OFFSET 0 LIMIT 10"; a keyword at the very start or end of the text is not matched.
        /// </summary>
        private static readonly Regex LimitKeywords =
            new Regex(@"[ (),](top|offset|limit|first)[ (),]",
                RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Captures the text of "in (...)" lazily up to the first ')'; IgnorePatternWhitespace
        /// makes the spaces in the pattern ignored. Groups[1] is the unnamed capture, because
        /// unnamed groups are numbered before named ones.
        /// </summary>
        private static readonly Regex InClause = new Regex(
            @"in \s* (?<Open>\() (.*?) (?<Close-Open>\))",
            RegexOptions.IgnorePatternWhitespace | RegexOptions.IgnoreCase | RegexOptions.Singleline |
            RegexOptions.Compiled);

        public override void AfterSendingRequest(CosmosSession session, CosmosRequestOperation operation)
        {
        }

        public override void AfterResponseCompleted(CosmosSession session, CosmosRequestOperation operation)
        {
            // Operations with no recorded row counts return before the flag is set, so a later
            // call can still check them.
            if (operation.OperationType != Appender.CosmosDB.Integration.CosmosOperationType.Query ||
                operation.UnboundedResultSetWasProcessed || operation.CountOfRows.Count == 0)
                return;

            // Set before the remaining checks, so a later call on this operation returns early
            // whatever this call decides.
            operation.UnboundedResultSetWasProcessed = true;
            
            if (operation.CountOfRows.All(x => x < 2))
            {
                // allow small result sets to go unnoticed
                return;
            }

            if (LimitKeywords.IsMatch(operation.RawSql))
            {
                return;
            }
            
            var matches = InClause.Matches(operation.RawSql);
            if (matches.Count > 0)
            {
                var maxNumberOfItemsInInExpression = matches
                    .OfType<Match>()
                    .Select(match =>
                    {
                        // The item count is the number of commas plus one, so "'a','b','c'" gives
                        // 3; an empty list also counts as 1.
                        var count = match.Groups[1].Value.Count(ch => ch == ',');
                        return count > 0 ? count + 1 : 1;
                    })
                    .Max();
                // For example, with IN ('a','b','c'), row counts {3, 2} return here, while {5}
                // falls through to the alert.
                if (operation.CountOfRows.All(x => maxNumberOfItemsInInExpression >= x))
                {
                    //This is, technically, bounded, since all rows can only come from the items in the IN caluse.
                    return;
                }
            }


            operation.AcceptAlert(AlertInformation.UnboundedResultSet);
        }
    }
}
