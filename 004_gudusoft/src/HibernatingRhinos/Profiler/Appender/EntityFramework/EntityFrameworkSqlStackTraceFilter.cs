/*
 * Applies only to events logged as EntityFramework.Sql, the logger the appender uses for executed
 * SQL.
 */
namespace HibernatingRhinos.Profiler.Appender.EntityFramework
{
    using StackTraces;

    public class EntityFrameworkSqlStackTraceFilter : IStackTraceFilter
    {
        public bool Applies(string logger, string msg)
        {
            return (logger == "EntityFramework.Sql");
        }
    }
}
