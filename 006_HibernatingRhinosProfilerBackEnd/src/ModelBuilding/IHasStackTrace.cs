/*
 * Exposes a stack trace, as StackTraceInfo, for implementers that capture one.
 */
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.BackEnd.ModelBuilding
{
    public interface IHasStackTrace
    {
        StackTraceInfo StackTrace { get; }
    }
}
