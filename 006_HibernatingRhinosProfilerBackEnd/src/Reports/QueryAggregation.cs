/*
 * Accumulates repeated executions of one SQL statement: how many times it ran, its average
 * duration and which sessions it appeared in, plus the snapshot and session-reference types the
 * reports copy it into. AddQuery increments Count under a lock, records a Duration that keeps
 * tracking the statement through its ValuesRefreshed event, and adds a RelatedSessionSpecification
 * for each distinct session. AverageDuration is computed from the recorded durations on every
 * read. ClearExcept drops durations from sessions outside a given list and tells the caller
 * whether any remain.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Reports.Abstraction;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
    public class QueryAggregation : AggregationBase
    {
        /// <summary>
        /// Per-execution record, refreshed in place whenever its statement raises ValuesRefreshed,
        /// so durations that arrive later still reach the average.
        /// </summary>
        class Duration
        {
            public string SessionId;

            public Duration(Statement statement)
            {
                Update(statement);
            }

            public int? StatementDuration { get; private set; }

            public void Update(Statement statement)
            {
                SessionId = statement.SessionId.SessionId;
                // Null while the statement has no duration; such entries are skipped by the
                // average.
                StatementDuration = statement.Duration?.Value;
            }

            
        }

        public int Count { get; private set; }

        public double? AverageDuration
        {
            get
            {
                // Average over int? skips nulls and yields null when the queue is empty or every
                // value is null. Example: 10, 11, null averages to 10.5; 10, 11, 11 gives 10.666…,
                // rounded to 10.67.
                var averageDuration = durations.Average(x => x.StatementDuration);
                if (averageDuration == null)
                    return null;
                return Math.Round((double) averageDuration, 2);
            }
        }

        public QueryAggregation(Statement statement)
        {
            FormattedSql = statement.FormattedSql;
            ShortSql = statement.ShortSql;
            RawSql = statement.RawSql;
            Options = statement.Options;

            // The comparer matches on SessionId only, so each session is listed once and keeps the
            // first StatementId added for it.
            RelatedSessions =
                new HashSet<RelatedSessionSpecification>(new RelatedSessionSpecification.RelatedSessionsBySessionIdComparer());
        }

        public string RawSql { get; set; }
        public string ShortSql { get; set; }
        public string FormattedSql { get; set; }
        public SqlStatementOptions Options { get; set; }
        public HashSet<RelatedSessionSpecification> RelatedSessions { get; set; }

        /// <summary>
        /// Not readonly because ClearExcept replaces the queue with a filtered copy.
        /// </summary>
        ConcurrentQueue<Duration> durations = new ConcurrentQueue<Duration>();
        private readonly object addLock = new object();

        public void AddQuery(Statement statement)
        {
            // Count++ is not atomic, so the lock keeps concurrent AddQuery calls from losing
            // increments; the same lock guards the HashSet below.
            lock (addLock)
            {
                Count++;
            }
            var duration = new Duration(statement);

            statement.ValuesRefreshed += duration.Update;
            duration.Update(statement);
            durations.Enqueue(duration);
            // Options ends up as that of the most recently added statement, overwriting the value
            // copied in the constructor.
            Options = statement.Options;
            
            // A statement whose internal session id is Guid.Empty adds no related-session entry.
            if (statement.InternalSessionId != Guid.Empty)
            {
                lock (addLock) RelatedSessions.Add(new RelatedSessionSpecification()
                {
                    SessionId = statement.InternalSessionId,
                    StatementId = statement.InternalId
                });
            }
        }
        
        public override bool ClearExcept(string[] sessionIds)
        {
            // Enumerating a ConcurrentQueue walks a snapshot, so replacing the field inside the
            // loop does not disturb iteration, and each removal builds on the queue left by the
            // previous one. Example: durations from sessions A, B, C with keep list [A] become A,
            // C and then A.
            foreach (var duration in durations)
            {
                if (!sessionIds.Contains(duration.SessionId))
                {
                    var remaining = durations.ToList();
                    remaining.Remove(duration);
                    durations = new ConcurrentQueue<Duration>(remaining);
                }
            }

            return durations.Count > 0;
        }
    }

    /// <summary>
    /// Plain data copy handed out by the reports; its values stay as they were when the snapshot
    /// was built.
    /// </summary>
    public class QueryAggregationSnapshot
    {
        public int Count { get; set; }
        public double? AverageDuration { get; set; }
        public string RawSql { get; set; }
        public string ShortSql { get; set; }
        public string FormattedSql { get; set; }
        public SqlStatementOptions Options { get; set; }
        public RelatedSessionSpecification[] RelatedSessions { get; set; }
        
    }

    public class RelatedSessionSpecification
    {
        public Guid SessionId { get; set; }
        public Guid StatementId { get; set; }
        
        /// <summary>
        /// Equal only when both SessionId and StatementId match; QueryAggregation's HashSet uses
        /// the looser session-only comparer instead.
        /// </summary>
        public bool Equals(RelatedSessionSpecification other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            return other.SessionId.Equals(SessionId) && other.StatementId.Equals(StatementId);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (!(obj is RelatedSessionSpecification)) return false;
            return Equals((RelatedSessionSpecification) obj);
        }

        public override int GetHashCode()
        {
            // Multiply-and-XOR mix of the two Guid hashes, consistent with Equals comparing both
            // fields.
            return (SessionId.GetHashCode()*397) ^ StatementId.GetHashCode();
        }
        
        /// <summary>
        /// Two entries count as equal when their SessionId matches, whatever their StatementId; the
        /// hash uses SessionId alone to agree with that.
        /// </summary>
        public class RelatedSessionsBySessionIdComparer : IEqualityComparer<RelatedSessionSpecification>
        {
            public bool Equals(RelatedSessionSpecification x, RelatedSessionSpecification y)
            {
                return x.SessionId.Equals(y.SessionId);
            }

            public int GetHashCode(RelatedSessionSpecification obj)
            {
                return obj.SessionId.GetHashCode() * 397;
            }
        }
    }
}
