/*
 * Holds a name with its list of aggregated request snapshots. It is a plain data holder with no
 * logic, filled and read by other code.
 */
using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using System.Collections.Concurrent;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Cosmos
{
    public class CollectionRequestsSnapshot
    {
        public string Name { get; set; }
        public List<RequestAggregationSnapshot> Requests { get; set; }
    }
}
