/*
 * Holds a text key together with an integer total and a double average; the class has no logic, so
 * callers set and read all three properties directly.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using System.Collections.Concurrent;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure;

namespace HibernatingRhinos.Profiler.BackEnd
{
    public class TotalAndAverage
    {
        public string Key { get; set; }
        public int Total { get; set; }
        public double Average { get; set; }
    }
}
