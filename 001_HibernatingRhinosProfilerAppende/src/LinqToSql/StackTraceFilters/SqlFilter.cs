/*
 * Stack-trace filter that applies only when the logger is exactly "LinqToSql.SQL", which is the
 * logger LinqToSqlAppender uses for executed statements.
 */
namespace HibernatingRhinos.Profiler.Appender.LinqToSql.StackTraceFilters
{
    using StackTraces;
    
    public class SqlFilter : IStackTraceFilter
    {
        public bool Applies(string logger, string msg)
        {
            return logger == "LinqToSql.SQL";
        }
    }
}
