/*
 * Keeps statistics for each session, keyed by session id, and folds them into one overall usage
 * snapshot. OnSessionUpdate rebuilds a session's SessionStats from scratch. For open sessions it
 * allows at most one rebuild every 2 seconds: it starts a 3-second Rx timer that calls
 * OnSessionUpdate again, and keeps that timer in PendingStatsGeneration until a rebuild runs.
 * GetReportSnapshot works on a copy of the dictionary, so it can run while updates continue. Clear
 * and ClearExcept drop stored stats and pending timer entries.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
    public class OverallUsageReport
    {
        /// <summary>
        /// Stats per session InternalId. Each entry is reused and overwritten by
        /// SessionStats.Update rather than replaced.
        /// </summary>
        private ConcurrentDictionary<Guid, SessionStats> sessionStats = new ConcurrentDictionary<Guid, SessionStats>(); 
        /// <summary>
        /// Holds at most one delayed rebuild per session, because the update factory keeps an
        /// existing entry and repeated updates inside the window do not stack timers.
        /// </summary>
        public readonly ConcurrentDictionary<Guid, IDisposable> PendingStatsGeneration = new ConcurrentDictionary<Guid, IDisposable>();

        public void OnSessionUpdate(Session session)
        {
            var now = DateTime.UtcNow;
            if (session.IsOpen)
            {
                // Example: a rebuild at t=0 sets LastGeneratedStats. An update at t=1 starts a
                // timer that fires at t=4, and one at t=1.5 finds that timer and adds nothing. At
                // t=4 the re-entry is 4 seconds past the last run, so it passes this check and
                // picks up every change since t=0. Closed sessions skip the check and always
                // rebuild.
                if (session.LastGeneratedStats != null && (now - session.LastGeneratedStats.Value).TotalSeconds < 2)
                {
                    // We will force progress, life meaning that we will not allow more than one update every 2
                    // seconds. At the end of it, we will do one more check to see if we have missing updated from
                    // the last two seconds.
                    PendingStatsGeneration.AddOrUpdate(session.InternalId,
                        guid => DelayExecution(session, 3),
                        (guid, disposable) => disposable
                    );
                    return;
                }
            }
            session.LastGeneratedStats = now;
            // Removing the pending entry here, also when the timer itself re-enters, lets the next
            // throttled update start a fresh timer. Disposing stops a timer that has not fired
            // yet.
            if (PendingStatsGeneration.TryRemove(session.InternalId, out var subscription))
            {
                subscription.Dispose();
            }
            sessionStats.AddOrUpdate(session.InternalId,
                guid =>
                {
                    var stats = new SessionStats();
                    stats.Update(session);
                    return stats;
                },
                (guid, stats) =>
                {
                    stats.Update(session);
                    return stats;
                }
                );
        }

        private IDisposable DelayExecution(Session session, int delay)
        {
            // The delay is longer than the 2-second window, so the re-entry is not throttled
            // again.
            return Observable.Timer(TimeSpan.FromSeconds(delay))
                .Subscribe(l =>
                {
                    OnSessionUpdate(session);
                });
        }

        public OverallUsageSnapshot GetReportSnapshot()
        {
            return CreateAndPopulateSnapshot();
        }

        private OverallUsageSnapshot CreateAndPopulateSnapshot()
        {
            var overallUsageSnapshot = new OverallUsageSnapshot();

            // ToArray takes a copy at this moment. Sessions with no statements are left out of the
            // averages and of most totals below.
            var stats = sessionStats
                .ToArray()
                .Select(pair => pair.Value)
                .Where(x => x.StatementsCount > 0)
                .ToArray();

            // Enumerable.Average throws on an empty sequence, so with no qualifying sessions the
            // snapshot keeps its default values.
            if (stats.Any() == false)
                return overallUsageSnapshot;

            overallUsageSnapshot.AverageStatementsPerSession = stats.Average(x => x.NonTransactionStatements);
            overallUsageSnapshot.AverageEntitiesLoadedPerSession = stats.Average(x => x.EntitySnapshotsCount);
            
            var rows = 
                stats.SelectMany(x => x.CountOfRows)
                    .ToArray();
            
            // The same guard for row counts, which can be empty even when sessions with statements
            // exist.
            if (rows.Any(i => true))
            {
                overallUsageSnapshot.AverageQueryRowCount = rows.Average(x => x);
            }

            // Unlike the figures around it, this count and the alert sum read the whole
            // dictionary, including sessions with zero statements.
            overallUsageSnapshot.CountOfSessions = sessionStats.Count;
            overallUsageSnapshot.NumberOfAlerts = sessionStats.Sum(x => x.Value.StatementsAlertCount);
            overallUsageSnapshot.NumberOfEntitiesTypes = stats.SelectMany(x => x.EntitySnapshots).GroupBy(x => x.Name).Count();
            overallUsageSnapshot.NumberOfTransactionCommits = stats.Sum(x => x.TransactionCommits);
            overallUsageSnapshot.NumberOfTransactionRollbacks = stats.Sum(x => x.TransactionRollbacks);
            overallUsageSnapshot.NumberOfTransactions = stats.Sum(x => x.Transactions);

            // Alert groups from each session merge by Alert. For example, one alert with counts 2
            // and 3 in two sessions yields Count 5 and the distinct union of their related
            // statements.
            overallUsageSnapshot.AggregatedAlerts = stats.SelectMany(x => x.AggregatedAlertSnapshots)
                .GroupBy(x => x.Alert)
                .Select(x => new AggregatedAlertSnapshot(x.Key)
                {
                    RelatedSessions = x.SelectMany(y => y.RelatedSessions).Distinct().ToList(),
                    Count = x.Sum(y => y.Count)
                })
                .ToArray();

            // The average is over the sessions that loaded that entity name, not over all
            // sessions: counts 3 and 4 give Total 7 and Average 3.5.
            overallUsageSnapshot.AggregatedEntities = stats.SelectMany(x => x.EntitySnapshots)
                .GroupBy(x => x.Name)
                .Select(x => new
                {
                    x.Key,
                    Value = new TotalAndAverage
                    {
                        Total = x.Sum(y => y.Count),
                        Average = Math.Round(x.Average(y => y.Count), 2)
                    }
                })
                .ToDictionary(x => x.Key, x => x.Value);

            return overallUsageSnapshot;
        }

        public void Clear()
        {
            sessionStats = new ConcurrentDictionary<Guid, SessionStats>();
            PendingStatsGeneration.Clear();
        }

        public void ClearExcept(IEnumerable<string> sessionIds)
        {
            
            // Iterates over a copy so that removal does not disturb the enumeration. Stats whose
            // SessionId is not listed are removed, and all pending timer entries are dropped
            // either way.
            sessionStats.ToArray().Where(session => sessionIds.Contains(session.Value.SessionId) == false)
                .ForEach(pair => sessionStats.TryRemove(pair.Key, out SessionStats removed));
            PendingStatsGeneration.Clear();
        }

        /// <summary>
        /// Holds the figures for one session. Update rebuilds every value from the session's
        /// current statements and entity snapshots.
        /// </summary>
        private class SessionStats
        {
            public string SessionId { get; set; }

            public int NonTransactionStatements { get; set; }
            public int StatementsCount { get; set; }
            public int Transactions { get; set; }
            public int TransactionCommits { get; set; }
            public int TransactionRollbacks { get; set; }

            public readonly ConcurrentQueue<int> CountOfRows = new ConcurrentQueue<int>();
            public IEnumerable<AggregatedAlertSnapshot> AggregatedAlertSnapshots;


            public int EntitySnapshotsCount { get; set; }

            public void Update(Session session)
            {
                SessionId = session.Id.SessionId;
                StatementsCount = session.Statements.Count;
                // Every update recounts the whole session, so the counts start again from zero.
                NonTransactionStatements = Transactions = TransactionCommits = TransactionRollbacks = StatementsAlertCount = 0;
                // Empties the queue so that row counts from the previous rebuild are not counted
                // twice.
                while (CountOfRows.TryDequeue(out _))
                {
                }
                // Example: "begin transaction", a select and "commit", with the first and last
                // marked IsTransaction, give NonTransactionStatements 1, Transactions 1 and
                // TransactionCommits 1.
                foreach (var stat in session.Statements)
                {
                    if (stat.IsTransaction == false)
                        NonTransactionStatements++;
                    if (stat.IsTransaction && (stat.ShortSql.StartsWith("begin") || stat.ShortSql.StartsWith("enlisted")))
                        Transactions++;
                    if (stat.IsTransaction && stat.ShortSql.StartsWith("commit"))
                        TransactionCommits++;
                    if (stat.IsTransaction && stat.ShortSql.StartsWith("rollback"))
                        TransactionRollbacks++;
                    StatementsAlertCount += stat.Alerts.Count;
                    if (stat.CountOfRows.Count > 0)
                    {
                        foreach (var count in stat.CountOfRows) 
                            CountOfRows.Enqueue(count);
                    }
                }
                // Count sums the identifiers across all snapshots of a name, while
                // EntitySnapshotsCount below counts the snapshot entries themselves.
                EntitySnapshots = session.EntitySnapshots
                       .GroupBy(x => x.Name)
                       .Select(x => new EntitySnapshotsCount
                       {
                           Name = x.Key,
                           Count = x.Sum(y => y.Identifiers.Count)
                       })
                       .ToList();
                EntitySnapshotsCount = session.EntitySnapshots.Count;

                // Alerts are grouped by HelpTopic, and the first alert of a group stands for it.
                // Count counts alert occurrences, but RelatedSessions lists each distinct
                // statement once, so a statement that raises the same topic twice adds 2 to Count
                // and only one related entry.
                AggregatedAlertSnapshots = session.Statements
                    .SelectMany(stmt => stmt.Alerts, (stmt, alert) => new {stmt, alert})
                    .Select(b => new {Alert = b.alert, Statement = b.stmt})
                    .GroupBy(g => g.Alert.HelpTopic)
                    .Select(g =>
                        new AggregatedAlertSnapshot(g.First().Alert)
                        {
                            RelatedSessions = g.GroupBy(item => item.Statement.InternalId).Select(sg => new RelatedSessionSpecification
                            {
                                SessionId = session.InternalId,
                                StatementId = sg.Key
                            }).ToList(),
                            Count = g.Count()
                        })
                    .ToList();
            }
            public List<EntitySnapshotsCount> EntitySnapshots = new List<EntitySnapshotsCount>();
            public int StatementsAlertCount { get; set; }
        }

        private class EntitySnapshotsCount
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }
    }
}
