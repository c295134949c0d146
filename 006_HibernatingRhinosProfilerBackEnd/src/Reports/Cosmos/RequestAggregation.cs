/*
 * Accumulates every occurrence of one distinct Cosmos request and exposes its count, average
 * duration, average request charge and related sessions. Each added operation gets a Duration and
 * a RequestCharge entry that subscribe to its OperationCompleted event. That way values still
 * missing when the request is added are filled in once the operation finishes. ClearExcept
 * rebuilds both queues without entries from other sessions and reports whether any durations
 * survive. The count and the related-session set are kept separately from the queues.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.Appender.CosmosDB.Integration;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;
using HibernatingRhinos.Profiler.BackEnd.Reports.Abstraction;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Cosmos
{
    public class RequestAggregation : AggregationBase
    {
        private ConcurrentQueue<Duration> durations = new ConcurrentQueue<Duration>();
        private ConcurrentQueue<RequestCharge> requestCharges = new ConcurrentQueue<RequestCharge>();
        private readonly object addLock = new object();

        public int Count { get; private set; }
        /// <summary>
        /// Average over int? values ignores nulls and yields null when the queue is empty or every
        /// entry is null. For example, durations 10, 15 and null give 12.5; the result is then
        /// rounded to two decimals.
        /// </summary>
        public double? AverageDuration => durations.Average(x => x.RequestDuration) is {} averageDuration ? Math.Round(averageDuration, 2) : (double?)null;
        public double? AverageRequestCharge => requestCharges.Average(x => x.RequestChargeValue) is {} averageRequestCharge ? Math.Round(averageRequestCharge, 2) : (double?)null;

        public RequestAggregation(CosmosRequestOperation request)
        {
            RequestType = request.OperationType;
            FormattedRequestInfo = request.FormattedRequestInfo;
            ShortRequestInfo = request.ShortRequestInfo;
            Body = request.Body;
            // Comparing by session id keeps at most one entry per session. A later request from an
            // already listed session is not added, so the first statement id stays.
            RelatedSessions = new HashSet<RelatedSessionSpecification>(new RelatedSessionSpecification.RelatedSessionsBySessionIdComparer());
        }

        public CosmosOperationType RequestType { get; set; }
        public string ShortRequestInfo { get; set; }
        public string FormattedRequestInfo { get; set; }
        public string Body { get; set; }

        public HashSet<RelatedSessionSpecification> RelatedSessions { get; set; }

        public void AddRequest(CosmosRequestOperation request)
        {
            lock (addLock)
            {
                // Count is the total number of requests added. ClearExcept does not lower it.
                Count += 1;
            }
            var duration = new Duration(request);
            // The entry reads the operation now and again on completion, so a duration that is
            // null at first can become known later.
            request.OperationCompleted += duration.Update;
            durations.Enqueue(duration);

            var charge = new RequestCharge(request);
            request.OperationCompleted += charge.Update;
            requestCharges.Enqueue(charge);

            // Requests without an internal session id are counted and measured but not listed
            // among the related sessions.
            if (request.InternalSessionId != Guid.Empty)
            {
                lock (addLock) RelatedSessions.Add(new RelatedSessionSpecification()
                {
                    SessionId = request.InternalSessionId,
                    StatementId = request.InternalId,
                });
            }
        }

        public override bool ClearExcept(string[] sessionIds)
        {
            // Enumerating a ConcurrentQueue walks a moment-in-time snapshot. Replacing the field
            // inside the loop therefore does not disturb the current pass. Each foreign-session
            // entry triggers a full rebuild of the queue.
            foreach (var duration in durations)
            {
                if (sessionIds.Contains(duration.SessionId) == false)
                {
                    var durationsList = durations.ToList();
                    // Duration has no equality override, so Remove drops this exact object by
                    // reference.
                    durationsList.Remove(duration);
                    durations = new ConcurrentQueue<Duration>(durationsList);
                }
            }

            foreach (var charge in requestCharges)
            {
                if (sessionIds.Contains(charge.SessionId) == false)
                {
                    var chargesList = requestCharges.ToList();
                    chargesList.Remove(charge);
                    requestCharges = new ConcurrentQueue<RequestCharge>(chargesList);
                }
            }

            // Only durations decide the result. Charges left over for kept sessions do not keep
            // the aggregation alive.
            return durations.Count > 0;
        }

        private class Duration
        {
            public string SessionId;
            public int? RequestDuration { get; private set; }

            public Duration(CosmosRequestOperation request)
            {
                Update(request);
            }

            public void Update(CosmosRequestOperation request)
            {
                // The session id is refreshed on every update, so an entry's session follows the
                // operation's current value.
                SessionId = request.SessionId.SessionId;
                RequestDuration = request.Duration?.Value;
            }
        }

        private class RequestCharge
        {
            public string SessionId;
            public double? RequestChargeValue { get; private set; }

            public RequestCharge(CosmosRequestOperation request)
            {
                Update(request);
            }

            public void Update(CosmosRequestOperation request)
            {
                SessionId = request.SessionId.SessionId;
                RequestChargeValue = request.ResponseHeaders?.RequestCharge;
            }
        }
    }

    /// <summary>
    /// A detached copy of an aggregation's values for reporting. RelatedSessions is an array
    /// snapshot rather than the live set.
    /// </summary>
    public class RequestAggregationSnapshot
    {
        public int Count { get; set; }
        public double? AverageDuration { get; set; }
        public double? AverageRequestCharge { get; set; }
        public string ShortRequestInfo { get; set; }
        public string Body { get; set; }
        public string FormattedRequestInfo { get; set; }
        public RelatedSessionSpecification[] RelatedSessions { get; set; }
        public CosmosOperationType RequestType { get; set; }
    }
}
