/*
 * Carries a name together with a set of statistics held as string keys mapped to arbitrary values.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
    public class StatisticsSnapshot
    {
        public string Name { get; set; }
        public Dictionary<string, object> Statistics { get; set; }
    }
}
