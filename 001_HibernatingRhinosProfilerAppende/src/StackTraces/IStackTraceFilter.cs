/*
 * Contract that decides, from a logger name and a message, whether the filter applies.
 */
namespace HibernatingRhinos.Profiler.Appender.StackTraces
{
    public interface IStackTraceFilter
    {
        bool Applies(string logger, string msg);
    }
}
