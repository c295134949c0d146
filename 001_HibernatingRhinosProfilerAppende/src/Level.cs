/*
 * Log severity levels, whose numeric values rise from Debug through Warn to Error.
 */
namespace HibernatingRhinos.Profiler.Appender
{
    public enum Level 
    {
        Debug = 30000,
        Warn = 60000,
        Error = 70000
    }
}
