/*
 * Makes a stack-trace filter apply only to messages from the "EntityFramework.Sql" logger.
 */
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework
{
    public class EntityFrameworkSqlStackTraceFilter : IStackTraceFilter
    {
        public bool Applies(string logger, string msg)
        {
            // String equality here is ordinal and case-sensitive, and the message text is never
            // inspected.
            return logger == "EntityFramework.Sql";
        }
    }
}
