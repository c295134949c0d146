/*
 * Stack-trace filter that applies only to entries logged as "Cosmos.Request", the event name
 * CosmosAppender uses for requests.
 */
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.CosmosDB.StackTraceFilters
{
    public class CosmosRequestFilter : IStackTraceFilter
    {
        public bool Applies(string logger, string msg)
        {
            return logger == "Cosmos.Request";
        }
    }
}
