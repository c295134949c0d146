/*
 * Base for one aggregated entry; ClearExcept prunes it to the given sessions and returns false
 * when nothing remains, so the owner removes it.
 */
using System.Collections.Concurrent;
using HibernatingRhinos.Profiler.Appender;
using HibernatingRhinos.Profiler.Appender.Util;
using HibernatingRhinos.Profiler.BackEnd.Extensions;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Abstraction
{
    public abstract class AggregationBase
    {
        public abstract bool ClearExcept(string[] sessionIds);
    }
}
