/*
 * Groups profiled SQL statements by transaction isolation level and aggregates them per level for
 * reporting. AddTransactionalQueries walks a session's statements in order, carrying the most
 * recent isolation level forward, and hands each statement to AddQuery. AddQuery filters the
 * statement and files it into a per-level IsolationLevelQueries entry held in a concurrent
 * dictionary. Each entry keeps a dictionary of QueryAggregation objects filled through the
 * AggregateStatement extension. GetReportSnapshot copies the entries into snapshots ordered by
 * level name, and ClearExcept prunes aggregations outside the given sessions, dropping any level
 * left empty.
 */
using System;
using System.Collections.Concurrent;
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
        /// Keyed by the isolation level string; a level appears only once a qualifying statement
        /// has been filed under it.
        /// </summary>
        readonly ConcurrentDictionary<string, IsolationLevelQueries> queriesByIsolationLevel = new ConcurrentDictionary<string, IsolationLevelQueries>();

        /// <summary>
        /// Every statement of a session is filed under its own isolation level, or, when it carries
        /// none, under the last level seen earlier in the session. A session with no statements adds nothing.
        /// </summary>
        public void AddTransactionalQueries(Session session)
        {
            var statements = session.Statements.ToList();
            // Starts as null, so statements before the first one that names a level are dropped by
            // AddQuery. Example: levels [none, ReadCommitted, none, Serializable] skip the first,
            // file the second and third under ReadCommitted and file the fourth under
            // Serializable.
            string isolationLevel = null;
            foreach (var statement in statements)
            {
                if (!string.IsNullOrEmpty(statement.IsolationLevel))
                    isolationLevel = statement.IsolationLevel;
                AddQuery(statement, session.Id.ToString(), isolationLevel);
            }
        }

        void AddQuery(Statement statement, string sessionId, string isolationLevel)
        {
            // Transaction statements and statements flagged Cached or Warning are not filed,
            // though the caller has already let them update the carried level.
            if (statement.IsTransaction ||
                statement.Options.HasFlag(SqlStatementOptions.Cached) ||
                statement.Options.HasFlag(SqlStatementOptions.Warning))
                return;
            
            if(string.IsNullOrEmpty(isolationLevel))
                return;
            
            // The factory runs only for a new level, so the entry's SessionId is that of the
            // session whose statement created it; statements from later sessions join the same
            // entry without changing it.
            var queryByIsolationLevel = queriesByIsolationLevel.GetOrAdd(isolationLevel, x => new IsolationLevelQueries(x, sessionId));
            queryByIsolationLevel.AddQuery(statement);
        }

        public IEnumerable<IsolationLevelQueriesSnapshot> GetReportSnapshot()
        {
            // Levels are ordered by name with the default string comparer, and ToArray
            // materializes the result when the method is called.
            return queriesByIsolationLevel.Values
                                   .OrderBy(x => x.IsolationLevel)
                                   .Select(queryByIsolationLevel => new IsolationLevelQueriesSnapshot()
                                   {
                                       IsolationLevel = queryByIsolationLevel.IsolationLevel,
                                       Statements = queryByIsolationLevel.GetStatementSnapshot(),
                                       SessionId = queryByIsolationLevel.SessionId
                                   })
                                   .ToArray();
        }

        public void Clear()
        {
            queriesByIsolationLevel.Clear();
        }

        public void ClearExcept(string[] sessionIds)
        {
            // ToArray takes a snapshot so entries can be removed while filtering; a level is
            // removed when its inner ClearExcept reports that no aggregations are left.
            queriesByIsolationLevel.ToArray()
                        .Where(pair => !pair.Value.ClearExcept(sessionIds))
                        .ForEach(pair => queriesByIsolationLevel.TryRemove(pair.Key, out _));
        }
        
        private class IsolationLevelQueries
        {
            /// <summary>
            /// Aggregations of the statements filed under this level, keyed by string and filled
            /// through the AggregateStatement extension.
            /// </summary>
            readonly Dictionary<string, QueryAggregation> statements = new Dictionary<string, QueryAggregation>();
            
            public string IsolationLevel { get; private set; }
            public string SessionId { get; private set; }

            public IsolationLevelQueries(string isolationLevel, string sessionId)
            {
                IsolationLevel = isolationLevel;
                SessionId = sessionId;
            }

            public void AddQuery(Statement statement)
            {
                statements.AggregateStatement(statement);
            }

            public List<QueryAggregationSnapshot> GetStatementSnapshot()
            {
                return statements
                    .Values
                    .Select(agg => new QueryAggregationSnapshot()
                    {
                        RawSql = agg.RawSql,
                        ShortSql = agg.ShortSql,
                        FormattedSql = agg.FormattedSql,
                        AverageDuration = agg.AverageDuration,
                        Count = agg.Count,
                        Options = agg.Options,
                        RelatedSessions = agg.RelatedSessions.ToArray(),
                    })
                    .ToList();
            }
            
            public bool ClearExcept(string[] sessionIds)
            {
                // Each aggregation whose own ClearExcept returns false is removed; the ToArray
                // copy lets the loop remove entries from the dictionary it is reading.
                foreach (var pair in statements.ToArray().Where(pair => !pair.Value.ClearExcept(sessionIds)))
                {
                    statements.Remove(pair.Key);
                }
                // True while any aggregation remains, which tells the outer report to keep this
                // level.
                return statements.Count > 0;
            }
        }
    }
}
