/*
 * Holds a method's short name, full name and declaring type name with the aggregated request
 * snapshots attributed to it, as a plain data holder.
 */
using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using System.Collections.Concurrent;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Cosmos
{
    public class MethodRequestsSnapshot
    {
        public string Name { get; set; }
        public string FullName { get; set; }
        public string TypeName { get; set; }
        public List<RequestAggregationSnapshot> Requests { get; set; }
    }
}
