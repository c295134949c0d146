/*
 * Groups Cosmos request operations by collection name and builds per-collection snapshots for the
 * report. CreateNewReportItem supplies the CollectionOperations entry type for each collection
 * name, each entry aggregates its requests into its own collection, and GetReportSnapshot maps
 * every entry to a CollectionRequestsSnapshot carrying the name and the aggregated requests.
 */
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;
using HibernatingRhinos.Profiler.BackEnd.Reports.Abstraction;
using HibernatingRhinos.Profiler.BackEnd.Util;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Cosmos
{
    public class RequestsByCollectionReport : AbstractByCollectionReport<CosmosRequestOperation,
        CollectionRequestsSnapshot,
        RequestAggregation, RequestAggregationSnapshot, CosmosRequestOperation>
    {
        protected override CollectionItemsBase CreateNewReportItem(string collection)
        {
            return new CollectionOperations(collection);
        }

        public override List<CollectionRequestsSnapshot> GetReportSnapshot()
        {
            // Sorting by name keeps the output order fixed between calls, so the report does not
            // reshuffle as new collections appear.
            return Items.ForceEnumerateValuesInThreadSafeManner()
                .OrderBy(x => x.Name) //always performed in stable order
                .Select(operationByCollection => new CollectionRequestsSnapshot
                {
                    Name = operationByCollection.Name,
                    Requests = operationByCollection.GetItemsSnapshot()
                })
                .ToList();
        }

        public class CollectionOperations : CollectionItemsBase
        {
            /// <summary>
            /// All collection entries share one comparer instance, passed to the base together with
            /// the collection name.
            /// </summary>
            public CollectionOperations(string collection) : base(collection, CosmosOperationRequestComparer.Instance)
            {
            }

            public override void AddItem(CosmosRequestOperation item)
            {
                // Each request is merged into the entry's aggregation through AggregateRequest,
                // not appended as a separate item.
                Items.AggregateRequest(item);
            }

            public override List<RequestAggregationSnapshot> GetItemsSnapshot()
            {
                return RequestSnapshotUtils.CreateSnapshot(Items);
            }
        }
    }
}
