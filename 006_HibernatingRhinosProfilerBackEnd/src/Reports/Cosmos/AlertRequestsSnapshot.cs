/*
 * Holds one alert together with the aggregated request snapshots that are grouped under it.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Cosmos
{
    public class AlertRequestsSnapshot
    {
        public AlertInformation Alert { get; set; }
        public List<RequestAggregationSnapshot> Requests { get; set; }
    }
}
