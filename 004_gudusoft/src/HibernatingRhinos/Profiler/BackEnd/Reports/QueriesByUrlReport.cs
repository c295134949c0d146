/*
 * Builds a report of statements grouped first by the URL they were issued under and then by exact
 * SQL text. AddQuery files each statement that has a URL into its group, creating the group on
 * first use; statements with a null or empty URL are ignored. GetReportSnapshot copies the groups
 * into snapshot objects. ClearExcept prunes each group's aggregations to the listed sessions and
 * drops any group that becomes empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
    public class QueriesByUrlReport
    {
        private readonly Dictionary<string, UrlQueries> queriesByUrl = new Dictionary<string, UrlQueries>();

        private class UrlQueries
        {
            public string Url { get; set; }

            private readonly Dictionary<string, QueryAggregation> statements = new Dictionary<string, QueryAggregation>();

            public void AddQuery(Statement statement)
            {
                statements.AggregateStatement(statement);
            }

            public List<QueryAggregationSnapshot> GetStatementSnapshot()
            {
                // Unlike the isolation-level report, Options is not copied here, so these
                // snapshots carry its default value.
                return statements.Values.Select(agg => new QueryAggregationSnapshot
                {
                    RawSql = agg.RawSql,
                    ShortSql = agg.ShortSql,
                    FormattedSql = agg.FormattedSql,
                    AverageDuration = agg.AverageDuration,
                    Count = agg.Count,
                    RelatedSessions = agg.RelatedSessions.ToArray()
                }).ToList();
            }

            public bool ClearExcept(string[] sessionIds)
            {
                // ToArray takes a copy first so entries can be removed while the filtered pairs
                // are enumerated; the method returns false once nothing is left.
                statements.ToArray()
                    .Where(pair => !pair.Value.ClearExcept(sessionIds))
                    .ForEach(pair => statements.Remove(pair.Key));
                return statements.Count > 0;
            }
        }

        public void AddQuery(Statement statement)
        {
            if (string.IsNullOrEmpty(statement.Url))
            {
                return;
            }
            UrlQueries queriesForUrl;
            // The first statement for a URL creates the group; later statements with the same
            // string, compared exactly, reuse it.
            if (!queriesByUrl.TryGetValue(statement.Url, out queriesForUrl))
            {
                queriesForUrl = new UrlQueries {Url = statement.Url};
                queriesByUrl[statement.Url] = queriesForUrl;
            }
            queriesForUrl.AddQuery(statement);
        }

        public List<UrlQueriesSnapshot> GetReportSnapshot()
        {
            return queriesByUrl.Values.ToArray()
                .Select(queryByUrl => new UrlQueriesSnapshot
                {
                    Url = queryByUrl.Url,
                    Statements = queryByUrl.GetStatementSnapshot(),
                }).ToList();
        }

        public void Clear()
        {
            queriesByUrl.Clear();
        }

        public void ClearExcept(string[] sessionIds)
        {
            queriesByUrl.ToArray()
                .Where(pair => !pair.Value.ClearExcept(sessionIds))
                .ForEach(pair => queriesByUrl.Remove(pair.Key));
        }
    }
}
