/*
 * Holds the raw, short and formatted SQL text and the options copied from one statement, together
 * with a thread-safe queue of per-session statement durations. AverageDuration reads that queue,
 * and ClearExcept prunes it down to the given sessions.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
	public class QueryAggregation
	{
        private ConcurrentQueue<Duration> durations = new ConcurrentQueue<Duration>();

	    /// <summary>
	    /// Records the session and duration of one statement; Update overwrites both, so an entry
	    /// can be refreshed in place.
	    /// </summary>
	    private class Duration
	    {
            public string SessionId;
            public int? StatementDuration { get; private set; }
	        
	        public Duration(Statement statement)
	        {
	            Update(statement);
	        }

            public void Update(Statement statement)
            {
                SessionId = statement.SessionId.SessionId;
                // A missing duration stays null, so AverageDuration skips it instead of counting
                // it as zero.
                StatementDuration = statement.Duration == null ? (int?) null : statement.Duration.Value;
            }
	    }

        public int Count { get; private set; }

	    public QueryAggregation(Statement statement)
	    {
	        FormattedSql = statement.FormattedSql;
            ShortSql = statement.ShortSql;
            RawSql = statement.RawSql;
            Options = statement.Options;
            RelatedSessions = new List<RelatedSessionSpecification>();
	    }
        
        public string RawSql { get; set; }
        public string ShortSql { get; set; }
        public string FormattedSql { get; set; }
        public SqlStatementOptions Options { get; set; }
        public List<RelatedSessionSpecification> RelatedSessions { get; set; }
	    
	    public double? AverageDuration
	    {
            get
            {
                // Average over int? ignores null entries and yields null when the queue is empty
                // or every duration is null; for 10, 15 and null it gives 12.5.
                var average = durations.Average(x => x.StatementDuration);
                if (average == null)
                    return null;

                return Math.Round(average.Value, 2);
            }
	    }

        /// <summary>
        /// Drops every duration whose session is not in sessionIds and reports whether any remain.
        /// </summary>
        public bool ClearExcept(String[] sessionIds)
        {
            // The foreach walks a snapshot of the queue, so replacing the field inside the loop
            // does not disturb it; each removal rebuilds a new queue from the current one.
            foreach (var d in durations)
            {
                if (!sessionIds.Contains(d.SessionId))
                {
                    var tempDurations = durations.ToList();
                    tempDurations.Remove(d);
                    durations = new ConcurrentQueue<Duration>(tempDurations);
                }
            }

            return durations.Count > 0;
        }
	}
}
