/*
 * Holds a named set of statistics as string keys mapped to values of any type.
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
