/*
 * Groups Cosmos request operations by the stack-trace method they came from and builds per-method
 * snapshots for the report. CreateNewReportItem supplies the MethodQueries entry type for each
 * frame, each entry aggregates its requests into its own collection, and GetReportSnapshot maps
 * every entry to a MethodRequestsSnapshot carrying the method's full name, name, type name and
 * aggregated requests.
 */
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;
using HibernatingRhinos.Profiler.BackEnd.Reports.Abstraction;
using HibernatingRhinos.Profiler.BackEnd.Util;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Cosmos
{
    public class RequestsByMethodReport : AbstractByMethodReport<CosmosRequestOperation,
        MethodRequestsSnapshot,
        RequestAggregation, RequestAggregationSnapshot, CosmosRequestOperation>
    {
        protected override MethodReportItemBase CreateNewReportItem(StackTraceFrame frame)
        {
            return new MethodQueries(frame);
        }

        public override List<MethodRequestsSnapshot> GetReportSnapshot()
        {
            // Sorting by full name gives a fixed output order between calls; two methods can share
            // a short name, but their full names differ by type.
            return Items.ForceEnumerateValuesInThreadSafeManner()
                .OrderBy(x => x.FullName) //always performed in stable order
                .Select(queryByMethod => new MethodRequestsSnapshot
                {
                    FullName = queryByMethod.FullName,
                    Name = queryByMethod.Name,
                    TypeName = queryByMethod.TypeName,
                    Requests = queryByMethod.GetItemsSnapshot()
                })
                .ToList();
        }

        public class MethodQueries : MethodReportItemBase
        {
            /// <summary>
            /// All method entries share one comparer instance, passed to the base together with the
            /// frame.
            /// </summary>
            public MethodQueries(StackTraceFrame frame) : base(frame, CosmosOperationRequestComparer.Instance)
            {
            }

            public override void AddItem(CosmosRequestOperation item)
            {
                // Each request is merged into the method's aggregation through AggregateRequest
                // instead of being stored as its own item.
                Items.AggregateRequest(item);
            }

            public override List<RequestAggregationSnapshot> GetItemsSnapshot()
            {
                return RequestSnapshotUtils.CreateSnapshot(Items);
            }
        }
    }
}
