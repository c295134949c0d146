/*
 * Groups Cosmos request operations by the alert they raised and builds per-alert snapshots for the
 * report. CreateNewReportItem supplies the AlertQueries entry type for each alert, each entry
 * aggregates its requests into its own collection, and GetReportSnapshot turns every entry into an
 * AlertRequestsSnapshot.
 */
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;
using HibernatingRhinos.Profiler.BackEnd.Reports.Abstraction;
using HibernatingRhinos.Profiler.BackEnd.Util;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Cosmos
{
    public class RequestsByAlertReport : AbstractByAlertReport<CosmosRequestOperation, AlertRequestsSnapshot,
        RequestAggregation, RequestAggregationSnapshot, CosmosRequestOperation>
    {
        protected override AlertQueriesBase CreateNewReportItem(AlertInformation alert)
        {
            return new AlertQueries(alert);
        }

        public override List<AlertRequestsSnapshot> GetReportSnapshot()
        {
            // Sorting by alert keeps the snapshot list in the same order on every call, whatever
            // order the alerts arrived in.
            return Items.ForceEnumerateValuesInThreadSafeManner()
                .OrderBy(x => x.Alert) //always performed in stable order
                .Select(operationByAlert => new AlertRequestsSnapshot
                {
                    Alert = operationByAlert.Alert,
                    Requests = operationByAlert.GetItemsSnapshot()
                })
                .ToList();
        }

        public class AlertQueries : AlertQueriesBase
        {
            /// <summary>
            /// Every entry hands the base the single shared Cosmos request comparer along with its
            /// alert.
            /// </summary>
            public AlertQueries(AlertInformation alert) : base(alert, CosmosOperationRequestComparer.Instance)
            {
            }

            public override void AddItem(CosmosRequestOperation item)
            {
                // Requests are folded into the entry's aggregation through AggregateRequest rather
                // than kept as a plain list.
                Items.AggregateRequest(item);
            }

            public override List<RequestAggregationSnapshot> GetItemsSnapshot()
            {
                return RequestSnapshotUtils.CreateSnapshot(Items);
            }
        }
    }
}
