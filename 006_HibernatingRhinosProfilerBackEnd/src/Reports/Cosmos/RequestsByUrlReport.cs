/*
 * Cosmos request report grouped by URL: each URL bucket holds request aggregations keyed by
 * CosmosRequestOperation, and CosmosOperationRequestComparer decides which operations merge into
 * one entry. AddItem hands each operation to the AggregateRequest extension, and GetReportSnapshot
 * turns buckets into UrlRequestsSnapshot objects sorted by URL, each listing its aggregations
 * through CreateSnapshot.
 */
using HibernatingRhinos.Profiler.BackEnd.Reports.Abstraction;
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;
using HibernatingRhinos.Profiler.BackEnd.Util;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Cosmos
{
    public class RequestsByUrlReport : AbstractByUrlReport<CosmosRequestOperation, UrlRequestsSnapshot, RequestAggregation, RequestAggregationSnapshot, CosmosRequestOperation>
    {
        public override List<UrlRequestsSnapshot> GetReportSnapshot()
        {
            // Values are read through the thread-safe enumeration helper before sorting; URLs are
            // ordered with the default string comparer.
            return Items.ForceEnumerateValuesInThreadSafeManner(x => x).OrderBy(x => x.Url).Select(queryByUrl =>

                new UrlRequestsSnapshot
                {
                    Url = queryByUrl.Url,
                    Requests = queryByUrl.GetItemsSnapshot(),
                }).ToList();
        }

        protected override UrlReportItemBase CreateNewReportItem(string url)
        {
            return new UrlRequests(url);
        }

        public class UrlRequests : UrlReportItemBase
        {
            /// <summary>
            /// Every bucket uses the one shared comparer instance, yet equal operations under
            /// different URLs are still counted separately per URL.
            /// </summary>
            public UrlRequests(string url) : base(url, CosmosOperationRequestComparer.Instance)
            {
            }

            public override void AddItem(CosmosRequestOperation item)
            {
                Items.AggregateRequest(item);
            }

            public override List<RequestAggregationSnapshot> GetItemsSnapshot()
            {
                return Items.CreateSnapshot();
            }
            
        }
    }

    public static class RequestSnapshotUtils
    {
        /// <summary>
        /// Copies each aggregation's values into a plain snapshot, with related sessions taken as
        /// an array; entries come in dictionary order, not sorted.
        /// </summary>
        public static List<RequestAggregationSnapshot> CreateSnapshot(this Dictionary<CosmosRequestOperation, RequestAggregation> items)
        {
            return items.Values.Select(agg =>
                new RequestAggregationSnapshot
                {
                    ShortRequestInfo = agg.ShortRequestInfo,
                    Body = agg.Body,
                    FormattedRequestInfo = agg.FormattedRequestInfo,
                    RequestType = agg.RequestType,
                    AverageDuration = agg.AverageDuration,
                    AverageRequestCharge = agg.AverageRequestCharge,
                    Count = agg.Count,
                    RelatedSessions = agg.RelatedSessions.ToArray(),
                }).ToList();
        }
    }

    public class UrlRequestsSnapshot
    {
        public string Url { get; set; }
        public List<RequestAggregationSnapshot> Requests { get; set; }
    }
}
