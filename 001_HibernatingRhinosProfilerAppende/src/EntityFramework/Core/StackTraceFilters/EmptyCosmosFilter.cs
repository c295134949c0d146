/*
 * Stack trace filter whose Applies returns true for every logger and message.
 */
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework.Core.StackTraceFilters
{
    public class EmptyCosmosFilter : IStackTraceFilter
    {
        public bool Applies(string logger, string msg)
        {
            return true;
        }
    }
}
