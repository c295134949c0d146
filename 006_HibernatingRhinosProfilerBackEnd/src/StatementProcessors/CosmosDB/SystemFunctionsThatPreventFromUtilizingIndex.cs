/*
 * Checks completed queries whose index utilization ratio was reported and is not 1.0. It searches
 * their RawSql for calls to string and mathematical system functions from two fixed lists. The
 * first string match picks one of three string alerts, and a mathematical match adds its own
 * alert, so one query can get both.
 */
using System;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.CosmosDB
{
    public class SystemFunctionsThatPreventFromUtilizingIndex : AbstractCosmosOperationProcessor
    {
        /// <summary>
        /// Each function name must be directly followed by '(' and case is ignored. CONTAINS must
        /// follow some character other than '_', which excludes ARRAY_CONTAINS( and makes that
        /// preceding character part of the match.
        /// </summary>
        private static readonly Regex StringFunctionsThatDoNotUtilizeIndex = new Regex(
            @"(UPPER|LOWER|[^_]CONTAINS|CONCAT|ENDSWITH|LENGTH|LTRIM|REPLACE|REPLICATE|REVERSE|RIGHT|RTRIM|StringToArray|StringToBoolean|StringToNull|StringToNumber|StringToNumber|ToString|TRIM)\(",
            RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace | RegexOptions.IgnoreCase);
        
        private static readonly Regex MathematicalFunctionsThatDoNotUtilizeIndex = new Regex(
            @"(ACOS|ASIN|ATAN|ATN2|COS|COT|DEGREES|LOG|LOG10|RADIANS|RAND|SIGN|SIN|SQRT|SQUARE|TAN)\(",
            RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace | RegexOptions.IgnoreCase);

        public override void AfterSendingRequest(CosmosSession session, CosmosRequestOperation operation)
        {
        }

        public override void AfterResponseCompleted(CosmosSession session, CosmosRequestOperation operation)
        {
            if (operation.OperationType != Appender.CosmosDB.Integration.CosmosOperationType.Query)
                return;
            
            // A ratio equal to 1.0 within double.Epsilon means full index use and raises nothing;
            // a missing ratio also skips both searches.
            if (operation.ResponseHeaders?.QueryMetrics?.IndexUtilizationRatio is double indexUtilizationRatio && Math.Abs(indexUtilizationRatio - 1.0) > double.Epsilon)
            {
                var mathchResult = StringFunctionsThatDoNotUtilizeIndex.Match(operation.RawSql);
                if (mathchResult.Success)
                {
                    // Only the first string match is inspected. A CONTAINS match begins with the
                    // character before the name, so it is tested with EndsWith instead of
                    // StartsWith.
                    if (mathchResult.Value.StartsWith("UPPER", StringComparison.OrdinalIgnoreCase) ||
                        mathchResult.Value.StartsWith("LOWER", StringComparison.OrdinalIgnoreCase))
                    {
                        operation.AcceptAlert(AlertInformation.Cosmos.UpperLowerFunctionUsage);
                    }
                    else if (mathchResult.Value.EndsWith("CONTAINS(", StringComparison.OrdinalIgnoreCase))
                    {
                        operation.AcceptAlert(AlertInformation.Cosmos.ContainsFunctionUsage);
                    }
                    else
                    {
                        operation.AcceptAlert(AlertInformation.Cosmos.StringSystemFunctionThatDoesNotUtilizeIndex);
                    }
                }
                
                // Searched regardless of the string result, so a query using both kinds of
                // function gets two alerts.
                var mathMatchResult = MathematicalFunctionsThatDoNotUtilizeIndex.Match(operation.RawSql);
                if (mathMatchResult.Success)
                {
                    operation.AcceptAlert(AlertInformation.Cosmos.MathematicalSystemFunctionThatDoesNotUtilizeIndex);
                }
            }
        }
    }
}
