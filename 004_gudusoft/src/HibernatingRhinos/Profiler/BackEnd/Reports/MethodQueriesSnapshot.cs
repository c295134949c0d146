/*
 * Carries a method's name, full name and type name together with the aggregated statement
 * snapshots linked to that method.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
    public class MethodQueriesSnapshot
    {
        public string Name { get; set; }

        public string FullName { get; set; }

        public string TypeName { get; set; }

        public List<QueryAggregationSnapshot> Statements { get; set; }
    }
}
