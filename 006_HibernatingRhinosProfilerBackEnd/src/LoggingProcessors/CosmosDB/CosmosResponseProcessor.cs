/*
 * Turns a "Cosmos.Response" logging event into a published CosmosResponseMessage; the event's
 * message text is a JSON CosmosResponse. If the response carries a query-metrics header, it is
 * parsed in place before the message is built. Its semicolon-separated name=value pairs become
 * readable entries in QueryMetrics.AllStats, and the index utilization ratio is also stored as a
 * number. QueryExecutionMetrics supplies the display name and unit for known metric names, and
 * unknown names are split into capitalized words. The same Headers value is then set on the
 * message, along with status, duration and client diagnostics.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.Messages.Cosmos;
using Newtonsoft.Json;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.CosmosDB
{
    public class CosmosResponseProcessor : AbstractLoggingEventProcessor
    {
        /// <summary>
        /// Separates the name=value items in the query metrics header text.
        /// </summary>
        private static readonly char[] HeaderItemsSeparator = { ';' };
        private const long OneKb = 1024;
        private const long OneMb = 1024 * 1024;

        /// <summary>
        /// Key of the one metric whose value is also parsed as a double into
        /// QueryMetrics.IndexUtilizationRatio, which the index statement processors later read.
        /// </summary>
        private static readonly string IndexUtilizationRatio = "indexUtilizationRatio";

        #region " query metrics "

        /// <summary>
        /// Sets how a known metric's raw value is formatted; None and a null unit both leave the
        /// value exactly as received.
        /// </summary>
        public enum Unit
        {
            None,
            Bytes,
            Milliseconds
        }

        public class QueryMetric
        {
            public Unit? Unit;
            public string Description;

            public QueryMetric(string description, Unit? unit)
            {
                Description = description;
                Unit = unit;
            }
        }
        
        
        
        /// <summary>
        /// Maps raw metric names from the header to a description and a unit. Lookups use the
        /// default case-sensitive string comparer. Count metrics and the ratio have no unit, so
        /// only their name is replaced.
        /// </summary>
        private static Dictionary<string, QueryMetric> QueryExecutionMetrics = new Dictionary<string, QueryMetric>()
        {
            {"totalExecutionTimeInMs", new QueryMetric("Query execution time", Unit.Milliseconds)},
            {"queryCompileTimeInMs", new QueryMetric("Query compile time", Unit.Milliseconds)},
            {"queryLogicalPlanBuildTimeInMs", new QueryMetric("Time to build logical query plan", Unit.Milliseconds)},
            {"queryPhysicalPlanBuildTimeInMs", new QueryMetric("Time to build physical query plan", Unit.Milliseconds)},
            {"queryOptimizationTimeInMs", new QueryMetric("Time spent in optimizing query", Unit.Milliseconds)},
            {"VMExecutionTimeInMs", new QueryMetric("Time spent in query runtime", Unit.Milliseconds)},
            {"indexLookupTimeInMs", new QueryMetric("Time spent in physical index layer", Unit.Milliseconds)},
            {"documentLoadTimeInMs", new QueryMetric("Time spent in loading documents", Unit.Milliseconds)},
            
            {"systemFunctionExecuteTimeInMs", new QueryMetric("Total time spent executing system (built-in) functions", Unit.Milliseconds)},
            {"userFunctionExecuteTimeInMs", new QueryMetric("Total time spent executing user-defined functions", Unit.Milliseconds)},
            {"retrievedDocumentCount", new QueryMetric("Total number of retrieved documents", null)},
            {"retrievedDocumentSize", new QueryMetric("Total size of retrieved documents", Unit.Bytes)},
            {"outputDocumentCount", new QueryMetric("Number of output documents", null)},
            {"outputDocumentSize", new QueryMetric("Total size of output documents", Unit.Bytes)},
            {"writeOutputTimeInMs", new QueryMetric("Time spent to write query result set to response buffer", Unit.Milliseconds)},
            {IndexUtilizationRatio, new QueryMetric("Index utilization ratio", null)}
        };

        #endregion

        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "Cosmos.Response";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {            
            var response = JsonConvert.DeserializeObject<Appender.CosmosDB.Integration.CosmosResponse>(loggingEvent.Message);

            // Both the header and its QueryMetrics may be absent; parsing runs only when there is
            // metrics text.
            if (response.Headers?.QueryMetrics?.QueryMetricsText != null)
                HandleQueryMetricsResponseHeader(response.Headers.QueryMetrics);

            var message = new CosmosResponseMessage
            {
                RequestId = response.RequestId.ToString(),
                SessionId = loggingEvent.SessionId,
                Url = loggingEvent.Url,
                Headers = response.Headers,
                StatusCode = response.StatusCode,
                StatusDescription = response.StatusDescription,
                Duration = response.Duration,
                ClientDiagnosticStatistics = response.ClientDiagnosticStatistics
            };

            Publish(message);
        }

        private static void HandleQueryMetricsResponseHeader(Appender.CosmosDB.Integration.QueryMetrics queryMetrics)
        {
            // Empty items, such as the one after a trailing ';', are dropped before parsing.
            var items = queryMetrics.QueryMetricsText.Split(HeaderItemsSeparator, StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in items)
            {
                // An item needs exactly one '='; an item with no '=' or with several is skipped
                // and adds nothing to AllStats.
                var kv = item.Split('=');
                if (kv.Length == 2)
                {
                    string name = kv[0];
                    string value = kv[1];
                    if (QueryExecutionMetrics.TryGetValue(name, out var metric))
                    {
                        // The ratio is stored only when it parses; the display entry below is
                        // added either way, with the raw text.
                        if (string.Equals(name, IndexUtilizationRatio) &&
                            double.TryParse(value, out double ratio))
                        {
                            queryMetrics.IndexUtilizationRatio = ratio;
                        }

                        // From here on the entry is keyed by its description; for example,
                        // "totalExecutionTimeInMs" becomes "Query execution time".
                        name = metric.Description;
                        if (metric.Unit != null && metric.Unit != Unit.None)
                        {
                            // A Bytes value that does not parse as int keeps its raw text.
                            // Examples: 2097152 is above OneMb and shows "2 MBytes", and 1536
                            // shows "1.5 KBytes". 1024 is not above OneKb, so it shows "1,024
                            // Bytes" under comma grouping. 0 shows "0 Bytes" because of the final
                            // 0 in the format. Math.Abs gives negative values the same thresholds.
                            if (metric.Unit == Unit.Bytes && int.TryParse(value, out int numOfBytes))
                            {
                                if (Math.Abs(numOfBytes) > OneMb)
                                {
                                    value = $"{Math.Round(numOfBytes / (double)OneMb, 2):#,#.##} MBytes";
                                }
                                else if (Math.Abs(numOfBytes) > OneKb)
                                {
                                    value = $"{Math.Round(numOfBytes / (double)OneKb, 2):#,#.##} KBytes";
                                }
                                else
                                {
                                    value = $"{numOfBytes:#,#0} Bytes";
                                }
                            }
                            else if (metric.Unit == Unit.Milliseconds)
                            {
                                // Millisecond values are not parsed; the raw text only gets the
                                // suffix, so "12.5" becomes "12.5 ms".
                                value += " ms";
                            }
                        }
                    }
                    else
                    {
                        // An unknown name is split into words: "someNewMetric" becomes
                        // "SomeNewMetric" and then "Some New Metric", because \B[A-Z] matches each
                        // capital that does not start a word.
                        name = char.ToUpper(name[0]) + name.Substring(1);
                        name = Regex.Replace(name, @"(\B[A-Z])", @" $1");
                    }
                    
                    // AllStats is created on first use. Dictionary.Add throws if two items produce
                    // the same display name.
                    queryMetrics.AllStats ??= new Dictionary<string, string>();
                    queryMetrics.AllStats.Add(name, value);
                }
            }
        }
    }
}
