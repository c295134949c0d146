/*
 * Holds a URL with the aggregated query snapshots grouped under it. It is a plain data holder with
 * no logic.
 */
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
    public class UrlQueriesSnapshot
    {
        public string Url { get; set; }
        public List<QueryAggregationSnapshot> Statements { get; set; }

    }
}
