/*
 * Builds a report of statements grouped first by isolation level and then by exact SQL text.
 * Sessions are fed in whole through AddTransactionalQueries, which works out the level in effect
 * for each statement and hands it to AddQuery. AddQuery drops transaction, cached and warning
 * statements, and any statement that has no level. GetReportSnapshot copies the groups into
 * snapshot objects. ClearExcept prunes every aggregation to the listed sessions and then drops any
 * group left empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
    public class QueriesByIsolationLevelReport
    {
        /// <summary>
        /// Keyed by the isolation level string, with one entry per level, created by whichever
        /// session first used that level.
        /// </summary>
        private readonly Dictionary<string, IsolationLevelQueries> queriesByIsolationLevel = new Dictionary<string, IsolationLevelQueries>();

        private class IsolationLevelQueries
        {

            public string IsolationLevel { get; private set; }
            /// <summary>
            /// Holds the id of the session that created this group; statements from later sessions
            /// at the same level join the group without changing it.
            /// </summary>
            public string SessionId { get; private set; }

            public IsolationLevelQueries(string isolationLevel, string sessionId)
            {
                IsolationLevel = isolationLevel;
                SessionId = sessionId;
            }

            private readonly Dictionary<string, QueryAggregation> statements = new Dictionary<string, QueryAggregation>();

            public void AddQuery(Statement statement)
            {                
                statements.AggregateStatement(statement);
            }

            public List<QueryAggregationSnapshot> GetStatementSnapshot()
            {
                return statements.Values.Select(agg => new QueryAggregationSnapshot
                {
                    RawSql = agg.RawSql,
                    ShortSql = agg.ShortSql,
                    FormattedSql = agg.FormattedSql,
                    AverageDuration = agg.AverageDuration,
                    Count = agg.Count,
                    Options = agg.Options,
                    RelatedSessions = agg.RelatedSessions.ToArray()
                }).ToList();
            }


            /// <summary>
            /// Returns true while at least one aggregation survives pruning, so the caller knows
            /// whether to keep this group.
            /// </summary>
            public bool ClearExcept(string[] sessionIds)
            {
                // Iterates over a copy so that removing entries from the dictionary inside the
                // loop is allowed.
                foreach (var pair in statements.ToArray().Where(pair => !pair.Value.ClearExcept(sessionIds)))
                {
                    statements.Remove(pair.Key);
                }
                return statements.Count > 0;
            }
        }

        public void AddTransactionalQueries(Session session)
        {
            // Each statement is filed under its own isolation level or, when it carries none,
            // under the last level seen earlier in the session; an empty session adds nothing.
            var statements = session.Statements.ToList();
            string isolationLevel = null;
            foreach (var statement in statements)
            {
                // The level is updated before AddQuery filters, so a transaction statement that is
                // itself skipped still sets the level for the statements after it.
                if (!string.IsNullOrEmpty(statement.IsolationLevel))
                    isolationLevel = statement.IsolationLevel;
                AddQuery(statement, session.Id.ToString(), isolationLevel);
            }
        }

        private void AddQuery(Statement statement, string sessionId, string isolationLevel)
        {
            if (statement.IsTransaction ||
                statement.Options.HasFlag(SqlStatementOptions.Cached) ||
                statement.Options.HasFlag(SqlStatementOptions.Warning))
            {
                return;
            }
            // Statements seen before any level appears in their session end up here and are not
            // recorded.
            if (string.IsNullOrEmpty(isolationLevel))
            {
                return;
            }
            IsolationLevelQueries queriesForIsolationLevel;
            if (!queriesByIsolationLevel.TryGetValue(isolationLevel, out queriesForIsolationLevel))
            {
                queriesForIsolationLevel = new IsolationLevelQueries(isolationLevel, sessionId);
                queriesByIsolationLevel.Add(isolationLevel, queriesForIsolationLevel);
            }
            queriesForIsolationLevel.AddQuery(statement);
        }

        public IEnumerable<IsolationLevelQueriesSnapshot> GetReportSnapshot()
        {
            return queriesByIsolationLevel.Values.ToArray()
                .Select(queryByIsolationLevel => new IsolationLevelQueriesSnapshot
                {
                    IsolationLevel = queryByIsolationLevel.IsolationLevel,
                    SessionId = queryByIsolationLevel.SessionId,
                    Statements = queryByIsolationLevel.GetStatementSnapshot(),
                }).ToArray();
        }

        public void Clear()
        {
            queriesByIsolationLevel.Clear();
        }

        public void ClearExcept(string[] sessionIds)
        {
            // Takes a snapshot of the pairs with ToArray before removing, since a Dictionary
            // cannot be modified while it is being enumerated.
            queriesByIsolationLevel.ToArray()
                .Where(pair => !pair.Value.ClearExcept(sessionIds))
                .ForEach(pair => queriesByIsolationLevel.Remove(pair.Key));

        }
    }
}
