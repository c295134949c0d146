using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.LLBLGen
{
    /// <summary>
    /// The stack trace for any LLBLGen querie
    /// </summary>
    public class LLBLGenStackTraceFilter : IStackTraceFilter
    {
        /// <summary>
        /// Matches only events on the LLBLGen.Sql logger, the one that carries statement text.
        /// </summary>
        public bool Applies(string logger, string msg)
        {
            return logger == "LLBLGen.Sql";
        }
    }
}
